/*
 * Builds the post-effect material from the assigned shader on first read of _Material and keeps it
 * for later reads. A missing or unsupported shader gives null, and the next read tries again.
 */
using UnityEngine;

[ExecuteInEditMode]
[RequireComponent(typeof(Camera))]
public partial class PostEffectBase : MonoBehaviour
{
    // The shader the effect's material is made from; set on the camera.
    public Shader shader;
    //shader生成的材质
    protected Material _material;

    public Material _Material
    {
        get
        {
            if(null == _material)
            {
                _material = GenerateMaterial(shader);//生成目标材质
            }
            return _material;
        }
    }
    protected Material GenerateMaterial(Shader shader)
    {
        if (shader == null)
        {
            return null;
        }

        if (false == shader.isSupported)
        {
            return null;
        }

        Material material = new Material(shader);

        // DontSave keeps this runtime material out of saved scenes and assets.
        material.hideFlags = HideFlags.DontSave;

        if (material)
            return material;

        return null;
    }
}
