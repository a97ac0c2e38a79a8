/*
 * Describes one setting by its terms and the array of levels it offers.
 */
using UnityEngine;

namespace Undying.World
{
    public struct SettingItem
    {
        public string      term;
        public string      descriptionTerm;
        public SettingLevel[]  levels;
    }
}
