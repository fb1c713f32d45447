using System;

namespace GarvaFen
{
    /// <summary>
    /// Names the prefab a view class is created from, and the depth layer it goes in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class ALUIBindComponent_AutoCreate : Attribute
    {
        public readonly string prefabPath;
        public readonly _TALUGUIMonoBaseWnd.GUIDepthLayer depthLayer;

        public ALUIBindComponent_AutoCreate(string _prefabPath)
            : this(_prefabPath, _TALUGUIMonoBaseWnd.GUIDepthLayer.GUIDepthLayer_0)
        {
        }

        public ALUIBindComponent_AutoCreate(string _prefabPath, _TALUGUIMonoBaseWnd.GUIDepthLayer _depthLayer)
        {
            prefabPath = _prefabPath;
            depthLayer = _depthLayer;
        }
    }
}
