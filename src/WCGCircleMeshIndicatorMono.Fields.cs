/*
 * Holds the indicator transform and a private starting radius scale.
 */
using UnityEngine;

public partial class WCGCircleMeshIndicatorMono
{
    public Transform meshIndicator;
    private float _m_fInitRadiusScale;
}
