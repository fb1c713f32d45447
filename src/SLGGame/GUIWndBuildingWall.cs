/*
 * Shows the city-wall summary window. It has three progress rows for the allied garrison, your own
 * garrison and wall durability, plus the tower name and a tiered set of tower info labels.
 * _onWndInitDone wraps the three row views in sub-items once. Each show registers for the
 * wall-info update message and rebuilds everything through InitWnd, and each hide unregisters, so
 * redraws happen only while the window is visible. _onDiscard releases the sub-items, and the
 * development button walks a configured science list to choose one research entry to open.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
using SLGGame;

namespace SLGGame
{
    public partial class GUIWndBuildingWall : SLGBasicUIWnd<GUIWndBuildingWall, GUIMonoBuildingWall>
    {
        #region properties

        protected override string _monoAssetPath { get { return GUIMonoBuildingWall.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoBuildingWall.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        #endregion //properties

        #region constructor

        /// <summary>
        /// Uses the NORMAL layer, the same layer as the durability window it hands off to.
        /// </summary>
        public GUIWndBuildingWall()
            : base(EALUIWndLayer.NORMAL)
        {
        }

        #endregion //constructor

        #region methods
        protected override void _onWndInitDone()
        {
            // If the view is missing, the three sub-item fields stay null; InitWnd,
            // RefreshGarrisonCount and _onDiscard check each of them for null before use.
            if (null == wnd)
            {
                return;
            }

            // Each row gets its WallItemType, which decides what its own enter button opens.
            helpDefenseItem = new GUIWndSubBuildingWallItem(wnd.helpDefenseItem, WallItemType.HelpDefense);
            myselfDefenseItem = new GUIWndSubBuildingWallItem(wnd.myselfDefenseItem, WallItemType.MyselfDefense);
            wallDurableItem = new GUIWndSubBuildingWallItem(wnd.wallDurableItem, WallItemType.WallDurable);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.developmentBtn, _onClickDevelopmentBtn);
        }

        protected override void _onShowWnd()
        {
            // Paired with the unregister in _onHideWnd; an unbalanced pair would leave the
            // callback redrawing a hidden window.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_WALLINFO_CALLBACK, _refreshCallBack);
            InitWnd();
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_WALLINFO_CALLBACK, _refreshCallBack);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // Each sub-item is discarded and its field set to null, so a repeated discard skips
            // it.
            if (helpDefenseItem != null)
            {
                helpDefenseItem.discard();
                helpDefenseItem = null;
            }
            if (myselfDefenseItem != null)
            {
                myselfDefenseItem.discard();
                myselfDefenseItem = null;
            }
            if (wallDurableItem != null)
            {
                wallDurableItem.discard();
                wallDurableItem = null;
            }
        }

        /// <summary>
        /// 初始化窗口
        /// </summary>
        void InitWnd()
        {
            // The cast expects the CityWall lookup to return a WallBuidlingModel, and WallModel is
            // used unchecked, so the wall must exist before this runs.
            WallBuidlingModel WallModel = (WallBuidlingModel)CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.CityWall);

            // Allied row: the current allied garrison count against WallRefData.CoopNum.
            if (helpDefenseItem != null)
                helpDefenseItem.Init(WorldMapMgr.instance.OtherPlayerGarrisonCount, WallModel.WallRefData.CoopNum);
            if (myselfDefenseItem != null)
            {
                int currentCount = BattleTeamMgr.instance.GetGarrisonNum();
                myselfDefenseItem.Init(currentCount, WallModel.WallRefData.GarNum);
            }
            if (wallDurableItem != null)
            {
                // The maximum is the base WallDur run through the passive-effect formula;
                // GUIWndWallHp computes its maximum the same way, so both windows show the same
                // cap.
                int maxDurable = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WallDur,
                    WallModel.WallRefData.WallDur);
                wallDurableItem.Init((int)WallModel.CurrentDurable, maxDurable);
            }

            int towerId = WallModel.towerId;
            // A towerId of 0 shows the BartizanUnlock text; any other id uses the actor's Name as
            // the language key.
            if (towerId == 0)
                ALUGUICommon.setLabelTxt(wnd.levelTxt, SLGLanguageSqlite.instance.getLanguage("BartizanUnlock"));
            else
            {
                Actor towerInfo = ActorTable.ActorsByKey(towerId);
                ALUGUICommon.setLabelTxt(wnd.levelTxt, SLGLanguageSqlite.instance.getLanguage(towerInfo.Name));
            }

            // level is the 1-based position of towerId in the TowerLevel list, or 0 when it is not
            // found. Example: if towerId equals TowerLevel(2), level becomes 3 and labels 0 to 2
            // are highlighted.
            int level = 0;
            for (int i = 0; i < GeneralTable.Instance.TowerLevelLength; i++)
            {
                if (towerId == GeneralTable.Instance.TowerLevel(i))
                {
                    level = i + 1;
                    break;
                }
            }
            for (int i = 0; i < wnd.infoTxtArray.Length; i++)
            {
                // Indexes unlockInfoTxtArray with infoTxtArray's length, so it needs at least as
                // many entries; a slot where either label is null is skipped.
                if (wnd.infoTxtArray[i] == null || wnd.unlockInfoTxtArray[i] == null)
                    continue;
                // Reached tiers get a fixed colour and their unlock hint hidden; higher tiers are
                // greyed and show the hint.
                if (i < level)
                {
                    wnd.infoTxtArray[i].color = new Color(0.062f, 0.615f, 0.023f, 1f);
                    ALUGUICommon.setGameObjEnable(wnd.unlockInfoTxtArray[i], false);
                }
                else
                {
                    wnd.infoTxtArray[i].color = Color.gray;
                    wnd.unlockInfoTxtArray[i].color = Color.gray;
                    ALUGUICommon.setGameObjEnable(wnd.unlockInfoTxtArray[i], true);
                }
            }
        }

        void _onClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }

        void _onClickDevelopmentBtn(GameObject _go)
        {
            BaseBuildingModel baseBuildingModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute);
            // Without an Institute building, only the wallBartizanUnlock tip is shown.
            if (baseBuildingModel == null)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("wallBartizanUnlock", "1"));
                return;
            }
            // Opens research for the first listed science that has no model or is below its level
            // limit. The last entry is opened regardless, so a non-empty list opens exactly one
            // window and an empty list opens none. Example: with three ids where the first is at
            // its limit and the second is below it, the second opens.
            for (int i = 0; i < GeneralTable.Instance.BartizanScienceIdListLength; i++)
            {
                int scienceId = GeneralTable.Instance.BartizanScienceIdList(i) / 100; //科研表ID转换为模型使用的科技ID，需要除100
                ScienceItemModel scienceItemModel = ScienceModel.instance.GetCurrentScienceItemModelBySciencId(scienceId);
                if (scienceItemModel == null || i == GeneralTable.Instance.BartizanScienceIdListLength - 1)
                {
                    GUIWndScienceResearch.instance.OpenWnd(scienceId);
                    break;
                }

                ScienceDoc refData = scienceItemModel.RefData;
                ScienceTypeDoc typeRef = scienceItemModel.TypeRefData;
                if(refData.ScienceLv < typeRef.ScienceLvLimt)
                {
                    GUIWndScienceResearch.instance.OpenWnd(scienceId);
                    break;
                } 
            }        
        }

        /// <summary>
        /// Ignores the payload and rebuilds the whole window.
        /// </summary>
        void _refreshCallBack(object _objs)
        {
            InitWnd();
        }

        //刷新援军驻防数量
        public void RefreshGarrisonCount()
        {
            // Updates only the allied row; it fetches the wall model again and likewise needs it
            // to exist.
            WallBuidlingModel WallModel = (WallBuidlingModel)CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.CityWall);
            if (helpDefenseItem != null)
                helpDefenseItem.Init(WorldMapMgr.instance.OtherPlayerGarrisonCount, WallModel.WallRefData.CoopNum);
        }
        #endregion
    }
}
