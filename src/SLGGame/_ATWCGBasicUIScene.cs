/*
 * Gives each UI-scene subclass T a static instance, created with new T() on first access and
 * reused afterwards.
 */
using SLGBattle;
using UnityEngine;
using GarvaFen;
using ParadoxNotion.Serialization;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public abstract class _ATWCGBasicUIScene<T> : _AWCGBasicUIScene
        where T : _AWCGBasicUIScene, new()
    {
        /// <summary>
        /// A static field in a generic class is separate for each closed type, so every T keeps its
        /// own instance.
        /// </summary>
        private static T instance_ = null;

        protected _ATWCGBasicUIScene()
        {
        }

        public static T instance
        {
            get
            {
                if (instance_ == null)
                {
                    instance_ = new T();
                }
                return instance_;
            }
        }
    }
}
