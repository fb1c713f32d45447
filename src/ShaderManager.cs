/*
 * On each Update, including in the editor, pushes the lightmap brightness to a global shader float
 * and switches global shader keywords from the quality flags.
 */
using UnityEngine;

[ExecuteInEditMode]
public partial class ShaderManager : MonoBehaviour
{
    private void Update()
    {
        Shader.SetGlobalFloat("_LM_Brightness", LightmapBrightness);

        if (IHaveAShittyAndroidPhone)
            Shader.DisableKeyword("EFFECTS_ON");
        else
            Shader.EnableKeyword("EFFECTS_ON");

        if (ILikeUglyVideoGames)
        {
            BeautifulStuff.SetActive(false);
            Shader.EnableKeyword("UGLY_ON");
        }

    }
}
