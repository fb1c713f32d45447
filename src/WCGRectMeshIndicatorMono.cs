/*
 * Drives a rectangular mesh marker by scale, from values recorded in Awake. Width scales x, while
 * length scales z and shifts the mesh forward by half of it. In limit mode length follows the
 * target distance up to the cap from setMaxWidth; reset clears the mode and cap.
 */
using UnityEngine;

public partial class WCGRectMeshIndicatorMono : _AWCGBasicRangeTagMono
{
    public void Awake()
    {
        if (null == meshIndicator)
            return;

        _m_fInitWidthScale = meshIndicator.localScale.x;
        _m_fInitlengthScale = meshIndicator.localScale.z;
        _m_bLimit = false;
        _m_fMaxLength = -1;
        _m_vMeshIndicatorLocalPos = meshIndicator.localPosition;
    }
    public override void setPos(Vector3 _pos)
    {
        base.transform.position = _pos;
    }
    public override void setWidth(float _width)
    {
        if (null == meshIndicator)
            return;

        Vector3 localScale = meshIndicator.localScale;
        localScale.x = _m_fInitWidthScale * _width;
        meshIndicator.localScale = localScale;
    }
    public override void setLength(float _length)
    {
        if (null == meshIndicator)
            return;

        // A cap of zero or below, like the -1 set by Awake and reset, leaves length unclamped.
        if (_m_fMaxLength > 0 && _length >= _m_fMaxLength)
        {
            _length = _m_fMaxLength;
        }

        Vector3 localScale = meshIndicator.localScale;
        localScale.z = _m_fInitlengthScale * _length;
        meshIndicator.localScale = localScale;
        // Example: authored z scale 1 and length 6 give z scale 6 and local z moved by 3 from its
        // start.
        meshIndicator.transform.localPosition = new Vector3(_m_vMeshIndicatorLocalPos.x, _m_vMeshIndicatorLocalPos.y, _m_vMeshIndicatorLocalPos.z + localScale.z/2);
    }
    public override void setForward(Vector3 _forward)
    {
        _forward.y = 0;

        base.transform.rotation = Quaternion.LookRotation(_forward);
    }
    public override void setTargetRelativePos(Vector3 _pos, float _minDis)
    {
        if (_m_bLimit)
        {
            // Only the offset's magnitude is used.
            setLength( ( _pos).magnitude);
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
