namespace SLGBattle.View
{
    using TrueSync;

    /// <summary>
    /// One effect shown on an actor: its table row, the effect object, and the battle time at
    /// which it ends (cast time plus the row's duration).
    /// </summary>
    public class ActorSfxViewObj
    {
        public SLGGame.RefData.Sfx SfxData;
        public SLGGame.WCGSfxMono SfxGo;
        public FP Durationtime;
    }
}
