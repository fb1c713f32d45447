using UnityEngine;

namespace SLGGame
{
    public partial class SingletonMonoBehaviour<T>
    {
        protected static T instance;

        /// <summary>
        /// The first component to wake becomes the instance; a later duplicate removes itself.
        /// </summary>
        protected virtual void Awake()
        {
            if (instance == null)
            {
                instance = this as T;
            }
            CheckInstance();
        }
    }
}
