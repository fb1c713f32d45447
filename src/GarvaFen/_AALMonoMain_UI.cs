using System.Collections.Generic;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// The UI layers of the main mono: one canvas a layer under the UI root, sorted by layer, and
    /// the loading of window objects into them.
    /// </summary>
    public abstract partial class _AALMonoMain
    {
        private Dictionary<EALUIWndLayer, Canvas> _m_dLayerCanvasDic = new Dictionary<EALUIWndLayer, Canvas>();

        public Canvas getLayerCanvas(EALUIWndLayer _layer)
        {
            Canvas canvas;
            if (_m_dLayerCanvasDic.TryGetValue(_layer, out canvas) && null != canvas)
                return canvas;

            GameObject go = new GameObject(_layer.ToString(), typeof(RectTransform));
            Transform root = null != uiRootRectTrans ? uiRootRectTrans : (null != fullCanvas ? fullCanvas.transform : transform);
            go.transform.SetParent(root, false);
            canvas = go.AddComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingOrder = (int)_layer * 100;
            _m_dLayerCanvasDic[_layer] = canvas;
            return canvas;
        }

        public Transform getLayerTransform(EALUIWndLayer _layer)
        {
            return getLayerCanvas(_layer).transform;
        }

        /// <summary>
        /// Creates the window object _objName of the loaded bundle in _layer; null when the bundle
        /// has no such object or it carries no window mono.
        /// </summary>
        public _AALBasicUIWndMono loadUI(ALAssetBundleObj _assetObj, string _objName, EALUIWndLayer _layer, string _assetPath)
        {
            GameObject prefab = null == _assetObj ? null : _assetObj.load(_objName) as GameObject;
            if (null == prefab)
            {
                Debug.LogError("load ui " + _assetPath + "/" + _objName + ": no such object");
                return null;
            }

            GameObject go = Instantiate(prefab, getLayerTransform(_layer), false);
            go.name = _objName;
            return go.GetComponent<_AALBasicUIWndMono>();
        }
    }
}
