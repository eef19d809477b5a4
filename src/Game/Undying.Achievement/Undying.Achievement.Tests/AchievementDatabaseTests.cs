/*
 * Tests AchievementDatabase lookups after Init. Each configured id gives back the same config
 * instance, and an unknown id gives null. When an id repeats, the first config is kept and exactly
 * one line is logged.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Undying.Achievement.Tests
{
    public class AchievementDatabaseTests
    {
        // Fills the private serialized field as Unity's serializer does when it loads the asset.
        private static AchievementDatabase CreateDatabase(params AchievementConfig[] achievements)
        {
            var database = new AchievementDatabase();
            typeof(AchievementDatabase)
                .GetField("achievements", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(database, achievements);
            return database;
        }

        [Fact]
        public void Init_ThenFindAchievementConfig_ReturnsConfigById()
        {
            var fishing = new AchievementConfig { id = AchievementType.Ach_Cody_FishingTotality, count = 10 };
            var alive = new AchievementConfig { id = AchievementType.Ach_Alive_10Days };
            var database = CreateDatabase(fishing, alive);

            database.Init();

            Assert.True(database.Initialized);
            // Assert.Same checks reference identity, so Init must keep the instances it was given
            // rather than copies.
            Assert.Same(fishing, database.FindAchievementConfig(AchievementType.Ach_Cody_FishingTotality));
            Assert.Same(alive, database.FindAchievementConfig(AchievementType.Ach_Alive_10Days));
            Assert.Null(database.FindAchievementConfig("Ach_Unknown"));
        }

        [Fact]
        public void Init_RepeatedId_KeepsFirstAndLogsIt()
        {
            var first = new AchievementConfig { id = AchievementType.Ach_Anling_AwayHome };
            var second = new AchievementConfig { id = AchievementType.Ach_Anling_AwayHome };
            var database = CreateDatabase(first, second);
            // Debug.Log in the UnityEngine assembly writes a line to Console.Out, so redirecting
            // Console.Out captures the log message.
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                database.Init();
            }
            finally
            {
                // Restoring the writer in finally keeps later tests printing to the real console
                // even if Init throws.
                Console.SetOut(console);
            }

            // The second config with the same id is ignored, not swapped in.
            Assert.Same(first, database.FindAchievementConfig(AchievementType.Ach_Anling_AwayHome));
            // Equal compares the whole output, so a second log line or a missing newline fails the
            // test.
            Assert.Equal("重复的成就Id," + AchievementType.Ach_Anling_AwayHome + Environment.NewLine, output.ToString());
        }
    }
}
