using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Fades sprites; the sprites of the last fade are kept so the next one can restore them. A
    /// stage that starts afresh drops the list so none of the old scene's sprites carry over.
    /// </summary>
    public class AlphaSprite : MonoBehaviour
    {
        public static List<SpriteRenderer> LastSpriteList;
    }
}
