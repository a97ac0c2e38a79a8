/*
 * Enums naming where world settings come from, preset or custom, and which field a WorldSetting
 * get or set call targets.
 */
using Undying.Inventory;
using UnityEngine;

namespace Undying.World
{
    public enum WorldSettingSourceType
    {
        Preset, Custom
    }
    
    public enum SettingType
    {
        DayLength, ResRegrowth, FoodDrop, WaterDrop, SympDuration, StackMulti,
        ItemDuration, FoodCorrupt, EnemyDmg, EnemyUpd, EnemyRespawn, EnemyTough,
        CodyStartSkillCount, CodyStartSkills
    }
}
