/*
 * Drives the popup for upgrading or unlocking one talent node, for either the interior or the
 * military talent line. Child widgets and button handlers are built in _onWndInitDone, so Init
 * must come after it; Init then loads the node's model and icons and calls RefreshScienceInfo,
 * which sets the counts, the button states and the current and next effect texts. The upgrade
 * handler checks the cost held in needNum and sends an upgrade request to the server. While the
 * window is shown it listens for the upgrade callback and reruns Init with the stored ids, so the
 * panel reflects the new level.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	/// <summary>
	/// 天賦節點升級.
	/// </summary>
	public partial class GUIWndPlayerTalentUpgrade : SLGBasicUIWnd<GUIWndPlayerTalentUpgrade, GUIMonoPlayerTalentUpgrade>
	{
		#region 生命周期方法
		public GUIWndPlayerTalentUpgrade() : base( EALUIWndLayer.ADDITION ) { }

		protected override string		_monoAssetPath
		{
			get { return GUIMonoPlayerTalentUpgrade.assetPath; }
		}

		protected override string		_monoObjName
		{
			get { return GUIMonoPlayerTalentUpgrade.objName; }
		}

		protected override ALResourceCore	_resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		/// <summary>
		/// 当场景窗口初始化完成时。你可以重写本方法.
		/// </summary>
		protected override void		_onWndInitDone()
		{
			if ( null == wnd )
			{
				return;
			}

			// Init and RefreshScienceInfo use these wrappers without null checks, so they must
			// exist before Init is called.
			iconWin = new GUIWndScienceResearchIcon( wnd.icon );
			unlockDescWin = new GUIWndTalenthUnlockDesc( wnd.unlockDesc );

			lordIcon = new WCGGuiWndSprite( wnd.lordIcon );
			needIcon = new WCGGuiWndSprite( wnd.needIcon );

			wnd.closeBtn.combineBtnClick( this._onClickCloseBtn );
			wnd.talentInfoBtn.combineBtnClick( this._onClickInfoBtn );
			wnd.upgradeBtn.combineBtnClick( this._onClickUpgradeBtn );
			// Both the upgrade button and the unlock object go to the same handler, which tells
			// upgrade and unlock apart by needNum.
			wnd.unlockGo.combineBtnClick( this._onClickUpgradeBtn );
		}

		protected override void _onShowWnd()
		{
			// The listener is added on show and removed on hide, so a hidden window does not
			// refresh itself on upgrade replies.
			SlgMsgSend.RegisterMsg( SlgMsgType.UPGRADE_TALENT_CALLBACK,_onResetCallBack );
		}

		protected override void _onHideWnd()
		{
			SlgMsgSend.UnregisterMsg( SlgMsgType.UPGRADE_TALENT_CALLBACK,_onResetCallBack );
		}

		protected override void	_onReset()
		{
			if ( null != lordIcon )
			{
				// Only the textures are released here; the sprite wrappers remain for reuse, and
				// _onDiscard destroys them.
				lordIcon.discardTexture();
			}
			if ( null != needIcon )
			{
				needIcon.discardTexture();
			}
		}

		/// <summary>
		/// 析构方法.
		/// </summary>
		protected override void		_onDiscard()
		{
			{
				if ( null != iconWin )
				{
					iconWin.discard();
					iconWin = null;
				}
				if ( null != unlockDescWin )
				{
					unlockDescWin.discard();
					unlockDescWin = null;
				}
				if ( lordIcon != null )
				{
					lordIcon.discard();
					lordIcon = null;
				}
				if ( needIcon != null )
				{
					needIcon.discard();
					needIcon = null;
				}
			}
		}

		#endregion // 生命周期方法



		#region 接口方法和成员
		/// <summary>
		/// Stores the id and line flag that the callback later reuses, then fetches the model from
		/// LordModel. The item chosen by the flag supplies one icon that is set on both the
		/// owned-count sprite and the cost sprite.
		/// </summary>
		public void Init( int _scienceId, bool _isIterior )
		{
			isIterior = _isIterior;
			scienceId = _scienceId;
			currentModel = LordModel.instance.GetScienceItemModelBySciencId( scienceId );
			var iconId = isIterior ? 50 : 49;
			var item = ItemTable.ItemsByKey( iconId );
			lordIcon.setTexture( item.Icon( 0 ).Value.MainId,item.Icon( 0 ).Value.SubId );
			needIcon.setTexture( item.Icon( 0 ).Value.MainId,item.Icon( 0 ).Value.SubId );

			RefreshScienceInfo( scienceId );
		}

		/// <summary>
		/// 刷新科技顯示 .
		/// </summary>
		/// <param name="scienceId"></param>
		private void RefreshScienceInfo( int scienceId )
		{
			// needNum comes from LordModel.IsCanUpgrade. A value above zero is treated as the
			// upgrade cost, and zero or below as no payable cost.
			needNum = LordModel.instance.IsCanUpgrade( scienceId );
			iconWin.InitWin( currentModel.GetIconModel() );
			if ( !currentModel.IsUnLock() )
			{
				unlockDescWin.SetVisible( true );
				unlockDescWin.InitWin( currentModel );
			}
			else
			{
				unlockDescWin.SetVisible( false );
			}
			var lordNum = isIterior ? LordModel.instance.IteriorNum : LordModel.instance.MilitaryNum;
			var numColor = needNum <= lordNum ? DmConstant.DmColorResItemBase : DmConstant.DmColorRed;
			ALUGUICommon.setLabelTxt( wnd.lordNumTxt, lordNum );
			ALUGUICommon.setLabelTxt( wnd.needNumTxt, ItemMgr.instance.GetBasicNeedCount( lordNum,needNum ) );

			// The unlock object shows only for a locked node with no positive cost. The upgrade
			// button shows only below the level limit with a positive cost. The max marker shows
			// at or above the limit.
			ALUGUICommon.setGameObjEnable( wnd.unlockGo, !currentModel.IsUnLock() && !(needNum > 0) );
			ALUGUICommon.setGameObjEnable( wnd.upgradeBtn, currentModel.RefData.ScienceLv < currentModel.TypeRefData.ScienceLvLimt && needNum > 0 );
			ALUGUICommon.setGameObjEnable( wnd.maxGo, currentModel.RefData.ScienceLv >= currentModel.TypeRefData.ScienceLvLimt );

			var detailValue = currentModel.GetDescModel();
			// There are three layouts. At level 0 or below, only the next panel is shown, holding
			// the effect of the following doc. At or past the limit, the next panel holds the
			// current doc's effect under the full-effect heading. Otherwise both panels are shown,
			// one for the current doc and one for the following doc.
			if(currentModel.RefData.ScienceLv <= 0)
			{
				ALUGUICommon.setLabelTxt( wnd.nextInfo.contentTxt, SLGLanguageSqlite.instance.GetLanguage( "LowerEffect" ) );
				// The following level's effect is read from detail id plus one, which relies on
				// consecutive levels having consecutive ids.
				SetInfo(wnd.nextInfo,detailValue.Id+1, detailValue.DescTxt, detailValue.SciencePlusType);
				ALUGUICommon.setGameObjEnable( wnd.nextInfo.rootGo, true );
				ALUGUICommon.setGameObjEnable( wnd.curInfo.rootGo, false );
			}
			else
			{
				if(currentModel.RefData.ScienceLv >= currentModel.TypeRefData.ScienceLvLimt)
				{
					ALUGUICommon.setLabelTxt( wnd.nextInfo.contentTxt, SLGLanguageSqlite.instance.GetLanguage( "Full_scale_effect" ) );
					SetInfo(wnd.nextInfo,detailValue.Id, detailValue.DescTxt, detailValue.SciencePlusType);
					ALUGUICommon.setGameObjEnable( wnd.nextInfo.rootGo, true );
					ALUGUICommon.setGameObjEnable( wnd.curInfo.rootGo, false );
				}
				else
				{
					ALUGUICommon.setLabelTxt( wnd.curInfo.contentTxt, SLGLanguageSqlite.instance.GetLanguage( "CurrentEffect" ) );
					ALUGUICommon.setLabelTxt( wnd.nextInfo.contentTxt, SLGLanguageSqlite.instance.GetLanguage( "LowerEffect01" ) );
					SetInfo( wnd.curInfo, detailValue.Id, detailValue.DescTxt, detailValue.SciencePlusType );
					SetInfo( wnd.nextInfo, detailValue.Id+1, detailValue.DescTxt, detailValue.SciencePlusType );
					ALUGUICommon.setGameObjEnable( wnd.nextInfo.rootGo, true );
					ALUGUICommon.setGameObjEnable( wnd.curInfo.rootGo, true );
				}
			}
		}

		/// <summary>
		/// The label joins the localized description with the value, using the same flat-or-percent
		/// rule as the bonus list rows.
		/// </summary>
		private void SetInfo(GUIMonoTalentAttributeInfo _info, int _id, string _des,EnumSciencePlusType _type)
		{
			var isValue = false;
			var value = GetValue(_type, _id, out isValue);
			if (isValue)
			{
				ALUGUICommon.setLabelTxt(_info.nameTxt, SLGLanguageSqlite.instance.getLanguage(_des) + value);
			}
			else
			{
				ALUGUICommon.setLabelTxt(_info.nameTxt, SLGLanguageSqlite.instance.getLanguage(_des) + StringUtil.StringBuild(value.ToString("f2"), "%"));
			}
		}

		/// <summary>
		/// Same conversion as the list item: non-flat values are divided by 100 (250 becomes 2.5),
		/// flat values pass through, and unknown types give 0 as a percentage.
		/// </summary>
		private float GetValue(EnumSciencePlusType type, int id,out bool isValue)
		{
			var value = 0.0f;
			switch (type)
			{
				case EnumSciencePlusType.PassiveSkill:
					var passRefData = PassiveSkillDocTable.PassiveSkillDocsByKey(id);
					value = passRefData.BuffValueType != EnumBuffValueType.Value ? passRefData.Value / 100.0f : passRefData.Value;
					isValue = passRefData.BuffValueType == EnumBuffValueType.Value;
					return value;
				case EnumSciencePlusType.BuildingBuff:
					var buildingRefData = BuildingBuffDocTable.BuildingBuffDocsByKey(id);
					value = buildingRefData.BuffValueType != EnumBuffValueType.Value ? buildingRefData.BuffValue / 100.0f : buildingRefData.BuffValue;
					isValue = buildingRefData.BuffValueType == EnumBuffValueType.Value;
					return value;
				case EnumSciencePlusType.PlayerBuff:
					var playerRefData = PlayerBuffDocTable.PlayerBuffDocsByKey(id);
					value = playerRefData.BuffValueType != EnumBuffValueType.Value ? playerRefData.BuffValue / 100.0f : playerRefData.BuffValue;
					isValue = playerRefData.BuffValueType == EnumBuffValueType.Value;
					return value;
				default:
					isValue = false;
					return value;
			}
		}

		#region 按钮回调
		private void _onClickCloseBtn( GameObject go )
		{
			this.hideWnd();
		}

		private void _onClickUpgradeBtn( GameObject go )
		{
			// The affordability check runs first: owning 3 against a cost of 5 gives 3 - 5 < 0 and
			// shows the line-specific shortage tip. A cost of zero or less shows the unlock tip.
			// Neither case sends a request.
			if (isIterior)
			{
				if (LordModel.instance.IteriorNum - needNum < 0)
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo( SLGLanguageSqlite.instance.GetLanguage( "NOTalent1" ) );
					return;
				}
				else if(needNum <= 0)
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo( SLGLanguageSqlite.instance.GetLanguage( "UnlockTalent" ) );
					return;
				}
			}
			else
			{
				if (LordModel.instance.MilitaryNum - needNum < 0)
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo( SLGLanguageSqlite.instance.GetLanguage( "NOTalent2" ) );
					return;
				}
				else if(needNum <= 0)
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo( SLGLanguageSqlite.instance.GetLanguage( "UnlockTalent" ) );
					return;
				}
			}
			if(needNum > 0)
			{
				// The server request carries 1 for the interior line and 2 otherwise, along with
				// the node's reference id.
				var _type = isIterior ? 1 : 2;
				WCGGSClientListener.instance.sendMesByLog( Writer_013_MainCity.make_013_003_UpTalent(currentModel.RefData.Id, _type) );
			}
		}

		private void _onClickInfoBtn( GameObject go )
		{
			// The info window is shown before InitWnd, and both calls receive the same model and
			// line flag that this window holds.
			this.hideWnd();
			SLGBasicUIWnd<GUIWndPlayerTalentBonus, GUIMonoPlayerTalentBonus>.instance.showWnd();
			SLGBasicUIWnd<GUIWndPlayerTalentBonus, GUIMonoPlayerTalentBonus>.instance.InitWnd(currentModel,isIterior);
		}

		//响应 UPGRADE_TALENT_CALLBACK
		private void _onResetCallBack(object _objs)
		{
			// Init fetches the model again rather than reusing currentModel, so the refreshed
			// panel uses the data held after the upgrade.
			this.Init( scienceId,isIterior );
		}

		#endregion // 按钮回调
		#endregion // 接口方法和成员

	}
}
