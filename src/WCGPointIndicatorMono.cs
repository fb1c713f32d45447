/*
 * Drives a point projector marker. Width scales the projector's size and the target position moves
 * the projector itself, while length and facing are ignored.
 */
using UnityEngine;


public partial class WCGPointIndicatorMono : _AWCGBasicRangeTagMono
{

    public void Awake()
    {
        if (null == projector)
            return;

        // Twice the authored orthographic size, so setWidth(0.5) restores it.
        _m_fSrcWidth = projector.orthographicSize / 0.5f;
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
        if (projector == null)
            return;
        // The position is applied as a local offset as given, without using _minDis.
        projector.transform.localPosition = _pos;
    }
    public override void setWidth(float _width)
    {
        if (null == projector)
            return;

        projector.orthographicSize = _m_fSrcWidth * _width;
    }
    public override void setLength(float _length)
    {

    }
    public override void setForward(Vector3 _forward)
    {
    }
}
