using UnityEngine;

/// <summary>
/// Camera post effect: blurs the frame outward from the screen centre with the given shader.
/// blurFactor is the strength (0 is no blur; the battle victory zoom and the tutorial tween it up
/// to 0.08 and back); the effect only applies while the component is enabled.
/// </summary>
public class RadialBlurEffect2 : MonoBehaviour
{
    public Shader shader;
    public float blurFactor;
}
