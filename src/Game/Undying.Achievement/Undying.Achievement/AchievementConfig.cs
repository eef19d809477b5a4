/*
 * Holds one achievement's settings as a Unity asset; the database looks entries up by their id.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;

namespace Undying.Achievement
{
    [Serializable]
    [CreateAssetMenu(menuName = "Undying/Achievement/AchievementConfig")]
    public class AchievementConfig : ScriptableObject
    {
        public string id;

        public string dataId;

        /// <summary>
        /// Preserve keeps Unity code stripping from removing this field.
        /// </summary>
        [Preserve] public string comment;

        public bool isGlobal;

        public int count = 1; //默认1
    }
}
