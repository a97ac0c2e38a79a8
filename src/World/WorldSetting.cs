/*
 * Holds one world's difficulty levels as a serializable value type. GetSettingValue and
 * SetSettingValue map each SettingType to its field through matching switches, so a new setting
 * needs a field, an enum member and a case in both, or the call throws. Cody's skill list is
 * replaced through SetCodySkills, which returns a changed copy. ToString prints the levels one per
 * line.
 */
using System;
using System.Text;

namespace Undying.World
{
    /// <summary>
    /// As a struct, assignment copies every field, but copies share the codyStartSkills array
    /// reference until SetCodySkills replaces it.
    /// </summary>
    [Serializable]
    public struct WorldSetting
    {
        /// <summary>
        /// With Preset, ToString also prints presetIndex; with Custom, the source Default uses, it
        /// does not.
        /// </summary>
        public WorldSettingSourceType settingType;
        public int                    presetIndex; //设置选项时的选项index
        public int                    dayTimeLevel; //游戏时间
        public int                    resourceRegrowthSpeedLevel; //资源再生速率
        public int                    foodDropSpeedLevel; //食物消耗量
        public int                    waterDropSpeedLevel; //水消耗量
        public int                    symptomDurationLevel; //症状持续时间
        public int                    stackCountLevel; //掉落数量
        public int                    enduranceLevel; //装备/物品持续时间
        public int                    foodCorruptionSpeedLevel; //食物腐化速度->废弃,整合到食物不新鲜状态里，作为耐久度
        public int                    damageTakenLevel; //玩家受到的伤害
        public int                    enemyUpgradeSpeedLevel; //怪物增强时间
        public int                    enemyRespawnSpeedLevel; //怪物刷新时间
        public int                    enemyToughnessLevel; //怪物强度
        public int                    codyStartSkillCount; //Cody的起始技能数量
        /// <summary>
        /// Skill names for Cody, null in Default and not reachable through GetSettingValue or
        /// SetSettingValue.
        /// </summary>
        public string[]               codyStartSkills;

        /// <summary>
        /// Returns the field for a SettingType; with foodDropSpeedLevel 2,
        /// GetSettingValue(SettingType.FoodDrop) returns 2. Some names differ: StackMulti reads
        /// stackCountLevel, ItemDuration reads enduranceLevel, EnemyDmg reads damageTakenLevel and
        /// EnemyUpd reads enemyUpgradeSpeedLevel.
        /// </summary>
        public int GetSettingValue(SettingType type)
        {
            int result = 0;
            switch (type)
            {
                case SettingType.DayLength:
                    result = dayTimeLevel;
                    break;
                case SettingType.ResRegrowth:
                    result = resourceRegrowthSpeedLevel;
                    break;
                case SettingType.FoodDrop:
                    result = foodDropSpeedLevel;
                    break;
                case SettingType.WaterDrop:
                    result = waterDropSpeedLevel;
                    break;
                case SettingType.SympDuration:
                    result = symptomDurationLevel;
                    break;
                case SettingType.StackMulti:
                    result = stackCountLevel;
                    break;
                case SettingType.ItemDuration:
                    result = enduranceLevel;
                    break;
                case SettingType.FoodCorrupt:
                    result = foodCorruptionSpeedLevel;
                    break;
                case SettingType.EnemyDmg:
                    result = damageTakenLevel;
                    break;
                case SettingType.EnemyUpd:
                    result = enemyUpgradeSpeedLevel;
                    break;
                case SettingType.EnemyRespawn:
                    result = enemyRespawnSpeedLevel;
                    break;
                case SettingType.EnemyTough:
                    result = enemyToughnessLevel;
                    break;
                case SettingType.CodyStartSkillCount:
                    result = codyStartSkillCount;
                    break;
                // CodyStartSkills has no case, so asking for it, or for any value outside the
                // enum, throws ArgumentOutOfRangeException.
                default: throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }

            return result;
        }

        /// <summary>
        /// Writes level into the field GetSettingValue reads for the same type, with no range
        /// check. Since WorldSetting is a struct, calling this on a copy, such as a value returned
        /// by a property, changes only that copy.
        /// </summary>
        public void SetSettingValue(SettingType type, int level)
        {
            switch (type)
            {
                case SettingType.DayLength:
                    dayTimeLevel = level;
                    break;
                case SettingType.ResRegrowth:
                    resourceRegrowthSpeedLevel = level;
                    break;
                case SettingType.FoodDrop:
                    foodDropSpeedLevel = level;
                    break;
                case SettingType.WaterDrop:
                    waterDropSpeedLevel = level;
                    break;
                case SettingType.SympDuration:
                    symptomDurationLevel = level;
                    break;
                case SettingType.StackMulti:
                    stackCountLevel = level;
                    break;
                case SettingType.ItemDuration:
                    enduranceLevel = level;
                    break;
                case SettingType.FoodCorrupt:
                    foodCorruptionSpeedLevel = level;
                    break;
                case SettingType.EnemyDmg:
                    damageTakenLevel = level;
                    break;
                case SettingType.EnemyUpd:
                    enemyUpgradeSpeedLevel = level;
                    break;
                case SettingType.EnemyRespawn:
                    enemyRespawnSpeedLevel = level;
                    break;
                case SettingType.EnemyTough:
                    enemyToughnessLevel = level;
                    break;
                case SettingType.CodyStartSkillCount:
                    codyStartSkillCount = level;
                    break;
                default: throw new ArgumentOutOfRangeException(nameof(type), type, null);
            }
        }

        /// <summary>
        /// Returns a new WorldSetting owning its own skill array and leaves this instance
        /// unchanged, so callers must assign the result. skills must not be null, as its Length is
        /// read. Example: s = s.SetCodySkills(new[] {"a", "b"}) gives s.codyStartSkills length 2,
        /// and later edits to the passed array do not reach it.
        /// </summary>
        public WorldSetting SetCodySkills(string[] skills)
        {
            // The copy starts with every level of this instance and its old array reference.
            var copy = this;
            // A fresh array keeps the copy from sharing storage with skills or with this instance.
            copy.codyStartSkills = new string[skills.Length];

            for (int i = 0; i < skills.Length; i++)
                copy.codyStartSkills[i] = skills[i];

            return copy;
        }

        /// <summary>
        /// All levels and presetIndex are 0, codyStartSkills is null and the source is Custom.
        /// </summary>
        public static WorldSetting Default =
            new WorldSetting {settingType = WorldSettingSourceType.Custom};

        /// <summary>
        /// Writes one name:value line for each of the twelve level fields, but not
        /// codyStartSkillCount or codyStartSkills.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();

            sb.Append($"settingType:{settingType}\n");

            // A Preset with presetIndex 1 prints presetIndex:1 here; a Custom setting goes
            // straight to dayTimeLevel.
            if (settingType == WorldSettingSourceType.Preset)
                sb.Append($"presetIndex:{presetIndex}\n");

            sb.Append($"dayTimeLevel:{dayTimeLevel}\n");
            sb.Append($"resourceRegrowthSpeedLevel:{resourceRegrowthSpeedLevel}\n");
            sb.Append($"foodDropSpeedLevel:{foodDropSpeedLevel}\n");
            sb.Append($"waterDropSpeedLevel:{waterDropSpeedLevel}\n");
            sb.Append($"symptomDurationLevel:{symptomDurationLevel}\n");
            sb.Append($"stackCountLevel:{stackCountLevel}\n");
            sb.Append($"enduranceLevel:{enduranceLevel}\n");
            sb.Append($"foodCorruptionSpeedLevel:{foodCorruptionSpeedLevel}\n");
            sb.Append($"damageTakenLevel:{damageTakenLevel}\n");
            sb.Append($"enemyUpgradeSpeedLevel:{enemyUpgradeSpeedLevel}\n");
            sb.Append($"enemyRespawnSpeedLevel:{enemyRespawnSpeedLevel}\n");
            sb.Append($"enemyToughnessLevel:{enemyToughnessLevel}\n");

            return sb.ToString();
        }
    }
}
