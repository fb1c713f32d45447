/*
 * Drives a rectangular projector marker whose width and length are tracked separately and combined
 * into the projector's aspect ratio. Length also sets the orthographic size and moves the
 * projector forward. In limit mode the length follows the distance to the target, capped by the
 * value from setMaxWidth; reset clears both.
 */
using UnityEngine;

public partial class WCGRectIndicatorMono : _AWCGBasicRangeTagMono
{

    public void Awake()
    {
        if (null == projector)
            return;

        _m_fInitWidth = projector.orthographicSize / 0.5f;
        _m_fCurrentWidth = _m_fInitWidth;                               //@ 宽度
        // Example: orthographic size 1 and aspect 1 give an initial width of 2 and length of 2.
        _m_fInitlength = _m_fInitWidth / projector.aspectRatio;
        _m_fCurrentlength = _m_fInitlength;                             //@ 高度
        _m_tTrans = base.transform;
        _m_vProjectorLocalPos = projector.transform.localPosition;
        _m_bLimit = false;
        _m_fMaxLength = -1;
    }
    public override void setPos(Vector3 _pos)
    {
        if (null == _m_tTrans)
            return;

        _m_tTrans.position = _pos;
    }
    public override void setWidth(float _width)
    {
        if (null == projector)
            return;

        // Width 2 restores the authored width; aspect is recomputed against the current length.
        _m_fCurrentWidth = _width / 2f * _m_fInitWidth;
        projector.aspectRatio = _m_fCurrentWidth / _m_fCurrentlength;
    }
    public override void setLength(float _length)
    {
        if (null == projector)
            return;
        // A cap of zero or below, such as the -1 reset value, means no cap.
        if (_m_fMaxLength>0 && _length >= _m_fMaxLength)
        {
            _length = _m_fMaxLength;
        }

        _m_fCurrentlength = _length / 2f * _m_fInitlength;
        projector.orthographicSize = _m_fCurrentlength;
        projector.aspectRatio = _m_fCurrentWidth / _m_fCurrentlength;
        // The projector moves along local z by the new length: setLength(4) from the example gives
        // size 4 and offset 4.
        projector.transform.localPosition = new Vector3(_m_vProjectorLocalPos.x, _m_vProjectorLocalPos.y, _m_vProjectorLocalPos.z + _m_fCurrentlength);
    }
    public override void setForward(Vector3 _forward)
    {
        if (null == _m_tTrans)
            return;
        _forward.y = 0;
        _m_tTrans.rotation = Quaternion.LookRotation(_forward);
    }
    public override void setTargetRelativePos(Vector3 _pos, float _minDis)
    {
        if (_m_bLimit)
        {
            setLength((_pos).magnitude);
        }
    }

    public override void setLimitMode(bool limitMode)
    {
        _m_bLimit = limitMode;
    }
    public override void reset()
    {
        _m_bLimit = false;
        _m_fMaxLength = -1;
    }

    public override void setMaxWidth(float _width)
    {
        _m_fMaxLength = _width;
    }
}
