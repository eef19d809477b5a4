/*
 * Keeps one counter per id in a dictionary of small records. AddRecord increments or creates a
 * counter and returns its new value, and SetRecordCount overwrites it. GetRecordCount reads it,
 * treating a missing id or a null dictionary as zero. Both write methods recreate the dictionary
 * first if it is null.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Scripting;

namespace Undying.Achievement
{
    [Serializable]
    public class AchievementRecordLibrary
    {
        public Dictionary<string, AchievementRecord> records = new Dictionary<string, AchievementRecord>();

        //添加次数记录
        public int AddRecord(string id)
        {
            records ??= new Dictionary<string, AchievementRecord>();
            if (records.TryGetValue(id, out var item))
            {
                // AchievementRecord is a class, so changing the looked-up item updates the stored
                // entry without writing it back.
                item.count++;
            }
            else
            {
                records[id] = new AchievementRecord()
                {
                    count = 1,
                };
            }

            // For a new id this stores and returns 1, and a second call returns 2.
            return records[id].count;
        }

        public void SetRecordCount(string id, int count)
        {
            records ??= new Dictionary<string, AchievementRecord>();
            if (records.TryGetValue(id, out var item))
            {
                // An existing record is overwritten in place, whatever its earlier count.
                item.count = count;
            }
            else
            {
                records[id] = new AchievementRecord()
                {
                    count = count,
                };
            }
        }

        public int GetRecordCount(string id)
        {
            if (records != null && records.TryGetValue(id, out var item))
            {
                return item.count;
            }

            return 0;
        }
    }

    [Serializable]
    public class AchievementRecord
    {
        public int count;
    }
}
