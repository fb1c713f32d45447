using UnityEngine;

namespace SLGGame
{
public partial class HeartBeatScale
{
    // One beat grows the object to targetScale times its size and back over duration seconds.
    private float targetScale = 1.0f;
    private float duration;
    private float timer;
    private float refScale = 1.0f;
    private Vector3 originalScale = Vector3.one;
}
}
