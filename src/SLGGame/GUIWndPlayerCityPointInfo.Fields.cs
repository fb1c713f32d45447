// The window's own fields that its methods use (the other half of GUIWndPlayerCityPointInfo).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using GC2GS;

    public partial class GUIWndPlayerCityPointInfo
    {
        private WCGGuiWndSprite guildFlag;
        private bool isOurGuild;
        private long guildId;
        /// <summary>
        /// curProsperity, maxProsperity and speedProsperity are floats. Dividing one float by
        /// another that is still at its default 0 gives infinity or NaN instead of an exception;
        /// for example 5f / 0f is positive infinity.
        /// </summary>
        private float curProsperity;
        private float maxProsperity;
        private bool isSpiedOnEnd;
        private bool isFireEnd;
        private bool isEnd;
        private GUIWndSubTitleIcon titleIcon;
        /// <summary>
        /// playerSid is a long and playerCityPos a Vector2, a value type holding two floats.
        /// </summary>
        private long playerSid;
        private Vector2 playerCityPos;
        private float speedProsperity;
        /// <summary>
        /// The three effect groups share one shape, a bool, an Action and a ManekiObj: the spied-on
        /// one here, then fire, then the plain one. Keep each trio together when changing one of
        /// its fields.
        /// </summary>
        private bool showSpiedOnSfx;
        private System.Action sfxSpiedOnAction;
        private bool showPoint;
        private ManekiObj sfxSpiedOnObj;
        private bool showFireSfx;
        private System.Action sfxFireAction;
        private ManekiObj sfxFireObj;
        private bool showSfx;
        private System.Action sfxAction;
        private ManekiObj sfxObj;
    }
}
