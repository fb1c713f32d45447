namespace fsm
{
    public partial class State
    {
        /// <summary>The actor model an animation state plays on.</summary>
        public SLGGame.WCGActorModel model;
    }
}
