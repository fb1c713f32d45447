/*
 * Fields only: a Transform, two initial scales, a local position, a flag and a -1 maximum length.
 */
using UnityEngine;

public partial class WCGRectMeshIndicatorMono
{
    public Transform meshIndicator;
    private float _m_fInitWidthScale;
    private float _m_fInitlengthScale;
    private Vector3 _m_vMeshIndicatorLocalPos;
    private bool _m_bLimit;
    private float _m_fMaxLength = -1;
}
