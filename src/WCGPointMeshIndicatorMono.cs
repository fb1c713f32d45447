/*
 * Drives a point mesh marker. The root follows position and yaw, width scales the mesh's x and z
 * from its authored z scale, and the target offset moves the mesh inside the root.
 */
using UnityEngine;
using GarvaFen;

public partial class WCGPointMeshIndicatorMono : _AWCGBasicRangeTagMono
{
    public void Awake()
    {
        if (null == meshIndicator)
            return;

        _m_fInitRadiusScale = meshIndicator.localScale.z;
    }
    public override void setPos(Vector3 _pos)
    {
        base.transform.position = _pos;
    }

    public override void setTargetRelativePos(Vector3 _pos, float _minDis = 0.0f)
    {
        if (meshIndicator == null)
            return;
        // Turns the world-space offset into the root's rotated frame; InverseTransformDirection
        // ignores position and scale.
        Vector3 posTr = base.transform.InverseTransformDirection(_pos);
        // Keeps the mesh at least _minDis along local z: z 0.5 with a minimum of 1 becomes 1.
        if (posTr.z < _minDis)
        {
            posTr.z = _minDis;
        }
        meshIndicator.localPosition = posTr;
    }
    public override void setWidth(float _width)
    {
        if (null == meshIndicator)
            return;

        Vector3 localScale = meshIndicator.localScale;
        localScale.x = localScale.z = _m_fInitRadiusScale * _width;
        meshIndicator.localScale = localScale;
    }

    public override void setForward(Vector3 _forward)
    {
        _forward.y = 0;
        base.transform.rotation = Quaternion.LookRotation(_forward);
    }
}
