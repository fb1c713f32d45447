using UnityEngine;

namespace SLGGame
{
    public partial class BuildingBubble
    {
        /// <summary>The bubble object taken from the factory cache; null once pushed back.</summary>
        private GameObject go;
    }
}
