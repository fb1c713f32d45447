/*
 * A popup listing siege apparatus for one team. On show it sends UPDATE_TEAM_SELECTCLOSEDBATTLE
 * with null and UPDATE_TEAM_SELECTBATTLEAPPARATUS with true. On hide it sends the latter with
 * false, so listeners can track whether the panel is open. While shown, any
 * UPDATE_TEAM_ORDNANCECHG message closes the window. ShowWin pairs each item widget with the
 * apparatus at the same position in ApparatusModel's list.
 */
using GarvaFen;
using SLGGame.ClientData;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndSiegeEquipment : SLGBasicUIWnd<GUIWndSiegeEquipment, GUIMonoSiegeEquipment>
    {
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoSiegeEquipment.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoSiegeEquipment.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        public GUIWndSiegeEquipment()
            : base(EALUIWndLayer.ADDITION)
        {
            // The list is created in the constructor so _onWndInitDone and _onDiscard can use it.
            siegeEquipMentItemList = new List<GUIWndSiegeEquipMentItem> { };
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, null);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLEAPPARATUS, true);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLEAPPARATUS, false);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
        }

        private void UpdateTeamOrdnancechg(object _objs)
        {
            // The payload is ignored, so any ordnance change hides the window.
            hideWnd();
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            siegeEquipMentItemList.Clear();
        }

        public void ShowWin(int _selectTeam)
        {
            showWnd();
            // The loop runs over the item widgets, so apparatusList must hold at least that many
            // entries. With 4 widgets, entries 0 to 3 are read.
            for (int i = 0; i < siegeEquipMentItemList.Count; i++)
            {
                siegeEquipMentItemList[i].InitializeInfo(Singleton<ApparatusModel>.instance.apparatusList[i],_selectTeam);
            }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClose, BtnClosedOnClick);
            // One item wrapper is created per mono entry, in the same order as apparatusList.
            for (int i = 0; i < wnd.gUIMonoSiegeEquipMentItem.Count; i++)
            {
                siegeEquipMentItemList.Add(new GUIWndSiegeEquipMentItem(wnd.gUIMonoSiegeEquipMentItem[i]));
            }
        }

        private void BtnClosedOnClick(UnityEngine.GameObject _go)
        {
            hideWnd();
        }
    }
}
