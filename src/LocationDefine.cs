/*
 * Unity asset describing one map location by ids, localization terms, sub-scene names and explore
 * sprites.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Undying
{
    [CreateAssetMenu(menuName = "Undying/Map/LocationDefine")]
    public class LocationDefine : ScriptableObject
    {
        public string           locationId;
        public string           sceneId;
        public string           nameTerm;
        public string           descriptionTerm;
        public List<string>     subScenes = new List<string>();
        public List<Sprite>     exploreSprites;

        void OnValidate()
        {
            // Unity calls this when the asset is edited in the inspector. Sprites past the fifth
            // are removed from the end, so the first five are kept, and an error is logged.
            if (exploreSprites.Count > 5)
            {
                while (exploreSprites.Count > 5)
                    exploreSprites.RemoveAt(exploreSprites.Count - 1);
                Debug.LogError("单个地图的行动项不要超过5！");
            }
        }
    }
}
