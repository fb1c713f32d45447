using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The altar (hero draw) window. While a draw plays, the draw machine hides the window's side
    /// and top parts and its list; they come back when the acquire view closes. altarAnimTime is the
    /// time the parts take to come back, which the tutorial waits for; altarSfx is the draw effect
    /// playing, which hiding the window discards.
    /// </summary>
    public partial class GUIWndAltar : SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>
    {
        public const float TWEEN_TIME = 0.3f;

        public ManekiObj altarSfx;
        public float altarAnimTime = 0f;

        private bool _m_bSidesShow = true;
        private bool _m_bTopShow = true;
        private bool _m_bGoListShow = true;

        public GUIWndAltar() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoAltar.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoAltar.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public bool isSidesShow { get { return _m_bSidesShow; } }
        public bool isTopShow { get { return _m_bTopShow; } }
        public bool isGoListShow { get { return _m_bGoListShow; } }

        protected override void _onShowWnd()
        {
            _m_bSidesShow = true;
            _m_bTopShow = true;
            _m_bGoListShow = true;
            altarAnimTime = 0f;
        }

        protected override void _onHideWnd()
        {
            _discardSfx();
        }

        protected override void _onDiscard()
        {
            _discardSfx();
        }

        private void _discardSfx()
        {
            if (altarSfx != null)
            {
                altarSfx.forceDiscard();
                altarSfx = null;
            }
        }

        /// <summary>
        /// Shows or hides the side and top parts together.
        /// </summary>
        public void PlayTween(bool _show)
        {
            PlayBothSidesTween(_show);
            PlayTopTween(_show);
        }

        public void PlayBothSidesTween(bool _show)
        {
            _chgAnimTime(_m_bSidesShow, _show);
            _m_bSidesShow = _show;
        }

        public void PlayTopTween(bool _show)
        {
            _chgAnimTime(_m_bTopShow, _show);
            _m_bTopShow = _show;
        }

        public void SetGoListShow(bool _show)
        {
            _m_bGoListShow = _show;
        }

        /// <summary>
        /// A part coming back takes TWEEN_TIME; a part going away or staying takes no waiting.
        /// </summary>
        private void _chgAnimTime(bool _was, bool _show)
        {
            if (!_was && _show)
            {
                altarAnimTime = TWEEN_TIME;
            }
            else if (!_show)
            {
                altarAnimTime = 0f;
            }
        }
    }
}
