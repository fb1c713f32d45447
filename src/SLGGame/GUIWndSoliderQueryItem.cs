/*
 * Fills one soldier-type row in a query list. Initialize stores the army ID, looks up its actor,
 * soldier doc and current science entry, and sets the name, icon, frame and the lock or count
 * widgets. Initialize draws on the two sprites made in _onWndInitDone, so that must run first;
 * _onReset drops their textures and _onDiscard destroys them. For an unlocked type the free count
 * comes from the Barracks or MagicBarracks building and the injured count from the Hospital. The
 * jump button, shown only for locked types, opens research for the type's level science.
 */
namespace SLGGame
{
	using GarvaFen;
	using SLGGame.RefData;
	using System;
	using UnityEngine;
	using UnityEngine.UI;

	public partial class GUIWndSoliderQueryItem : _ATALBasicUISubWnd<GUIMonoSoliderQueryItem>
	{
		public GUIWndSoliderQueryItem(GUIMonoSoliderQueryItem _wnd) : base(_wnd)
		{
		}

		private void BtnJumpOnClick(GameObject _go)
		{
			// Without an Institute building only a reminder tip shows. Otherwise research opens at
			// the LevelScienceId of the army ID stored by Initialize.
			if (Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute) == null)
			{
				var _text = SLGLanguageSqlite.instance.GetLanguage("RecruitRemind_NoBuild");
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_text);
			}
			else
			{
				SoliderDoc soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(this._m_ArmyID);
				SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceResearch>.instance.ShowWnd(soliderDoc.LevelScienceId);
			}
		}

		/// <summary>
		/// Each sprite is nulled after discarding so that _onReset and a repeat discard skip it.
		/// </summary>
		protected override void _onDiscard()
		{
			if (this._m_ArmyIcon != null)
			{
				this._m_ArmyIcon.discard();
				this._m_ArmyIcon = null;
			}
			if (this._m_FrameIcon != null)
			{
				this._m_FrameIcon.discard();
				this._m_FrameIcon = null;
			}
		}

		private bool Islock(int _soliderID)
		{
			SoliderDoc soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(_soliderID);
			bool _result;
			// RequireId 0 means no requirement and gives true. Otherwise the required science must
			// have a level above 0.
			if (soliderDoc.RequireId != 0)
			{
				ScienceItemModel scienceItemModelBySciencId = Singleton<ScienceModel>.instance.GetScienceItemModelBySciencId(soliderDoc.RequireId);
				_result = (scienceItemModelBySciencId.RefData.ScienceLv > 0);
			}
			else
			{
				_result = true;
			}
			return _result;
		}

		public void Initialize(int _armyID)
		{
			this._m_ArmyID = _armyID;
			// Islock gives true when unlocked, so the lock and the jump button show only when it is
			// false.
			bool unlocked = this.Islock(_armyID);
			Actor actorItemModel = SLGGame.RefData.ActorTable.ActorsByKey(_armyID);
			SoliderDoc soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(_armyID);
			ScienceItemModel currentScienceItemModelBySciencId = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelBySciencId(soliderDoc.LevelScienceId);
			StructGuildFlag armyFrameTexture = StringUtil.GetArmyFrameTexture(actorItemModel.HeroQuality);
			string languageStr = SLGLanguageSqlite.instance.getLanguage(actorItemModel.Name);
			string armyName;
			// The +level suffix appears only when a current science entry exists with a nonzero
			// level; a null entry or level 0 shows the plain name. Level 2 gives the name followed
			// by +2.
			if (currentScienceItemModelBySciencId != null && currentScienceItemModelBySciencId.RefData.ScienceLv != 0)
			{
				armyName = StringUtil.StringBuild(new object[]
				{
					languageStr,
					"+",
					currentScienceItemModelBySciencId.RefData.ScienceLv
				});
			}
			else
			{
				armyName = languageStr;
			}
			string _description = armyName;
			// The name is wrapped by the actor's quality before it is shown.
			ALUGUICommon.setLabelTxt(base.wnd.txtName, TransitionUtil.GetHeroQualityString(actorItemModel.HeroQuality, _description));
			this._m_ArmyIcon.setTexture(actorItemModel.Icon.Value.MainId, actorItemModel.Icon.Value.SubId);
			this._m_FrameIcon.setTexture(armyFrameTexture.MainId, armyFrameTexture.SubId);
			ALUGUICommon.setGameObjEnable(base.wnd.goLock, !unlocked);
			ALUGUICommon.setGameObjEnable(base.wnd.btnJump, !unlocked);
			ALUGUICommon.setGameObjEnable(base.wnd.goFree, unlocked);
			ALUGUICommon.setGameObjEnable(base.wnd.goInjured, unlocked);
			if (unlocked)
			{
				// Both branches follow one pattern: BarracksType picks the building that supplies
				// the usable model. A missing building shows 0 and leaves _m_RecruitOrCureModel
				// unchanged.
				if (soliderDoc.BarracksType == EnumBarracksType.Barracks)
				{
					ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
					if (armyBuildingModel != null)
					{
						this._m_RecruitOrCureModel = armyBuildingModel.GetCanUseArmyModel(_armyID);
					}
					ALUGUICommon.setLabelTxt(base.wnd.txtFree, (armyBuildingModel != null) ? this._m_RecruitOrCureModel.soliderNum : 0);
				}
				else
				{
					ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks) as ArmyBuildingModel;
					if (armyBuildingModel != null)
					{
						this._m_RecruitOrCureModel = armyBuildingModel.GetCanUseArmyModel(_armyID);
					}
					ALUGUICommon.setLabelTxt(base.wnd.txtFree, (armyBuildingModel != null) ? this._m_RecruitOrCureModel.soliderNum : 0);
				}
				// The same field is overwritten with the wounded model here, so the free count
				// must be written before this lookup. Afterwards the field holds the Hospital
				// data.
				ArmyBuildingModel armyBuildingModel2 = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital) as ArmyBuildingModel;
				if (armyBuildingModel2 != null)
				{
					this._m_RecruitOrCureModel = armyBuildingModel2.GetWoundedModel(_armyID);
				}
				ALUGUICommon.setLabelTxt(base.wnd.txtInjured, (armyBuildingModel2 != null) ? this._m_RecruitOrCureModel.soliderNum : 0);
			}
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			// Only the shown textures are dropped; the sprite wrappers stay for the next
			// Initialize.
			if (this._m_ArmyIcon != null)
			{
				this._m_ArmyIcon.discardShowTexture();
			}
			if (this._m_FrameIcon != null)
			{
				this._m_FrameIcon.discardShowTexture();
			}
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onWndInitDone()
		{
			// The sprites are made here rather than in the constructor, so Initialize before this
			// point would find them null.
			this._m_ArmyIcon = new WCGGuiWndSprite(base.wnd.imgIcon);
			this._m_FrameIcon = new WCGGuiWndSprite(base.wnd.imgFrame);
			ALUGUICommon.combineBtnClick(base.wnd.btnJump, new Action<GameObject>(this.BtnJumpOnClick));
		}
	}
}
