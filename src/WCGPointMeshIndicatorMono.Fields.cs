/*
 * Fields only: a public Transform and one private scale float.
 */
using UnityEngine;

public partial class WCGPointMeshIndicatorMono
{
    public Transform meshIndicator;
    private float _m_fInitRadiusScale;
}
