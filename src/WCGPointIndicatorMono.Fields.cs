/*
 * Fields only: a public Projector, one private float and a Transform.
 */
using UnityEngine;

public partial class WCGPointIndicatorMono
{
    public Projector projector;
    private float _m_fSrcWidth;
    private Transform _m_tTrans;
}
