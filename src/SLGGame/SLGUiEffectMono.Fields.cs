namespace SLGGame
{
public partial class SLGUiEffectMono
{
    // Set on the prefab: ids of the UI effects to play under this object, and the layer they use.
    public int[] sfxEffectIds;
    public GarvaFen.EALUIWndLayer layer = GarvaFen.EALUIWndLayer.GAME_WORLD_UI_NOOP;

    // The effects are played once, on the first enable.
    private bool isShow;
}
}
