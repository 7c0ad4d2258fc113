using UnityEngine;

namespace MelriRia
{
    public class ResourceManager
    {
        public static readonly ResourceManager sharedManager = new ResourceManager();

        private ResourceManager() { }

        /// <summary>
        /// Loads the prefab through Resources; null when there is none by that name.
        /// </summary>
        public Object LoadPrefab(string prefabName, string resourceRequestTag)
        {
            return Resources.Load(prefabName);
        }
    }
}
