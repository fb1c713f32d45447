/*
 * One slot of the apparatus panel: it wraps the icon and frame sprites and fills name, level and
 * the in-progress marker from an ApparatusItemModel given by the parent. A click opens the
 * building apparatus window for the Ordnance building with that model. itemInfo stays null until
 * InitIconItem runs, so a click before that passes null.
 */
using UnityEngine;
using UnityEngine.UI;

using GarvaFen;

using SLGGame.RefData;


namespace SLGGame
{
    public class GUIWndSoliderSubApparatusItem : GarvaFen._ATALBasicUISubWnd<GUIMonoApparatusItem>
    {
        private WCGGuiWndSprite apparatusIcon;
        private WCGGuiWndSprite apparatusQuality;
        private ApparatusItemModel itemInfo;

        public GUIWndSoliderSubApparatusItem(GUIMonoApparatusItem _wnd)
            : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // These sprites are only created here; _onReset releases just their textures while
            // _onDiscard discards and nulls them, hence the null checks in both.
            apparatusIcon = new WCGGuiWndSprite(wnd.icon);
            apparatusQuality = new WCGGuiWndSprite(wnd.frame);

            wnd.combineBtnClick(OnClick);
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
            if (null != apparatusIcon)
            {
                apparatusIcon.discardTexture();
            }

            if (null != apparatusQuality)
            {
                apparatusQuality.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != apparatusIcon)
            {
                apparatusIcon.discard();
            }

            if (null != apparatusQuality)
            {
                apparatusQuality.discard();
            }

            apparatusIcon = null;
            apparatusQuality = null;
        }

        public void InitIconItem(ApparatusItemModel info)
        {
            itemInfo = info;
            ArmyApparatus refdata = info.RefData;
            Actor refActor = ActorTable.ActorsByKey(refdata.ActorId);

            // The icon comes from the Actor row looked up by the apparatus' ActorId, using its
            // main and sub ids.
            RefIcon.SetIcon(apparatusIcon, refActor.Icon.Value.MainId, refActor.Icon.Value.SubId);

            wnd.doingGo.setGameObjEnable(info.IsUpgrade);
            wnd.nameTxt.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage(info.RefData.Appname));

            // AppLv 0 shows the ApparatusLocked text; otherwise the current level, so AppLv 2
            // shows the Level1 text then 2, one below what the panel header shows while upgrading.
            if (info.RefData.AppLv != 0)
            {
                wnd.levelTxt.setLabelTxt(SLGLanguageSqlite.instance.GetLanguage("Level1") + info.RefData.AppLv);
            }
            else
            {
                wnd.levelTxt.setLabelTxt(SLGLanguageSqlite.instance.getLanguage("ApparatusLocked"));
            }
        }

        void OnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndBuildingApparatusNew, GUIMonoBuildingApparatusNew>.instance.OpenWnd(Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance), itemInfo);
        }


    }

}
