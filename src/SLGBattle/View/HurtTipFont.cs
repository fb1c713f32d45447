namespace SLGBattle.View
{
    /// <summary>
    /// One hurt tip waiting in an actor's queue: the text to show and the kind of tip, shown in
    /// order while the previous tip's interval runs.
    /// </summary>
    public class HurtTipFont
    {
        public string Details;
        public EWCGSpecialHurtTipType HurtTipType;
    }
}
