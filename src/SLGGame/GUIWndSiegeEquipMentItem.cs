/*
 * Drives one siege-equipment row: InitializeInfo stores the apparatus model and the selected team
 * index, writes the name and icon, and chooses which of the discharge, equip, replace and
 * development buttons show. The click handlers bound in _onWndInitDone read those two stored
 * fields, so InitializeInfo must run before any click. Equip, discharge and replace first refuse
 * with a status tip when a team is not marching-free, then send a BattleTeamMgr request whose
 * callback plays a sound and shows a success tip. The icon sprite is made in the constructor;
 * reset releases its texture and discard destroys it.
 */
namespace SLGGame
{
	using GarvaFen;
	using Entitas;
	using SLGGame.RefData;
	using System;
	using UnityEngine;
	using UnityEngine.UI;

	public partial class GUIWndSiegeEquipMentItem : _ATALBasicUISubWnd<GUIMonoSiegeEquipMentItem>
	{
		/// <summary>
		/// The sprite wrapper is built once per row; _onReset only drops its texture, so the same
		/// wrapper is reused by every later InitializeInfo.
		/// </summary>
		public GUIWndSiegeEquipMentItem(GUIMonoSiegeEquipMentItem _wnd) : base(_wnd)
		{
			this._apparatusIcon = new WCGGuiWndSprite(base.wnd.imgSiegeEquipMent);
		}

		/// <summary>
		/// The field is nulled after discarding so that a later _onReset or repeat discard skips
		/// it.
		/// </summary>
		protected override void _onDiscard()
		{
			if (this._apparatusIcon != null)
			{
				this._apparatusIcon.discard();
			}
			this._apparatusIcon = null;
		}

		private void BtnDevelopmentOnClick(GameObject _go)
		{
			// Opens the apparatus window with the Ordnance building info and this row's model;
			// InitializeInfo shows this button only when the level is 0.
			BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
			SLGBasicUIWnd<GUIWndBuildingApparatusNew, GUIMonoBuildingApparatusNew>.instance.OpenWnd(buildingInfoByBuildingType, this._m_ApparatusItemmode);
		}

		private void BtnDischargeOnClick(GameObject _go)
		{
			// A busy team gets a tip built from its own status key and no request is sent.
			BattleTeamInfo battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(this._lockSelectTeam);
			if (!battleTeamInfo.IsMarchingFree())
			{
				var _text = SLGLanguageSqlite.instance.GetLanguage(battleTeamInfo.GetMarchingStatusTip());
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
			}
			else
			{
				Singleton<BattleTeamMgr>.instance.RequestTeamOrdnanceOutBattle(this._lockSelectTeam, new Action(this.DischargeCallBack));
			}
		}

		private void BtnEquipOnClick(GameObject _go)
		{
			BattleTeamInfo battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(this._lockSelectTeam);
			if (!battleTeamInfo.IsMarchingFree())
			{
				var _text = SLGLanguageSqlite.instance.GetLanguage(battleTeamInfo.GetMarchingStatusTip());
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
			}
			else
			{
				BattleTeamMgr instance = Singleton<BattleTeamMgr>.instance;
				int lockSelectTeam = this._lockSelectTeam;
				ArmyApparatus refData = this._m_ApparatusItemmode.RefData;
				// The AppType cast to sbyte is the ordnance ID sent; InitializeInfo compares the
				// same cast value against team 4's OrdnanceID.
				instance.RequestTeamOrdnanceIntoBattle(lockSelectTeam, (sbyte)refData.AppType, new Action(this.EquipCallBack));
			}
		}

		private void BtnReplaceOnClick(GameObject _go)
		{
			// Team 4 skips both busy checks and the confirmation and requests straight away. For
			// any other team the selected team must be free, then the team now holding this type
			// must be free too.
			if (this._lockSelectTeam != 4)
			{
				BattleTeamInfo battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(this._lockSelectTeam);
				if (!battleTeamInfo.IsMarchingFree())
				{
					var _text = SLGLanguageSqlite.instance.GetLanguage(battleTeamInfo.GetMarchingStatusTip());
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
					return;
				}
				int ordnanceIDTeam = Singleton<BattleTeamMgr>.instance.GetOrdnanceIDTeam((sbyte)this._m_ApparatusItemmode.RefData.AppType);
				// When no team holds this type, -1 comes back and nothing is sent; InitializeInfo
				// hides the replace button in that case.
				if (ordnanceIDTeam != -1)
				{
					BattleTeamInfo battleTeamInfo2 = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(ordnanceIDTeam);
					if (!battleTeamInfo2.IsMarchingFree())
					{
						var _text = SLGLanguageSqlite.instance.GetLanguage(battleTeamInfo2.GetMarchingStatusTip());
						SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
						return;
					}
					// The question shows the translated name, the level and the 1-based holder
					// number, so a holder at index 2 reads as team 3.
					string _des = SLGLanguageSqlite.instance.getLanguage("ReplaceAsk", SLGLanguageSqlite.instance.GetLanguage(this._m_ApparatusItemmode.RefData.Appname), this._m_ApparatusItemmode.RefData.AppLv, ordnanceIDTeam + 1);
					SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_des, delegate
					{
						// The fields are read when the player confirms, not when the dialog
						// opened, so an InitializeInfo on this row in between changes what is
						// sent.
						Singleton<BattleTeamMgr>.instance.RequestTeamOrdnanceIntoBattle(this._lockSelectTeam, (sbyte)this._m_ApparatusItemmode.RefData.AppType, new Action(this.ReplaceCallBack));
					}, null, true);
				}
			}
			else
				Singleton<BattleTeamMgr>.instance.RequestTeamOrdnanceIntoBattle(this._lockSelectTeam, (sbyte)this._m_ApparatusItemmode.RefData.AppType, new Action(this.ReplaceCallBack));
		}

		/// <summary>
		/// Reopens the team-edit window, then the siege-equipment window for the stored team.
		/// </summary>
		private void CallBack()
		{
			SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.showWnd(null);
			SLGBasicUIWnd<GUIWndSiegeEquipment, GUIMonoSiegeEquipment>.instance.ShowWin(this._lockSelectTeam);
		}

		/// <summary>
		/// Plays clip 20092 and the unload tip only; this row's buttons are not refreshed here.
		/// </summary>
		private void DischargeCallBack()
		{
			Singleton<PlayAudioMgr>.instance.playOneShotClip(20092, null, Vector3.zero);
			var _text = SLGLanguageSqlite.instance.GetLanguage("UnloadSuccess");
			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
		}

		private void EquipCallBack()
		{
			Singleton<PlayAudioMgr>.instance.playOneShotClip(20092, null, Vector3.zero);
			var _text = SLGLanguageSqlite.instance.GetLanguage("EquipSuccess");
			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
		}

		public void InitializeInfo(ApparatusItemModel _appInfo, int _selectTeam)
		{
			this._lockSelectTeam = _selectTeam;
			this._m_ApparatusItemmode = _appInfo;
			// Only a level above 0 counts as available. At level 0 the name has no suffix and only
			// the development button shows. At level 3 the name reads as the translated name
			// followed by +3.
			bool _lvAvailable = _appInfo.RefData.AppLv > 0;
			string _description = (!_lvAvailable) ? SLGLanguageSqlite.instance.GetLanguage(_appInfo.RefData.Appname) : StringUtil.StringBuild(new object[]
			{
			SLGLanguageSqlite.instance.GetLanguage(_appInfo.RefData.Appname),
			"+",
			_appInfo.RefData.AppLv
			});
			ALUGUICommon.setLabelTxt(base.wnd.txtName, _description);
			Actor actorItemModel = SLGGame.RefData.ActorTable.ActorsByKey(_appInfo.RefData.ActorId);
			RefIcon.SetIcon(this._apparatusIcon, actorItemModel.Icon.Value.MainId, actorItemModel.Icon.Value.SubId);
			ALUGUICommon.setGameObjEnable(base.wnd.btnDevelopment, !_lvAvailable);
			if (_lvAvailable)
			{
				// For any team but 4, GetOrdnanceIDTeam returns the team index holding this type,
				// or -1. With team 1 selected: holder 1 shows discharge; holder -1 shows equip;
				// holder 2 shows replace and the tip for team 3.
				if (_selectTeam != 4)
				{
					int ordnanceIDTeam = Singleton<BattleTeamMgr>.instance.GetOrdnanceIDTeam((sbyte)_appInfo.RefData.AppType);
					ALUGUICommon.setGameObjEnable(base.wnd.btnDischarge, ordnanceIDTeam == _selectTeam);
					ALUGUICommon.setGameObjEnable(base.wnd.btnEquip, ordnanceIDTeam == -1);
					ALUGUICommon.setGameObjEnable(base.wnd.btnReplace, ordnanceIDTeam != -1 && ordnanceIDTeam != _selectTeam);
					ALUGUICommon.setGameObjEnable(base.wnd.goEquipTip, ordnanceIDTeam != -1);
					if (ordnanceIDTeam != -1)
					{
						// The key uses the 1-based team number, so holder 0 reads key
						// ArmyApparatusEquipTeam1.
						ALUGUICommon.setLabelTxt(base.wnd.txtEquipTip, SLGLanguageSqlite.instance.GetLanguage("ArmyApparatusEquipTeam" + (ordnanceIDTeam + 1)));
					}
				}
				else
				{
					// Team 4 is checked through its own OrdnanceID, where 0 means empty. A value
					// equal to this type shows discharge, 0 shows equip, and any other value shows
					// replace. The holder tip stays hidden.
					BattleTeamInfo battleTeamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(4);
					ALUGUICommon.setGameObjEnable(base.wnd.btnDischarge, battleTeamInfo.OrdnanceID == (sbyte)_appInfo.RefData.AppType);
					ALUGUICommon.setGameObjEnable(base.wnd.btnEquip, battleTeamInfo.OrdnanceID == 0);
					ALUGUICommon.setGameObjEnable(base.wnd.btnReplace, battleTeamInfo.OrdnanceID != 0 && battleTeamInfo.OrdnanceID != (sbyte)_appInfo.RefData.AppType);
					ALUGUICommon.setGameObjEnable(base.wnd.goEquipTip, false);
				}
			}
			else
			{
				ALUGUICommon.setGameObjEnable(base.wnd.btnDischarge, false);
				ALUGUICommon.setGameObjEnable(base.wnd.btnEquip, false);
				ALUGUICommon.setGameObjEnable(base.wnd.btnReplace, false);
				ALUGUICommon.setGameObjEnable(base.wnd.goEquipTip, false);
			}
		}

		protected override void _onHideWnd()
		{
		}

		/// <summary>
		/// Only the texture is released; the sprite stays for the next SetIcon.
		/// </summary>
		protected override void _onReset()
		{
			if (this._apparatusIcon != null)
			{
				this._apparatusIcon.discardTexture();
			}
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onWndInitDone()
		{
			// Each handler reads _lockSelectTeam and _m_ApparatusItemmode at click time, not at
			// binding time.
			ALUGUICommon.combineBtnClick(base.wnd.btnDischarge, new Action<GameObject>(this.BtnDischargeOnClick));
			ALUGUICommon.combineBtnClick(base.wnd.btnEquip, new Action<GameObject>(this.BtnEquipOnClick));
			ALUGUICommon.combineBtnClick(base.wnd.btnReplace, new Action<GameObject>(this.BtnReplaceOnClick));
			ALUGUICommon.combineBtnClick(base.wnd.btnDevelopment, new Action<GameObject>(this.BtnDevelopmentOnClick));
		}

		/// <summary>
		/// Shows the same EquipSuccess text as EquipCallBack.
		/// </summary>
		private void ReplaceCallBack()
		{
			Singleton<PlayAudioMgr>.instance.playOneShotClip(20092, null, Vector3.zero);
			var _text = SLGLanguageSqlite.instance.GetLanguage("EquipSuccess");
			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
		}
	}
}
