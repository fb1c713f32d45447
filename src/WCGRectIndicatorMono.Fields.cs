/*
 * Fields only: a Projector, initial and current widths and lengths, a Transform, a local position,
 * a flag and a maximum length.
 */
using UnityEngine;

public partial class WCGRectIndicatorMono
{
    public Projector projector;
    private float _m_fInitWidth;
    private float _m_fCurrentWidth;
    private float _m_fInitlength;
    private float _m_fCurrentlength;
    private Transform _m_tTrans;
    private Vector3 _m_vProjectorLocalPos;
    private bool _m_bLimit;
    private float _m_fMaxLength = -1;
}
