using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// The UI half of the shared helpers: releasing the objects of windows and items.
    /// </summary>
    public partial class ALCommon
    {
        /// <summary> destroys the object (a component stands for its object); null is ignored </summary>
        public static void releaseGameObj(GameObject _go)
        {
            if (null == _go)
            {
                return;
            }
            Object.Destroy(_go);
        }

        public static void releaseGameObj(Component _com)
        {
            if (null == _com)
            {
                return;
            }
            releaseGameObj(_com.gameObject);
        }
    }
}
