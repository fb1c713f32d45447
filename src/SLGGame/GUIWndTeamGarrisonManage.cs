/*
 * Shows the player's garrison teams in one window: a row of team tabs, plus details for the
 * selected team. The details are its heroes by slot, their soldier total, its siege weapon, two
 * team skills and a row of halos. Each time the window is shown, the selection goes back to team 0
 * and the tabs and details are rebuilt from WorldMapMgr.MyGarrisonList. Picking another team
 * rebuilds only the details. The item wrappers are built once in InitHeroInfo when the window's
 * mono is ready, so every refresh method depends on that step having run. The send-back button
 * asks WorldMapMgr to withdraw the selected team; if that fails, the garrison list is fetched
 * again, then the window refreshes, or closes if no garrisons are left.
 */
using System;
using System.Collections.Generic;
using GC2GS;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 驻军管理
    /// </summary>
    public partial class GUIWndTeamGarrisonManage : SLGBasicUIWnd<GUIWndTeamGarrisonManage, GUIMonoTeamGarrisonManage>
    {
        protected override string _monoAssetPath
        {
            get { return GUIMonoTeamGarrisonManage.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoTeamGarrisonManage.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }
        /// <summary>
        /// The wrapper lists are created empty here, so the Count == 0 checks in InitHeroInfo fill
        /// them exactly once.
        /// </summary>
        public GUIWndTeamGarrisonManage():base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            teamDetailItemList = new List<GUIWndGarrisonHeroItem>();
            teamListItemList = new List<GUIWndGarrisonListItem>();
            _m_HaloItemList=new List<GUIWndHaloItem>();
            _m_ShowHalo=new List<int>();
        }

        protected override void _onWndInitDone()
        {
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClosed, this.BtnClosedOnClick);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSendBack, this.BtnSendBackOnClick);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnHalo,BtnHaloOnClick);
            // Runs after the buttons are bound, because the wrappers need the mono fields of wnd,
            // which exist only once init is done.
            InitHeroInfo();
        }

       #region 更新队列
        /// <summary>
        /// 更新小队展示
        /// </summary>
        private void InitTeamItem()
        {
            // Tab slots past the garrison count are hidden. For example, with 4 slots and 2
            // garrisons, slots 0 and 1 are filled and slots 2 and 3 are turned off. Each shown tab
            // gets selectTeam so it can mark itself.
            for (int i = 0; i < teamListItemList.Count; i++)
            {
                if (i < Singleton<WorldMapMgr>.instance.MyGarrisonList.Count)
                {
                    teamListItemList[i].go.SetActive(true);
                    teamListItemList[i].InitInfo(Singleton<WorldMapMgr>.instance.MyGarrisonList[i], selectTeam);
                }
                else
                {
                    teamListItemList[i].go.SetActive(false);
                }
            }
        }
        private void InitTeamDetailItem()
        {
            // The selected garrison is kept in _m_TeampUserInfo, which the halo button reads
            // later; selectTeam must be a valid index into MyGarrisonList.
            _m_TeampUserInfo = Singleton<WorldMapMgr>.instance.MyGarrisonList[selectTeam];
            var list = _m_TeampUserInfo.getGarrisonTeam();
            // The total is reset here so that choosing a team again does not add to the old sum.
            soldierNum = 0;
            for (int i = 0; i < teamDetailItemList.Count; i++)
            {
                int tempID = i;
                // Heroes are matched to slots by getPos(), not by list order. A slot with no hero
                // at that position gets null and adds 0 soldiers.
                var hero = list.Find(x => x.getPos() == tempID);
                teamDetailItemList[i].InitInfo(hero);
                soldierNum += hero != null ? hero.getSoldiers() : 0;
            }
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtArmyNum, soldierNum);
            _m_TeamDetailSiegeItem.InitInfoGarrison(_m_TeampUserInfo.getOrdnanceType(), _m_TeampUserInfo.getOrdnanceLevel());
            _m_TeamSkillItem1.InitSkill(_m_TeampUserInfo.getSkillOne(), _m_TeampUserInfo.getSkillOneLv());
            _m_TeamSkillItem2.InitSkill(_m_TeampUserInfo.getSkillTwo(), _m_TeampUserInfo.getSkillTwoLv());
            RefreshHalo(_m_TeampUserInfo.getHalos());
        }
        #endregion
        
        protected override void _onShowWnd()
        {
            RefreshWinInfo();
        }

        private void RefreshWinInfo()
        {
            selectTeam = 0;
            InitTeamItem();
            InitTeamDetailItem();
        }

        public void SelectTeamChg(int _teamID)
        {
            // Choosing the team that is already selected does nothing, so the details are not
            // rebuilt for no reason.
            if (selectTeam != _teamID)
            {
                selectTeam = _teamID;
                InitTeamDetailItem();
                for (int i = 0; i < Singleton<WorldMapMgr>.instance.MyGarrisonList.Count; i++)
                {
                    teamListItemList[i].SelectShow(_teamID);
                }
            }
        }

        protected override void _onHideWnd()
        {
            // On hide, the world map menu state is set back to None.
            GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.None,Vector2.zero,WorldMapMenuResType.None);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // Discarding clears the wrapper lists and discards the siege and skill wrappers, then
            // nulls them so a repeated discard skips them.
            _m_HaloItemList.Clear();
            teamListItemList.Clear();
            teamDetailItemList.Clear();
            _m_ShowHalo.Clear();
            if (_m_TeamDetailSiegeItem != null)
            {
                _m_TeamDetailSiegeItem.discard();
                _m_TeamDetailSiegeItem = null;
            }
            if (_m_TeamSkillItem1 != null)
            {
                _m_TeamSkillItem1.discard();
                _m_TeamSkillItem1 = null;
            }

            if (_m_TeamSkillItem2 != null)
            {
                _m_TeamSkillItem2.discard();
                _m_TeamSkillItem2 = null;
            }
        }
        /// <summary>
        /// Builds the halo row from the team's own halo keys first, then fills the rest with keys
        /// 1, 2, 3 and so on that are not already in it, until the row is full. For example, with 3
        /// slots and team halos [5], the row shows [5, 1, 2].
        /// </summary>
        private void RefreshHalo(List<int> _haloList)
        {
            _m_ShowHalo.Clear();
            _m_ShowHalo.AddRange(_haloList);
            if (_m_ShowHalo.Count < wnd.haloItemList.Count)
            {
                for (int i = 0; i < HaloDocTable.Count; i++)
                {
                    if(!_m_ShowHalo.Contains(i+1))
                        _m_ShowHalo.Add(i + 1);
                    if (_m_ShowHalo.Count >= wnd.haloItemList.Count)
                        break;
                }
            }
            for(int i=0;i<wnd.haloItemList.Count;i++) {
                var haloDoc = HaloDocTable.HaloDocsByKey(_m_ShowHalo[i]);
                // Each item also gets the team's own list and false; the halo grid calls the same
                // method with true.
                _m_HaloItemList[i].InitializeInfo(haloDoc,_haloList,false); 
            }
        }
        
        /// <summary>
        /// 初始化小队详情
        /// </summary>
        private void InitHeroInfo()
        {

            // Each wrapper list is filled from the matching mono list only while it is empty. The
            // siege and skill wrappers below are created every time this runs.
            if (teamDetailItemList.Count == 0)
            {
                for (int i = 0; i < wnd.teamDetailItemList.Count; i++)
                {
                    teamDetailItemList.Add(new GUIWndGarrisonHeroItem(wnd.teamDetailItemList[i]));
                }
            }

            if (teamListItemList.Count == 0)
            {
                for (int i = 0; i < wnd.teamListItemList.Count; i++)
                {
                    teamListItemList.Add(new GUIWndGarrisonListItem(wnd.teamListItemList[i]));
                }
            }

            if (_m_HaloItemList.Count == 0)
            {
                for (int i = 0; i < wnd.haloItemList.Count; i++)
                {
                    _m_HaloItemList.Add(new GUIWndHaloItem(wnd.haloItemList[i]));
                }
            }
            _m_TeamDetailSiegeItem = new GUIWndTeamDetailSiegeItem(wnd.teamDetailSiegeItem);
            _m_TeamSkillItem1=new GUIWndTeamSkillItem(wnd.teamSkillItem1);
            _m_TeamSkillItem2=new GUIWndTeamSkillItem(wnd.teamSkillItem2);
        }

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        private void BtnSendBackOnClick(GameObject _go)
        {
            // The selected tab index is sent as the team id; the callback handles the reply code.
            Singleton<WorldMapMgr>.instance.RequestTeamRepatriatedRes(selectTeam, TeamRepatriatedReCallBack);
        }

        private void BtnHaloOnClick(GameObject _go)
        {
            if (_m_TeampUserInfo != null)
            {
                SLGBasicUIWnd<GUIWndHaloOverview, GUIMonoHaloOverview>.instance.ShowWnd(_m_TeampUserInfo.getHalos());
            }
        }

        private void TeamRepatriatedReCallBack(int _code)
        {
            // Code 0 means the team was withdrawn: a tip is shown and the window closes.
            if (_code == 0)
            {
                //撤军成功
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SoldierPassive"));
                
                hideWnd();
            }
            else
            {
                // Any other code shows a state-change tip and asks for the garrison list again,
                // since the list here may be out of date.
                SLGBasicUIWnd<GUIWndTipMessage,GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HelpDefenseChangeState"));
                //请求一次驻军信息
                Singleton<WorldMapMgr>.instance.RequestGetGarrisonList(GetGarrisonListCallBack);
            }
        }

        private void GetGarrisonListCallBack()
        {
            // If no garrisons are left, the window closes; otherwise RefreshWinInfo rebuilds it
            // with the selection back at team 0.
            if (Singleton<WorldMapMgr>.instance.MyGarrisonList.Count == 0)
            {
                hideWnd();
            }
            else
            {
                RefreshWinInfo();
            }
        }
    }
}
