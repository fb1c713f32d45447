/*
 * Sets textures on GUI sprites from a sprite index, a string icon key, a main/sub id pair or a
 * quality level. The string path and the hero-quality path share one lazily created static
 * WCGGSpriteIndex. A static iconStr remembers the last key read, so repeated calls with the same
 * non-empty key skip readIndex. The item-frame quality methods look up a key and go through the
 * string path, and every method does nothing when the sprite is null.
 */
using System;
using SLGGame.RefData;

namespace SLGGame
{
    public class RefIcon
    {
        /// <summary>
        /// Shared across calls; its ids reflect whichever of the string or hero-quality paths ran
        /// last.
        /// </summary>
        public static WCGGSpriteIndex spriteIndex;
        /// <summary>
        /// Key last loaded into spriteIndex; it is compared with the next key to skip a reload.
        /// </summary>
        public static string iconStr = string.Empty;
           
        public static void SetIcon(WCGGuiWndSprite iconSprite, WCGGSpriteIndex spriteIndex)
        {
            // The parameter hides the static field of the same name, so this overload uses only
            // the index passed in.
            if (spriteIndex == null) return;
            if (iconSprite != null)
            {
                iconSprite.setTexture(spriteIndex);
            }
        }
        public static void SetIcon(WCGGuiWndSprite iconSprite, string icon)
        {
            if (iconSprite != null)
            {
                if (spriteIndex == null) spriteIndex = new WCGGSpriteIndex();
                // A null or empty key always rereads; otherwise the index is reread only when the
                // key differs from iconStr, so calling twice with "a" reads once.
                if (string.IsNullOrEmpty(icon) || (!string.Equals(iconStr, icon)))
                {
                    spriteIndex.readIndex(icon, string.Empty);
                    iconStr = icon;
                }
                // The texture is set even when no reread happened, reusing the cached index.
                iconSprite.setTexture(spriteIndex);
            }
        }
        public static void SetIcon(WCGGuiWndSprite iconSprite, int mainId, int subId)
        {
            if (iconSprite != null)
            {
                iconSprite.setTexture(mainId, subId);
            }
        }
        public static void SetIconQuality(WCGGuiWndSprite iconSprite, int quality)
        {
            if (iconSprite != null)
            {
                // The quality must be a valid entry of itemFrameKeySet, or the lookup fails.
                SetIcon(iconSprite, DmConstant.itemFrameKeySet[quality]);
            }
        }
        public static void SetShardIconQuality(WCGGuiWndSprite iconSprite, int quality)
        {
            if (iconSprite != null)
            {
                // Same as SetIconQuality, but it reads the shard frame keys.
                SetIcon(iconSprite, DmConstant.itemShardFrameKeySet[quality]);
            }
        }

        public static void SetSoliderQuality(WCGGuiWndSprite iconSprite, EnumHeroQuality quality)
        {
            if (iconSprite != null)
            {
                if (spriteIndex == null) spriteIndex = new WCGGSpriteIndex();
                // A quality not listed here leaves spriteIndex holding the ids from the previous
                // call.
                switch (quality)
                {
                    case EnumHeroQuality.green:
                        spriteIndex.mainId = GeneralTable.Instance.ItemFrameGreen.Value.MainId;
                        spriteIndex.subId = GeneralTable.Instance.ItemFrameGreen.Value.SubId;
                        break;
                    case EnumHeroQuality.blue:
                        spriteIndex.mainId = GeneralTable.Instance.ItemFrameBlue.Value.MainId;
                        spriteIndex.subId = GeneralTable.Instance.ItemFrameBlue.Value.SubId;
                        break;
                    case EnumHeroQuality.purple:
                        spriteIndex.mainId = GeneralTable.Instance.ItemFramePurple.Value.MainId;
                        spriteIndex.subId = GeneralTable.Instance.ItemFramePurple.Value.SubId;
                        break;
                    case EnumHeroQuality.orange:
                        spriteIndex.mainId = GeneralTable.Instance.ItemFrameOrange.Value.MainId;
                        spriteIndex.subId = GeneralTable.Instance.ItemFrameOrange.Value.SubId;
                        break;
                    case EnumHeroQuality.red:
                        spriteIndex.mainId = GeneralTable.Instance.ItemFrameRed.Value.MainId;
                        spriteIndex.subId = GeneralTable.Instance.ItemFrameRed.Value.SubId;
                        break;
                }
                // Clears the cached key because the shared index no longer matches it, so the next
                // string call rereads.
                iconStr = string.Empty;
                SetIcon(iconSprite, spriteIndex);
            }
        }
    }
}
