/*
 * Drives a circular projector marker whose projector size and transform scale both follow the
 * width; relative target position and length are ignored.
 */
using UnityEngine;


public partial class WCGCircleRangeTagMono : _AWCGBasicRangeTagMono
{

    public void Awake()
    {
        if (null == projector)
            return;

        // Stores twice the authored orthographic size: size 1.5 gives 3, so setWidth(0.5) restores
        // 1.5 and setWidth(2) gives 6.
        _m_fSrcRadius = projector.orthographicSize / 0.5f;
        // Left unset when the projector is missing, which turns setPos and setForward into no-ops.
        _m_tTrans = base.transform;
    }
    public override void setPos(Vector3 _pos)
    {
        if (null == _m_tTrans)
            return;

        _m_tTrans.position = _pos;
    }

    public override void setTargetRelativePos(Vector3 _pos, float _minDis)
    {
    }
    public override void setWidth(float _width)
    {
        if (null == projector)
            return;

        projector.orthographicSize = _m_fSrcRadius * _width;
        if (null != _m_tTrans)
            _m_tTrans.localScale = new Vector3(_width, 0f, _width);
    }
    public override void setLength(float _length)
    {

    }
    public override void setForward(Vector3 _forward)
    {
        if (null == _m_tTrans)
            return;

        _m_tTrans.rotation = Quaternion.LookRotation(_forward);
    }
}
