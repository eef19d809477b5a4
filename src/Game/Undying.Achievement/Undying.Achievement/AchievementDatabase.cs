/*
 * Holds achievement config assets in a serialized array and resolves them by id through a
 * dictionary built in Init. Init must run before FindAchievementConfig, because the lookup exists
 * only after it. When ids repeat, the first entry is kept and later ones are only logged.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Undying.Achievement
{
    [CreateAssetMenu(menuName = "Undying/Achievement/AchievementDatabase")]
    public class AchievementDatabase : ScriptableObject
    {
        [SerializeField] private AchievementConfig[] achievements;

        private Dictionary<string, AchievementConfig> _lookUpDic;

        public AchievementConfig[] Achievements => achievements;

        public bool Initialized { get; private set; }

        public void Init()
        {
            _lookUpDic = new Dictionary<string, AchievementConfig>();
            foreach (var item in achievements)
            {
                if (_lookUpDic.ContainsKey(item.id))
                {
                    Debug.Log("重复的成就Id," + item.id);
                }
                else
                {
                    _lookUpDic.Add(item.id, item);
                }
            }

            Initialized = true;
        }

        public AchievementConfig FindAchievementConfig(string id)
        {
            if (_lookUpDic.TryGetValue(id, out var item))
            {
                return item;
            }

            // An id missing from the lookup gives null rather than an exception.
            return null;
        }
    }
}
