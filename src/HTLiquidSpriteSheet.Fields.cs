using UnityEngine;

/// <summary>
/// 液体序列帧的设置与播放状态
/// </summary>
public partial class HTLiquidSpriteSheet
{
    // Set on the effect: the sheet's grid, how many cells hold frames, and the play and scroll speeds.
    public int uvAnimationTileX = 1;
    public int uvAnimationTileY = 1;
    public int spriteCount = 1;
    public float framesPerSecond = 10f;
    public Vector2 textureSize = Vector2.one;
    public Vector2 scrollSpeed = Vector2.zero;

    private Renderer renderer;
    private Texture2D[] _diffuseTexture;
    private float _startTime;
    private Vector2 currentOffset;
}
