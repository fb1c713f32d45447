/*
 * Holds a Projector, a source radius and a cached Transform.
 */
using UnityEngine;

public partial class WCGCircleRangeTagMono
{
    public Projector projector;
    private float _m_fSrcRadius;
    private Transform _m_tTrans;
}
