/*
 * Drives a circular mesh marker. Width multiplies the mesh's authored z scale and is written to
 * both x and z, and facing is flattened to a yaw-only rotation.
 */
using UnityEngine;
using GarvaFen;

public partial class WCGCircleMeshIndicatorMono : _AWCGBasicRangeTagMono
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
    public override void setWidth(float _width)
    {
        if (null == meshIndicator)
            return;

        Vector3 localScale = meshIndicator.localScale;
        // Example: authored z scale 2 and width 3 give x = z = 6.
        localScale.x = localScale.z = _m_fInitRadiusScale * _width;
        meshIndicator.localScale = localScale;
    }

    public override void setForward(Vector3 _forward)
    {
        _forward.y = 0;

        base.transform.rotation = Quaternion.LookRotation(_forward);
    }
}
