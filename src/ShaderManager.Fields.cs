using UnityEngine;

// The field half of ShaderManager: the lightmap brightness it hands the shaders, the switches of
// the cheap and plain looks, and the object the plain look hides.
public partial class ShaderManager
{
    public float LightmapBrightness = 1f;
    public bool IHaveAShittyAndroidPhone;
    public bool ILikeUglyVideoGames;
    public GameObject BeautifulStuff;
}
