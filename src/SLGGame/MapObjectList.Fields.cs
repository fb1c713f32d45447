using UnityEngine;

namespace SLGGame
{
    public partial class MapObjectList
    {
        // Bound on the prefab: the list root and the button template copied for each map object.
        public Transform root;
        public GameObject go;

        private bool init;
        private GameLanguageInitJob languageJob;
    }
}
