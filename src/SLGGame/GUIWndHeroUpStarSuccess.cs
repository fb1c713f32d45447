/*
 * Shows the result screen after a hero gains a star: OpenWnd stores the hero, then the show hook
 * loads the hero's actor model into the avatar image, fills the skill and star growth sub-panels
 * and lights the star icons. The close button only hides the window.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndHeroUpStarSuccess : SLGBasicUIWnd<GUIWndHeroUpStarSuccess, GUIMonoHeroUpStarSuccess>
    {
        #region Constructors

        public GUIWndHeroUpStarSuccess() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        #endregion

        #region Overrides

        protected override string _monoAssetPath { get { return GUIMonoHeroUpStarSuccess.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoHeroUpStarSuccess.objName; } }

        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            // Each growth sub-panel is built only when its part exists in the loaded layout, and
            // SetDetail checks for the same before using it.
            if (null != wnd.monoSkillGrows)
            {
                wndSkillGrows = new GUIWndSubHeroPerSkillGrows(wnd.monoSkillGrows);
            }
            if (null != wnd.monoStarGrows)
            {
                wndStarGrows = new GUIWndSubHeroPerStarGrows(wnd.monoStarGrows);
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, this.OnClickClose);
        }

        protected override void _onShowWnd()
        {
            SetAvantar();
            SetDetail();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        #endregion

        #region 事件处理
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        #endregion

        #region 内部方法

        #endregion

        #region 外部接口

        public void OpenWnd(DataHero _heroData)
        {
            // heroData must be set before showWnd, because the show hook reads it straight away.
            heroData = _heroData;
            showWnd();
        }

        private void SetAvantar()
        {
            Singleton<ActorExhibitionMgr>.instance.LoadActor(heroData.hero_id, wnd.imgHeroAvatar.gameObject, false, true, null);
        }

        private void SetDetail()
        {
            // Both panels get StarLevel - 1, so a hero now at 3 stars passes 2.
            if (wndSkillGrows != null) wndSkillGrows.SetData(heroData, heroData.StarLevel - 1);
            if (null != wnd.monoStarGrows) wndStarGrows.SetData(heroData.hero_id, heroData.StarLevel - 1);
            // Star icon i is on when i < StarLevel: with 5 icons and StarLevel 3, icons 0 to 2
            // show and icons 3 and 4 are hidden.
            for (int i = 0; i < wnd.goStars.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStars[i], i < heroData.StarLevel);
            }
        }
        #endregion

    }

}
