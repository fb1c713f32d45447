/*
 * Cuts the renderer's main texture into a grid of frame textures at startup, then plays them in a
 * loop while scrolling the texture offset. Start must create the frame array and fetch the
 * renderer before InitSpriteTexture fills that array. Update picks the frame from elapsed time.
 */
using UnityEngine;

/// <summary>
/// Attach to effect gameObject
/// </summary>
public partial class HTLiquidSpriteSheet : MonoBehaviour
{
    private void Start()
    {
        _diffuseTexture = new Texture2D[spriteCount];
        renderer = this.GetComponent<Renderer>();
        InitSpriteTexture();
        _startTime = Time.time;
    }

    private void Update()
    {
        renderer.material.SetTextureScale("_MainTex", new Vector2(1, 1));

        //play animation  
        float time = (Time.time - _startTime) * framesPerSecond;
        // Wraps to spriteCount, e.g. 8 frames gives 0 to just under 8.
        time %= spriteCount;
        if (time == spriteCount)
        {
            _startTime = Time.time;
            time = 0;
        }

        renderer.material.SetTextureScale("_MainTex", textureSize);

        currentOffset = currentOffset + scrollSpeed * Time.deltaTime;

        renderer.material.SetTextureOffset("_MainTex", currentOffset);

        // The frame position is truncated, so 3.7 selects frame 3.
        renderer.material.SetTexture("_MainTex", _diffuseTexture[((int) time)]);
    }

    public void InitSpriteTexture()
    {
        //split original _diffuseTexture by TileX&Y
        Texture2D source = renderer.material.GetTexture("_MainTex") as Texture2D;

        int width = renderer.material.mainTexture.width / uvAnimationTileX;
        int height = renderer.material.mainTexture.height / uvAnimationTileY;

        int idx = 0;
        int nextX = 0;
        // Rows are read from the top down, because GetPixels counts y from the bottom edge.
        // Cutting stops at spriteCount frames, so a 4x4 sheet with 10 frames takes 4, then 4, then
        // 2.
        for (int y = uvAnimationTileY - 1; y >= 0 && idx < spriteCount; y--)
        {
            for (; nextX < uvAnimationTileX && idx < spriteCount; nextX++, idx++)
            {
                var pixels = source.GetPixels(width * nextX, height * y, width, height);
                _diffuseTexture[idx] = new Texture2D(width, height);
                _diffuseTexture[idx].SetPixels(pixels);
                _diffuseTexture[idx].Apply();
            }

            nextX = 0;
        }
    }
}
