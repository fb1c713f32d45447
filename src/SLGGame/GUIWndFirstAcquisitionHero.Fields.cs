namespace SLGGame
{
    public partial class GUIWndFirstAcquisitionHero
    {
        /// <summary> run when the player closes the window (the draw-card flow sets it to go on) </summary>
        public System.Action _m_dClickWndDelegate;
        private int heroRefId;
        private GUIWndSubHeroPreview wndHeroPreview;
        private GUIWndSubHeroDetailInfo wndSkillInfo;
        /// <summary> the effect played behind the hero, discarded when the window hides </summary>
        private ManekiObj effectObj;
        /// <summary> the length of the show animation, in seconds </summary>
        public float showAnimTime;
        /// <summary> seconds left before the window closes by itself </summary>
        private int stayDuration;
    }
}
