/*
 * Checks WorldSetting as a value type. Each SettingType except CodyStartSkills keeps its own
 * level, and both level accessors reject CodyStartSkills. SetCodySkills returns a separate copy,
 * and ToString prints presetIndex only for a Preset source.
 */
using System;
using System.Linq;
using Undying.World;
using Xunit;

namespace Undying.Tests
{
    public class WorldSettingTests
    {
        [Fact]
        public void EachTypeKeepsItsOwnLevel()
        {
            var types = Enum.GetValues<SettingType>().Where(t => t != SettingType.CodyStartSkills).ToArray();
            var setting = WorldSetting.Default;
            // Levels 1 to n are all distinct, so two types that shared one slot would read back
            // the wrong number.
            for (int i = 0; i < types.Length; i++)
                setting.SetSettingValue(types[i], i + 1);

            for (int i = 0; i < types.Length; i++)
                Assert.Equal(i + 1, setting.GetSettingValue(types[i]));
        }

        [Fact]
        public void CodyStartSkillsThrowsFromGetAndSet()
        {
            var setting = WorldSetting.Default;
            Assert.Throws<ArgumentOutOfRangeException>(() => setting.GetSettingValue(SettingType.CodyStartSkills));
            Assert.Throws<ArgumentOutOfRangeException>(() => setting.SetSettingValue(SettingType.CodyStartSkills, 1));
        }

        [Fact]
        public void SetCodySkillsReturnsCopyWithItsOwnArray()
        {
            var original = WorldSetting.Default;
            var skills = new[] { "run", "hide" };

            var copy = original.SetCodySkills(skills);
            // Changing the caller's array after the call shows that the copy holds its own array.
            skills[0] = "changed";

            Assert.Equal(new[] { "run", "hide" }, copy.codyStartSkills);
            // Default starts with null skills and stays null, so the original is untouched.
            Assert.Null(original.codyStartSkills);
        }

        [Fact]
        public void ToStringPrintsPresetIndexOnlyForPreset()
        {
            var custom = WorldSetting.Default;
            custom.presetIndex = 4;
            custom.SetSettingValue(SettingType.EnemyTough, 3);
            // The asserts expect custom to stay a Custom source, so this assignment copies the
            // value rather than sharing it.
            var preset = custom;
            preset.settingType = WorldSettingSourceType.Preset;

            Assert.DoesNotContain("presetIndex", custom.ToString());
            // Each field is printed as "name:value" followed by a newline.
            Assert.Contains("enemyToughnessLevel:3\n", custom.ToString());
            Assert.Contains("settingType:Preset\npresetIndex:4\n", preset.ToString());
        }

        [Fact]
        public void SettingLevelToStringShowsTermAndLevel()
        {
            Assert.Equal("term:DayLength,level:2", new SettingLevel { term = "DayLength", level = 2 }.ToString());
        }
    }
}
