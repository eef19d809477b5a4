/*
 * Builds an AchievementDatabase from three configs, looks up each configured id plus one unknown
 * id, then counts records in an AchievementRecordLibrary and prints each config's record next to
 * its target count. Init runs before any lookup, as it does in the tests.
 */
using System;
using System.Reflection;

namespace Undying.Achievement.Example
{
    // Does Unity's part: creates the assets, fills their serialized fields, then uses them as the game does.
    public static class Program
    {
        public static void Main()
        {
            var configs = new[]
            {
                new AchievementConfig { id = AchievementType.Ach_Cody_FishingTotality, dataId = "1001", count = 10 },
                new AchievementConfig { id = AchievementType.Ach_Anling_AwayHome, dataId = "1002" },
                new AchievementConfig { id = AchievementType.Ach_Alive_10Days, dataId = "1003", isGlobal = true, count = 10 },
            };
            var database = new AchievementDatabase();
            // If the private field is renamed, GetField returns null and SetValue throws a
            // NullReferenceException.
            typeof(AchievementDatabase)
                .GetField("achievements", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(database, configs);
            database.Init();
            Console.WriteLine($"Initialized: {database.Initialized}");

            // "Ach_Unknown" is not among the configs, so it prints "not found".
            foreach (var id in new[] { AchievementType.Ach_Cody_FishingTotality, AchievementType.Ach_Anling_AwayHome, AchievementType.Ach_Alive_10Days, "Ach_Unknown" })
            {
                var config = database.FindAchievementConfig(id);
                Console.WriteLine(config == null
                    ? $"{id}: not found"
                    : $"{id}: dataId {config.dataId}, isGlobal {config.isGlobal}, count {config.count}");
            }

            var library = new AchievementRecordLibrary();
            // Fishing is added twice, giving record 2 of 10. The value AddRecord returns is
            // ignored here.
            library.AddRecord(AchievementType.Ach_Cody_FishingTotality);
            library.AddRecord(AchievementType.Ach_Cody_FishingTotality);
            library.AddRecord(AchievementType.Ach_Anling_AwayHome);
            // Ach_Alive_10Days is never added; SetRecordCount writes 7 directly, so it prints 7 of
            // 10.
            library.SetRecordCount(AchievementType.Ach_Alive_10Days, 7);
            foreach (var config in database.Achievements)
            {
                Console.WriteLine($"{config.id}: record {library.GetRecordCount(config.id)} of {config.count}");
            }
        }
    }
}
