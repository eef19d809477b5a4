/*
 * Tests AchievementRecordLibrary counters. AddRecord increments a count and returns the new value,
 * starting at 1. GetRecordCount gives 0 for ids never recorded. SetRecordCount overwrites an
 * existing count or creates a new one, and the record methods cope with records set to null.
 */
using Xunit;

namespace Undying.Achievement.Tests
{
    public class AchievementRecordLibraryTests
    {
        [Fact]
        public void AddRecord_CountsUpFromOne()
        {
            var library = new AchievementRecordLibrary();

            Assert.Equal(1, library.AddRecord(AchievementType.Ach_Cody_CraftTotality));
            Assert.Equal(2, library.AddRecord(AchievementType.Ach_Cody_CraftTotality));
            // Reading back 2 shows that GetRecordCount does not add to the count.
            Assert.Equal(2, library.GetRecordCount(AchievementType.Ach_Cody_CraftTotality));
            // An id that was never recorded reads as 0 rather than throwing.
            Assert.Equal(0, library.GetRecordCount(AchievementType.Ach_Cody_FishingTotality));
        }

        [Fact]
        public void SetRecordCount_SetsRecordedAndNewIds()
        {
            var library = new AchievementRecordLibrary();
            library.AddRecord(AchievementType.Ach_Cody_CraftTotality);

            library.SetRecordCount(AchievementType.Ach_Cody_CraftTotality, 5);
            // Ach_Alive_20Days was never added, so SetRecordCount must create its entry.
            library.SetRecordCount(AchievementType.Ach_Alive_20Days, 20);

            Assert.Equal(5, library.GetRecordCount(AchievementType.Ach_Cody_CraftTotality));
            Assert.Equal(20, library.GetRecordCount(AchievementType.Ach_Alive_20Days));
        }

        [Fact]
        public void RecordMethods_HandleNullRecords()
        {
            // Two separate libraries let AddRecord and GetRecordCount/SetRecordCount each start
            // from a null records value.
            var added = new AchievementRecordLibrary { records = null };
            var set = new AchievementRecordLibrary { records = null };

            Assert.Equal(0, set.GetRecordCount(AchievementType.Ach_Alive_20Days));
            Assert.Equal(1, added.AddRecord(AchievementType.Ach_Cody_CraftTotality));
            // SetRecordCount on null records must create the storage, which is then read back as
            // 3.
            set.SetRecordCount(AchievementType.Ach_Alive_20Days, 3);

            Assert.Equal(3, set.GetRecordCount(AchievementType.Ach_Alive_20Days));
        }
    }
}
