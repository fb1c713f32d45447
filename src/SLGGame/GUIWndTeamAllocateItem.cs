/*
 * Drives one hero's row in a team troop-allocation window: a hero icon, a soldier-type picker with
 * left and right arrows, and a slider that sets how many troops the hero takes. InitInfo loads the
 * row and SetArmyInfo redraws it from _m_SoilderID, _m_Troop and maxNum. Slider moves and arrow
 * clicks move troops between this row and the shared reserve in GUIWndTeamAllocate.instance, then
 * broadcast UPDATE_TEAMTROOPS_CHANGE with the troop and weight change. An
 * UPDATE_TEAM_SINGLESOLIDER message for the same hero replaces the row's soldier type and count
 * from outside.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using UnityEngine.Events;
using static SLGGame.HeroModule;
using InventoryModule;
using GC2GS;

namespace SLGGame
{
	public partial class GUIWndTeamAllocateItem : GarvaFen._ATALBasicUISubWnd<GUIMonoTeamAllocateItem>
	{
		public GUIWndTeamAllocateItem(GUIMonoTeamAllocateItem _wnd) : base(_wnd)
		{
			// The list and the outgoing info object are created once and reused for the row's
			// lifetime.
			_m_SoliderIDList = new List<int>();
			_m_ActorSoldierInfo = new GC2GS_ActorSoldierInfo();
			gUIWndHeroIconItem = new GUIWndHeroIconItem(wnd.heroIconItem);
			armIcon = new WCGGuiWndSprite(wnd.imgSoldierIcon);
			soldierFrameIcon = new WCGGuiWndSprite(wnd.imgSoldierFrame);
		}

		protected override void _onWndInitDone()
		{
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnLeft, BtnLeftOnClick);
			GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnRifht, BtnRifhtOnClick);
		}

		protected override void _onShowWnd()
		{
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SINGLESOLIDER, UpdateEquipsolider);
			// Listeners are added on show and removed on hide, so a hidden row ignores slider
			// moves and soldier updates.
			wnd.sldQuantity.onValueChanged.AddListener(SliderSelectNum_OnValueChange);
		}

		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SINGLESOLIDER, UpdateEquipsolider);
			// RemoveAllListeners clears every listener on the slider, including any added outside
			// this class.
			wnd.sldQuantity.onValueChanged.RemoveAllListeners();
		}
		
		protected override void _onDiscard()
		{
			if (armIcon != null)
			{
				armIcon.discard();
			}
			if (soldierFrameIcon != null)
			{
				soldierFrameIcon.discard();
			}
			armIcon = null;
			soldierFrameIcon = null;
			if(gUIWndHeroIconItem != null)
			{
				// Discard frees all three sprite wrappers and nulls them, while _onReset below
				// only drops the two textures and keeps the wrappers usable.
				gUIWndHeroIconItem.discard();
				gUIWndHeroIconItem = null;
			}
		}

		protected override void _onReset()
		{
			if (armIcon != null)
			{
				armIcon.discardTexture();
			}
			if (soldierFrameIcon != null)
			{
				soldierFrameIcon.discardTexture();
			}
		}

		private void SliderSelectNum_OnValueChange(float _value)
		{
			// Example: maxNum 1000, oldNum 200, slider at 0.35 gives _troopNum 350 and _delta 150.
			int _troopNum = Mathf.RoundToInt(_value * maxNum);
			int _delta = _troopNum - oldNum;

			/// 初始化
			if(_delta == 0)
			{
				return;
			}

			int _backup = GUIWndTeamAllocate.instance.GetBackupsCanUseArm(_m_SoilderID);

			// The gain is capped by the reserve. With a reserve of 100 the 150 above becomes 100,
			// so the label shows 300.
			_delta = Mathf.Min(_delta, _backup);

			if (_delta >= 0 && _backup <= 0)
			{
				// Bail-out path: the delta is non-negative but the reserve holds nothing to give,
				// so the slider snaps back to the last committed count. The ratio is computed in
				// floating point.
				wnd.sldQuantity.value = oldNum / maxNum;
				return;
			}

			int _hasArmyNum = oldNum + _delta;

			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtHasSoldierQuantity, _hasArmyNum);

			float _weight = BattleTeamMgr.instance.GetSingleArmyWeight(_m_SoilderID);
			float _weightDelta = _delta * _weight;

			_m_Troop = oldNum = _hasArmyNum;
			// The reserve is updated by the same _delta. The message carries _delta and the
			// negated weight change, e.g. 100 troops at weight 2 sends -200.
			GUIWndTeamAllocate.instance.AddBackupsCanUseArm(_m_SoilderID, _delta);
			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAMTROOPS_CHANGE, new SlgMsgTeamTroopsChg(_delta, -_weightDelta));
		}

		private void UpdateEquipsolider(System.Object _objs)
		{
			// The cast throws if the message payload is not an AllotSoliderInfo.
			AllotSoliderInfo allotSoliderInfo = (AllotSoliderInfo)_objs;
			if(_m_HeroID ==  allotSoliderInfo.HeroID)
			{
				/// 兵种 兵力
				_m_SoilderID = allotSoliderInfo.SoliderID;
				_m_Troop = allotSoliderInfo.SoliderNum;
				///设置信息
				SetArmyInfo(1);
			}
		}

		/// <summary>
		/// 设置兵力
		/// </summary>
		public void SetSoliderVale(int _soliderNum)
		{
			/// 当前点的兵力
			_m_Troop = _soliderNum;
			/// 滑动条算法
			selectNum = _soliderNum;
			oldNum = selectNum;
			// The slider shows the troop count as a fraction of maxNum.
			wnd.sldQuantity.value = maxNum == 0 ? 0 : selectNum / maxNum;
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtHasSoldierQuantity, _m_Troop);
		}

		// 设置英雄id
		public void InitInfo(BattleTeamInfo _teamInfo, int _heroID , int _equipID, int _troopNum)
		{
			_m_HeroID = _heroID;
			_m_SoilderID = _equipID;
			_m_Troop = _troopNum;
			//如果为0，则该英雄为不显示，则不去设置
			if(_heroID != 0)
			{
				// actorData is set only here, and SetArmyInfo reads it, so a row whose hero ID is
				// 0 must not be redrawn.
				actorData = RefData.ActorTable.ActorsByKey(_heroID);
				DataHero data = BizHero.GetDataHero(_heroID);
				gUIWndHeroIconItem.SetItemInfo(data.hero_id, data.Level, data.StarLevel);

				// For an auto-battle team the slider is locked and the lock icon is shown.
				wnd.sldQuantity.interactable = !_teamInfo.IsAutoBattleArmy;
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnLock, _teamInfo.IsAutoBattleArmy);

				SetArmyInfo(1);
			}
		}

		private void SetArmyInfo(int _nextID)
		{
			RefData.Actor _actor = RefData.ActorTable.ActorsByKey(_m_SoilderID);
			RefData.SoliderDoc _soliderData = RefData.SoliderDocTable.SoliderDocsByKey(_m_SoilderID);
			ScienceItemModel _scienceModel = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelBySciencId(_soliderData.LevelScienceId);
			RefData.StructGuildFlag _armyFrameTexture = StringUtil.GetArmyFrameTexture(_actor.HeroQuality);

			string _nameAndLevel = SLGLanguageSqlite.instance.GetLanguage(_actor.Name);
			// The science level is appended as "+level" only when a science model exists and its
			// level is nonzero.
			if(_scienceModel != null && _scienceModel.RefData.ScienceLv != 0)
			{
				_nameAndLevel = StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_actor.Name), "+", _scienceModel.RefData.ScienceLv);
			}

			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtSoldierType, TransitionUtil.GetHeroQualityString(_actor.HeroQuality, _nameAndLevel));
			// 兵种
			armIcon.setTexture(_actor.Icon.Value.MainId, _actor.Icon.Value.SubId);
			soldierFrameIcon.setTexture(_armyFrameTexture.MainId, _armyFrameTexture.SubId);
			// 最大兵力
			maxNum = HeroModule.BizHero.GetMaxTroops(_m_HeroID);
			/// 正在选择兵力
			selectNum = _m_Troop;
			oldNum = selectNum;
			/// 滑动条算法
			wnd.sldQuantity.value = maxNum == 0 ? 0 : selectNum / maxNum;
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtMaxSoldierQuantity, maxNum);
			/// 拥有兵力
			GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtHasSoldierQuantity, _m_Troop);

			///---当前兵种无法使用
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goTip, BattleTeamMgr.instance.GetCanUseArmy(_soliderData) <= 0 && _m_Troop == 0);


			// 兵种ID
			TransitionUtil.GetHeroArmyKindtypeSoliderID(actorData.ArmyKindtype, ref _m_SoliderIDList);

			// FindIndex gives -1 when the current ID is not in the list. The Clamp calls used with
			// this index keep later lookups in range.
			_m_CurIndex = _m_SoliderIDList.FindIndex(x => x == _m_SoilderID);

			bool _isLeftFilter = _m_SoilderID == _m_SoliderIDList[0];
			bool _isRightFilter = _m_SoilderID == _m_SoliderIDList[_m_SoliderIDList.Count - 1];

			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnLeft, !_isLeftFilter);

			// The right arrow is hidden at the last type. Otherwise it is shown only when
			// SoliderIsLock returns true for the type _nextID steps ahead.
			if(_isRightFilter)
			{
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRifht, false);
			}
			else
			{		
				int _rightIndex = Mathf.Clamp(_m_CurIndex + _nextID, 0, _m_SoliderIDList.Count - 1);
				bool _isLockRight = TransitionUtil.SoliderIsLock(_m_SoliderIDList[_rightIndex]);
				GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnRifht, _isLockRight);
			}

			// The upgrade marker is hidden only when the current type is the top type for the
			// hero's army kind.
			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goArmsUp, TransitionUtil.GetTopSolider(actorData.ArmyKindtype) != _m_SoilderID);
		}


		private void BtnLeftOnClick(GameObject _go)
		{
			// The old type's troops are taken out of both the team and the reserve tallies before
			// the type changes.
			GUIWndTeamAllocate.instance.SetTeamCanUseArm(_m_SoilderID, -_m_Troop);
			GUIWndTeamAllocate.instance.AddBackupsCanUseArm(_m_SoilderID, -_m_Troop);

			float _weight = BattleTeamMgr.instance.GetSingleArmyWeight(_m_SoilderID);
			float _weightDelta = _m_Troop * _weight;

			// At index 0 the Clamp keeps the same type, though the left arrow is hidden there.
			_m_SoilderID = _m_SoliderIDList[Mathf.Clamp(_m_CurIndex - 1, 0, _m_SoliderIDList.Count - 1)];

			// 回退
			int _backupNum = GUIWndTeamAllocate.instance.GetBackupsCanUseArm(_m_SoilderID);

			// The new count is the smaller of the hero's troop cap and the new type's reserve.
			// Example: cap 400, reserve 500 gives 400.
			int _delta = (int)Mathf.Min(HeroModule.BizHero.GetMaxTroops(_m_HeroID), _backupNum);
			GUIWndTeamAllocate.instance.AddBackupsCanUseArm(_m_SoilderID, _delta);

			float _curWeight = BattleTeamMgr.instance.GetSingleArmyWeight(_m_SoilderID);
			float _curWeightDelta = _curWeight * _delta;
			// Only the weight change is sent, with 0 troops. Example: 300 troops at weight 2 (600)
			// swapped for 400 at 1.5 (600) sends 0.
			float _weightDeltaMath = _curWeightDelta - _weightDelta;
			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAMTROOPS_CHANGE, new SlgMsgTeamTroopsChg(0, -_weightDeltaMath));

			GUIWndTeamAllocate.instance.SetTeamCanUseArm(_m_SoilderID, _delta);

			_m_Troop = _delta;

			// 1 is passed so the right-arrow check in SetArmyInfo looks at the index one
			// after the current one.
			SetArmyInfo(1);
		}

		private void BtnRifhtOnClick(GameObject _go)
		{
			int _rightIndex = Mathf.Clamp(_m_CurIndex + 1, 0, _m_SoliderIDList.Count - 1);
			bool _isLockRight = TransitionUtil.SoliderIsLock(_m_SoliderIDList[_rightIndex]);

			float _weight = BattleTeamMgr.instance.GetSingleArmyWeight(_m_SoilderID);
			float _weightDelta = _m_Troop * _weight;

			// The swap goes ahead only when SoliderIsLock returns true for the next type.
			// Otherwise only the locked-soldier tip is shown.
			if (_isLockRight)
			{
				GUIWndTeamAllocate.instance.SetTeamCanUseArm(_m_SoilderID, -_m_Troop);
				GUIWndTeamAllocate.instance.AddBackupsCanUseArm(_m_SoilderID, -_m_Troop);

				_m_SoilderID = _m_SoliderIDList[_rightIndex];

				// 回退
				int _backupNum = GUIWndTeamAllocate.instance.GetBackupsCanUseArm(_m_SoilderID);
				int _delta = (int)Mathf.Min(HeroModule.BizHero.GetMaxTroops(_m_HeroID), _backupNum);
				GUIWndTeamAllocate.instance.AddBackupsCanUseArm(_m_SoilderID, _delta);

				float _curWeight = BattleTeamMgr.instance.GetSingleArmyWeight(_m_SoilderID);
				float _curWeightDelta = _curWeight * _delta;
				float _weightDeltaMath = _curWeightDelta - _weightDelta;
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAMTROOPS_CHANGE, new SlgMsgTeamTroopsChg(0, -_weightDeltaMath));

				GUIWndTeamAllocate.instance.SetTeamCanUseArm(_m_SoilderID, _delta);

				_m_Troop = _delta;

				SetArmyInfo(1);
			}
			else
			{
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SoldierLocked"));
			}
		}

		public GC2GS_ActorSoldierInfo GetActorSoldierInfo()
		{
			// Each call overwrites and returns the same instance, so callers holding an earlier
			// result see the new values.
			_m_ActorSoldierInfo.setActorId(_m_HeroID);
			_m_ActorSoldierInfo.setQuanity(_m_Troop);
			_m_ActorSoldierInfo.setType(_m_SoilderID);
			return _m_ActorSoldierInfo;
		}

		public int GetSoldierID()
		{
			return _m_SoilderID;
		}

		public int GetTroop()
		{
			return _m_Troop;
		}
	}
}
