/*
 * Pools range-tag markers of one range type through the base cache controller. Items are created
 * by instantiating the template. A reset item is moved under a root object named after the range
 * type, zeroed, reset and disabled, and a discarded item is released through releaseGameObj.
 */
using System;
using UnityEngine;
using GarvaFen;
public partial class WCGRangeTagCache : _AALCacheController<_AWCGBasicRangeTagMono, _AWCGBasicRangeTagMono>
{
    private SLGEffectRangeType _m_eRangeType;
    private GameObject _m_goRootGo;
    public WCGRangeTagCache(SLGEffectRangeType _rangeType)
        : base(1, 4)
    {
        _m_eRangeType = _rangeType;
        _m_goRootGo = new GameObject();
        _m_goRootGo.name = "range_tag_cache-" + _m_eRangeType.ToString();
        // The root survives scene loads, so pooled markers parented to it are not destroyed with
        // the scene.
        UnityEngine.Object.DontDestroyOnLoad(_m_goRootGo);

    }
    protected override _AWCGBasicRangeTagMono _createItem(_AWCGBasicRangeTagMono _template)
    {
        if (null == _template)
        {
            // A null template yields a null item after logging.
            Debug.LogError("_template == null");
            return null;
        }

        return UnityEngine.Object.Instantiate(_template);

    }
    protected override string _warningTxt
    {
        get
        {
            return "WCGRangeTagCache";
        }
    }
    protected override void _discardItem(_AWCGBasicRangeTagMono _item)
    {
        if (_item != null)
        {
            _item.releaseGameObj();
        }
    }
    protected override void _onInit(_AWCGBasicRangeTagMono _template)
    {
    }
    protected override void _resetItem(_AWCGBasicRangeTagMono _item)
    {
        if (null == _item)
        {
            return;
        }

        if (null != _item.transform)
        {
            _item.transform.SetParent(_m_goRootGo.transform);
            _item.transform.localPosition = Vector3.zero;
        }
        _item.reset();
        ALUGUICommon.setGameObjEnable(_item.gameObject, false);
    }
}
