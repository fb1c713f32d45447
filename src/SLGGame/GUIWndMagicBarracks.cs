/*
 * Runs the magic barracks recruit window by wrapping the view's widgets, hooking the buttons and
 * the slider and input listeners, and building the list of soldier ids whose reference doc belongs
 * to the magic barracks. Showing the window picks a current soldier model, then fills the soldier
 * detail panel and either the in-progress panel or the ready-to-recruit panel, and registers
 * message handlers that hiding removes again. The ready panel keeps a recruit count in step
 * between slider and input field, capped by a limit derived from building capacity, and from that
 * count derives resource costs, times and a diamond price. Buttons send recruit or cancel requests
 * to the server, and server callbacks re-read the building model and refresh the panels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	/// <summary>
	/// The generic base supplies the wnd view fields and the static instance accessor that other
	/// windows are reached through as well, such as the confirm and tip windows used below.
	/// </summary>
	public class GUIWndMagicBarracks : SLGBasicUIWnd<GUIWndMagicBarracks, GUIMonoMagicBarracks>
	{
		/// <summary>
		/// Building model for the magic barracks, fetched once at init; recruit requests, the
		/// managing timer and the capacity limit all read it. The cast assumes the lookup returns
		/// an ArmyBuildingModel.
		/// </summary>
		private ArmyBuildingModel buildInfo;
		/// <summary>
		/// Soldier currently selected, null until the first show; most methods below read its
		/// refData without a null check, so it must be set before they run.
		/// </summary>
		private ArmyBuildingModel.RecruitOrCureModel currentSoliderModel;

		/// <summary>
		/// Ids from the five rank tables, kept in table order; entry i drives soliderItemList[i],
		/// and entry 0 is the default selection.
		/// </summary>
		private List<int> soliderIdList;
		/// <summary>
		/// Wrappers built one per view entry in _onWndInitDone, in the same order as the matching
		/// wnd lists so indexes line up.
		/// </summary>
		private List<GUIWndSoliderItem> soliderItemList;
		private List<WCGGuiWndSprite> retrainList;
		private List<WCGGuiWndSprite> beRestrainedList;

		private List<WCGGuiWndSprite> attributeIconList;
		private List<GUIWndSoliderResourceItem> resourcesList;

		/// <summary>
		/// Doc of the current soldier, cached by RefreshSoliderBaseInfo; cost, limit and star
		/// calculations read this field rather than currentSoliderModel.
		/// </summary>
		private SLGGame.RefData.SoliderDoc soliderRefData;
		
		/// <summary>
		/// maxSliderNum is the recruit cap from GetRecruitLimit; currentSliderNum is the count the
		/// slider, the input field and both recruit buttons work with.
		/// </summary>
		private int maxSliderNum = 0, currentSliderNum = 0;
		
		/// <summary>
		/// Both are recomputed by RefreshReadyManageInfo for the current count; currentCostGold is
		/// the diamond price that _refreshDiamond and the complete-immediately button compare
		/// against.
		/// </summary>
		private int upgradeTotalTime = 0, currentCostGold = 0;

		/// <summary>
		/// Set when the input field finishes editing, so that if setting the slider scale raises
		/// the slider's change event, _updateSlider skips that one call instead of rounding the
		/// typed count again.
		/// </summary>
		private bool inputed = false;

		private WCGGuiWndSprite soliderTypeIcon;

		/// <summary>
		/// soliderIdList is not created here; InitBarrackGroup assigns it during init.
		/// </summary>
		public GUIWndMagicBarracks() : base(GarvaFen.EALUIWndLayer.NORMAL)
		{
			soliderItemList = new List<GUIWndSoliderItem>();
			retrainList = new List<WCGGuiWndSprite>();
			beRestrainedList = new List<WCGGuiWndSprite>();
			attributeIconList = new List<WCGGuiWndSprite>();
			resourcesList = new List<GUIWndSoliderResourceItem>();
		}

		/// <summary>
		/// Asset path, object name and resource core are taken from the mono class and the game
		/// resource module for the base class to load the view.
		/// </summary>
		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoMagicBarracks.assetPath;
			}
		}

		protected override string _monoObjName
		{
			get
			{
				return GUIMonoMagicBarracks.objName;
			}
		}

		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}

		protected override void _onWndInitDone()
		{
			// Without a view there is nothing to wrap or bind, so every later step is skipped.
			if (null == wnd) {
				return;
			}
						
			buildInfo = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.MagicBarracks);

			// One wrapper per view entry, so soliderItemList has exactly as many items as
			// wnd.barrackItemList, which InitBarrackGroup relies on when it indexes both lists
			// together.
			for (int iter = 0; iter < wnd.barrackItemList.Count; iter++) {
				GUIWndSoliderItem item = new GUIWndSoliderItem(wnd.barrackItemList [iter]);
				soliderItemList.Add(item);
			}
			for (int i = 0; i < wnd.restrainList.Count; i++) {
				WCGGuiWndSprite sp = new WCGGuiWndSprite(wnd.restrainList [i]);
				retrainList.Add(sp);
			}
			for (int i = 0; i < wnd.beRestrainedList.Count; i++) {
				WCGGuiWndSprite sp = new WCGGuiWndSprite(wnd.beRestrainedList [i]);
				beRestrainedList.Add(sp);
			}
			// Only the icon of each star row is wrapped; index i here is the attribute index 0 to
			// 3 that GetStarAttributeValue and GetStarAttributeIcon switch on.
			for (int i = 0; i < wnd.starsList.Count; i++) {
				WCGGuiWndSprite sp = new WCGGuiWndSprite(wnd.starsList [i].icon);
				attributeIconList.Add(sp);
			}
			for (int i = 0; i < wnd.readyManageInfo.resouceItemList.Count; i++) {
				GUIWndSoliderResourceItem item = new GUIWndSoliderResourceItem(wnd.readyManageInfo.resouceItemList [i]);
				resourcesList.Add(item);
			}
			soliderTypeIcon = new WCGGuiWndSprite(wnd.soliderTypeIcon);

			ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
			ALUGUICommon.combineBtnClick(wnd.readyManageInfo.completeImmediatelyBtn, _onClickCompleteImmediatelyBtn);
			ALUGUICommon.combineBtnClick(wnd.readyManageInfo.doneBtn, _onClickDoneBtn);
			ALUGUICommon.combineBtnClick(wnd.goToBtn, _onClickGoToBtn);
			ALUGUICommon.combineBtnClick(wnd.managingInfo.cancelBtn, _onClickCancelBtn);
			ALUGUICommon.combineBtnClick(wnd.managingInfo.speedBtn, _onClickSpeedBtn);
			
			
			// Slider drags and finished text edits both feed currentSliderNum through their own
			// handlers.
			wnd.readyManageInfo.manageSilder.onValueChanged.AddListener(_updateSlider);
			wnd.readyManageInfo.inputField.onEndEdit.AddListener(_updateInputField);

			// Must run after the wrapper loops above, because it indexes soliderItemList.
			InitBarrackGroup();
		}

		protected override void _onShowWnd()
		{
			// Shows the shared resources window alongside this one; _onHideWnd hides it again.
			GGUIWndResources.instance.showWnd(null);
			

			// On the first show the first listed soldier is selected; on later shows the model for
			// the same id is fetched again so counts reflect changes made while hidden.
			if (currentSoliderModel == null && soliderIdList.Count > 0) {
				currentSoliderModel = buildInfo.GetCanUseArmyModel(soliderIdList [0]);
			} else if (currentSoliderModel != null) {
				currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
			}
			// Base info runs first because it sets soliderRefData, which the ready panel's limit,
			// count and cost calculations read.
			RefreshSoliderBaseInfo();
			RefreshManageOrReadyInfo();
			
			// Each registration here has a matching UnregisterMsg in _onHideWnd with the same
			// handler, so handlers only fire while the window is shown.
			SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
			SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SOLDIER_NUM, onUpdateSoliderNum);
			SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, _cancelbuildingManageCallback);
			SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);

			// A diamond change only updates the price label, while any iron, wood, stone or grain
			// change recomputes the whole cost panel.
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, _refreshCost);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, _refreshCost);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, _refreshCost);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, _refreshCost);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, _refreshCost);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, _refreshCost);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, _refreshCost);
			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, _refreshCost);

			// Each soldier item runs its own unlock check every time the window is shown.
			for(int i = 0; i < soliderItemList.Count; i++) {
				soliderItemList[i].CheckUnlock();
			}
		}

		protected override void _onHideWnd()
		{
			// Mirrors the show step, undoing the resources window and every registration in the
			// same order.
			GGUIWndResources.instance.hideWnd(null);

			SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
			SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SOLDIER_NUM, onUpdateSoliderNum);
			SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, _cancelbuildingManageCallback);
			SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, _refreshCost);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, _refreshCost);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, _refreshCost);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, _refreshCost);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, _refreshCost);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, _refreshCost);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, _refreshCost);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, _refreshCost);

			// 清除武将模型。
			Singleton<ActorExhibitionMgr>.instance.CleanActorExhibition();
		}

		/// <summary>
		/// Frees only sprite textures; the wrappers stay in their lists for reuse, and soldier
		/// items and resource items are not touched here.
		/// </summary>
		protected override void _onReset()
		{
			for (int i = 0; i < retrainList.Count; i++) {
				WCGGuiWndSprite sprite = retrainList [i];
				sprite.discardTexture();
			}

			for (int i = 0; i < beRestrainedList.Count; i++) {
				WCGGuiWndSprite sprite = beRestrainedList [i];
				sprite.discardTexture();
			}
			for (int i = 0; i < attributeIconList.Count; i++) {
				WCGGuiWndSprite sprite = attributeIconList [i];
				sprite.discardTexture();
			}
			if (soliderTypeIcon != null) {
				soliderTypeIcon.discardTexture();
			}
		}

		/// <summary>
		/// Discards every wrapper and empties the lists; soliderTypeIcon is set to null so a later
		/// _onReset skips it.
		/// </summary>
		protected override void _onDiscard()
		{
			for (int i = 0; i < soliderItemList.Count; i++) {
				GUIWndSoliderItem item = soliderItemList [i];
				item.discard();
			}
			soliderItemList.Clear();

			for (int i = 0; i < retrainList.Count; i++) {
				WCGGuiWndSprite sprite = retrainList [i];
				sprite.discard();
			}
			retrainList.Clear();

			for (int i = 0; i < beRestrainedList.Count; i++) {
				WCGGuiWndSprite sprite = beRestrainedList [i];
				sprite.discard();
			}
			beRestrainedList.Clear();
			for (int i = 0; i < attributeIconList.Count; i++) {
				WCGGuiWndSprite sprite = attributeIconList [i];
				sprite.discard();
			}
			attributeIconList.Clear();
			if (soliderTypeIcon != null) {
				soliderTypeIcon.discard();
				soliderTypeIcon = null;
			}
			for (int i = 0; i < resourcesList.Count; i++) {
				GUIWndSoliderResourceItem sp = resourcesList [i];
				sp.discard();
			}
			resourcesList.Clear();
		}

		/// <summary>
		/// Selecting the soldier already shown returns early, which avoids reloading the hero model
		/// and resetting the recruit count.
		/// </summary>
		public void DoChangeSolider(int _id)
		{
			if (currentSoliderModel.refData.Id == _id){
				return;
			}
			currentSoliderModel = buildInfo.GetCanUseArmyModel(_id);
			RefreshSoliderBaseInfo();
			RefreshManageOrReadyInfo();
		}

		/// <summary>
		/// Compares against the current selection, so currentSoliderModel must already be set.
		/// </summary>
		public bool IsSoliderID(int _id){
			if (currentSoliderModel.refData.Id == _id) {
				return true;
			}
			return false;
		}


		/// <summary>
		/// Items past the end of the id list are hidden; for example with 6 view items and 4 ids,
		/// items 0 to 3 show soldiers and items 4 and 5 are hidden.
		/// </summary>
		private void InitBarrackGroup()
		{
			soliderIdList = GetSoliderIdList();
			for (int i = 0; i < wnd.barrackItemList.Count; i++) {
				GUIWndSoliderItem item = soliderItemList [i];
				if (i < soliderIdList.Count) {
					ArmyBuildingModel.RecruitOrCureModel armyInfo = buildInfo.GetCanUseArmyModel(soliderIdList [i]);
					item.showWnd();
					item.InitWnd(armyInfo);
				} else {
					item.hideWnd();
				}
			}
		}

		/// <summary>
		/// Walks the Dwarf, Raider, Wing, Archer and Witch rank tables in that fixed order and
		/// keeps each id whose doc has BarracksType MagicBarracks, so this order sets the item
		/// order and the default selection. An id listed in more than one table is added once per
		/// table.
		/// </summary>
		private List<int> GetSoliderIdList()
		{
			List<int> list = new List<int>();
			int soliderId;
            SLGGame.RefData.SoliderDoc soliderDoc;
			for (int i = 0; i < RefData.GeneralTable.Instance.DwarfRankLength; i++) {
				soliderId = RefData.GeneralTable.Instance.DwarfRank(i);
                soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(soliderId);
				if (soliderDoc.BarracksType == RefData.EnumBarracksType.MagicBarracks) {
					list.Add(soliderId);
				}
			}
			for (int i = 0; i < RefData.GeneralTable.Instance.RaiderRankLength; i++) {
				soliderId = RefData.GeneralTable.Instance.RaiderRank(i);
                soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(soliderId);
				if (soliderDoc.BarracksType == RefData.EnumBarracksType.MagicBarracks) {
					list.Add(soliderId);
				}
			}
			for (int i = 0; i < RefData.GeneralTable.Instance.WingRankLength; i++) {
				soliderId = RefData.GeneralTable.Instance.WingRank(i);
                soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(soliderId);
				if (soliderDoc.BarracksType == RefData.EnumBarracksType.MagicBarracks) {
					list.Add(soliderId);
				}
			}
			for (int i = 0; i < RefData.GeneralTable.Instance.ArcherRankLength; i++) {
				soliderId = RefData.GeneralTable.Instance.ArcherRank(i);
                soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(soliderId);
				if (soliderDoc.BarracksType == RefData.EnumBarracksType.MagicBarracks) {
					list.Add(soliderId);
				}
			}
			for (int i = 0; i < RefData.GeneralTable.Instance.WitchRankLength; i++) {
				soliderId = RefData.GeneralTable.Instance.WitchRank(i);
                soliderDoc = SLGGame.RefData.SoliderDocTable.SoliderDocsByKey(soliderId);
				if (soliderDoc.BarracksType == RefData.EnumBarracksType.MagicBarracks) {
					list.Add(soliderId);
				}
			}
			return list;
		}

		private void _onClickCloseBtn(GameObject _go)
		{
			OnReturn();
		}

		/// <summary>
		/// The cancel request is sent only after the player confirms; the outcome arrives through
		/// CANCEL_MANAGE_BUILDING_CALLBACK.
		/// </summary>
		private void _onClickCancelBtn(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("BarrackRecuitCancel"), () => {
				WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_007_CancelRecruit(buildInfo.BuildingUid));
			});
		}

		/// <summary>
		/// The speed-up window works on the whole building model rather than the selected soldier.
		/// </summary>
		private void _onClickSpeedBtn(GameObject _go)
		{
            QuickSkipUi.OpenSoliderSpeedUpWin(buildInfo, SpeedWinType.RecruitOrCureSpeed);
        }

		private void _onClickDoneBtn(GameObject _go)
		{
			// While the building already has a recruit running, the player is offered the speed-up
			// window instead of a new request.
			if (buildInfo.recruiting != null) {
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("BarracksFunctioning"), () => {
					QuickSkipUi.OpenSoliderSpeedUpWin(buildInfo, SpeedWinType.RecruitOrCureSpeed);
				});
				return;
			}
			// Goes ahead when a positive count is set or when the cap is zero or less; only when a
			// cap exists but the count is zero or less is the empty-recruit tip shown.
			if (currentSliderNum > 0 || maxSliderNum <= 0) {
				if (isResEnough()) {
					// The requested id and count are stored on the building model after sending,
					// alongside the server request.
					WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_006_Recruit(2, this.soliderRefData.Id, currentSliderNum, buildInfo.BuildingUid));
					buildInfo.TempRecruitID = this.soliderRefData.Id;
					buildInfo.TempRecruitNum = currentSliderNum;
				} else {
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ResourceNotEnough"));
				}
			} else {
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RecruitNull"));
			}
		}

		private void _onClickGoToBtn(GameObject _go)
		{
			// The research window is only reachable once the player has an Institute building.
			if (Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Institute) == null) {
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RecruitRemind_NoBuild"));
				return;
			}
			// Soldiers with RequireId 0 need no research, so the button does nothing for them.
			if (currentSoliderModel.refData.RequireId != 0)
            {
                ScienceItemModel model = Singleton<ScienceModel>.instance.GetScienceItemModelBySciencId(currentSoliderModel.refData.RequireId);
                GUIWndScienceResearch.instance.OpenWnd(model.RefData.ScienceId);
			}
		}

		/// <summary>
		/// Called every second while shown and once directly from RefreshManageOrReadyInfo; it only
		/// touches the managing panel's time and progress while a recruit is running.
		/// </summary>
		private void _update(object _objs)
		{
			if (buildInfo.ManageTime <= 0.0f) {
				return;
			}
			ALUGUICommon.setLabelTxt(wnd.managingInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)buildInfo.ManageTime));
			ALUGUICommon.setSliderScale(wnd.managingInfo.progressSilder, buildInfo.GetManageProgress());
		}

		/// <summary>
		/// Does nothing while no soldier is selected; otherwise it sets soliderRefData first, since
		/// the star values below read it.
		/// </summary>
		private void RefreshSoliderBaseInfo()
		{
			if (currentSoliderModel != null) {
				soliderRefData = currentSoliderModel.refData;

				for (int i = 0; i < wnd.starsList.Count; i++) {
					// Stars are filled left to right, one whole star per unit. For example a value
					// of 2.5 over five stars gives fills 1, 1, 0.5, 0, 0: two full stars drop it
					// to 0.5, the third star takes the remainder, and the rest get 0.
					float starValue = GetStarAttributeValue(i);
					RefIcon.SetIcon(attributeIconList [i], GetStarAttributeIcon(i, currentSoliderModel.actorRefData.ArmyKindtype));
					for (int j = 0; j < wnd.starsList [i].stars.Count; j++) {
						if (starValue >= 1.0f) {
							wnd.starsList [i].stars [j].fillAmount = 1.0f;
							starValue--;
							if (starValue <= 0) {
								starValue = 0;
							}
						} else {
							wnd.starsList [i].stars [j].fillAmount = starValue;
							starValue = 0;
						}
					}
				}
				// Slots past the doc's restrain count are hidden, and the rest show the icon of
				// each restrained army kind; the loop below does the same for the kinds that
				// restrain this soldier.
				for (int i = 0; i < retrainList.Count; i++) {
					WCGGuiWndSprite wgs = retrainList [i];
					if (i >= currentSoliderModel.refData.RestrainLength) {
						wgs.hideWnd();
						continue;
					}
					wgs.showWnd();
					RefData.EnumArmyKindType type = currentSoliderModel.refData.Restrain(i);
					RefIcon.SetIcon(wgs, GetIcon(type));
				}
				for (int i = 0; i < beRestrainedList.Count; i++) {
					WCGGuiWndSprite wgs = beRestrainedList [i];
					if (i >= currentSoliderModel.refData.ForbornLength) {
						wgs.hideWnd();
						continue;
					}
					wgs.showWnd();
					RefData.EnumArmyKindType type = currentSoliderModel.refData.Forborn(i);
					RefIcon.SetIcon(wgs, GetIcon(type));
				}

				ALUGUICommon.setLabelTxt(wnd.soliderNameTxt_0, SLGLanguageSqlite.instance.GetLanguage(currentSoliderModel.actorRefData.Name));
				ALUGUICommon.setLabelTxt(wnd.soliderNameTxt_1, SLGLanguageSqlite.instance.GetLanguage(GetArmyKindTypeNameKey(currentSoliderModel.actorRefData.ArmyKindtype)));
				RefIcon.SetIcon(soliderTypeIcon, GetIcon(currentSoliderModel.actorRefData.ArmyKindtype));
				ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
				ALUGUICommon.setLabelTxt(wnd.powerTxt, currentSoliderModel.refData.Score);

				// The level row is looked up by the soldier id, not by the actor id.
				SLGGame.RefData.ActorLvl actorLvl = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(currentSoliderModel.refData.Id);

				ALUGUICommon.setLabelTxt(wnd.loadTxt, actorLvl.SoldierWeight);
				ALUGUICommon.setLabelTxt(wnd.capacityTxt, soliderRefData.ProductPram);
				
				SetHeroModel();

				// Every item receives the current id so each can decide its own highlight.
				for (int i = 0; i < soliderItemList.Count; i++) {
					soliderItemList [i].SetSelect(currentSoliderModel.refData.Id);
				}
			}
		}

		private void RefreshManageOrReadyInfo()
		{
			// The managing description uses buildInfo.recruiting, which can be a different soldier
			// from the one selected in the detail panel.
			if (buildInfo.ManageTime > 0) {
				// isManaging.
				ALUGUICommon.setGameObjEnable(wnd.managingInfo.parentGo, true);
				ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.parentGo, false);

				ALUGUICommon.setLabelTxt(wnd.managingInfo.DesTxt, SLGLanguageSqlite.instance.getLanguage("SoldiersTrainNum", SLGLanguageSqlite.instance.GetLanguage(buildInfo.recruiting.actorRefData.Name), buildInfo.recruiting.soliderNum));

				// Fills the time and progress right away instead of waiting for the next second
				// tick.
				_update(null);
			} else {
				// isNotManaging.
				ALUGUICommon.setGameObjEnable(wnd.managingInfo.parentGo, false);
				ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.parentGo, true);

				bool isEnable = true;
				// A soldier whose required science is still at level 0 or below gets the locked
				// notice; the early return leaves maxSliderNum and currentSliderNum as they were.
				if (currentSoliderModel.refData.RequireId != 0) {
					ScienceItemModel scienceItem = Singleton<ScienceModel>.instance.GetScienceItemModelBySciencId(currentSoliderModel.refData.RequireId);
					isEnable = scienceItem.RefData.ScienceLv > 0;
					if (!isEnable) {
						// no unlock.
						string name = SLGLanguageSqlite.instance.GetLanguage(scienceItem.TypeRefData.ScienceName);
						ALUGUICommon.setLabelTxt(wnd.nullTxt, SLGLanguageSqlite.instance.getLanguage("soliderunlocktip", name));
						ALUGUICommon.setGameObjDisable(wnd.readyManageInfo.parentGo);
						ALUGUICommon.setGameObjEnable(wnd.nullGo);
						return;
					}
				}
				ALUGUICommon.setGameObjEnable(wnd.nullGo, false);

				// The cap must be computed before the count, because GetRecruitNum clamps to it.
				maxSliderNum = GetRecruitLimit(soliderRefData);
				currentSliderNum = GetRecruitNum(soliderRefData, maxSliderNum);
				ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.manageSilder, true);
				RefreshReadyManageInfo(soliderRefData);

				// A zero cap would divide by zero, so the slider is simply set to empty.
				if (maxSliderNum > 0) {
					ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, currentSliderNum * 1.0f / maxSliderNum);
				} else {
					ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, 0.0f);
				}
			}
		}

		/// <summary>
		/// Maps an army kind to its sprite ids from the general table; any other kind returns a
		/// default-constructed index.
		/// </summary>
		private WCGGSpriteIndex GetIcon(SLGGame.RefData.EnumArmyKindType soliderType)
		{
            WCGGSpriteIndex index = new WCGGSpriteIndex();
			switch (soliderType) {
				case RefData.EnumArmyKindType.Dwarf:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.Dwarf.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.Dwarf.Value.SubId;
					break;
				case RefData.EnumArmyKindType.Raider:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.Raider.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.Raider.Value.SubId;
					break;
				case RefData.EnumArmyKindType.Wing:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.Wing.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.Wing.Value.SubId;
					break;
				case RefData.EnumArmyKindType.Archer:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.Archer.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.Archer.Value.SubId;
					break;
				case RefData.EnumArmyKindType.Witch:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.Witch.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.Witch.Value.SubId;
					break;
			}
			return index;
		}

		/// <summary>
		/// Returns the language key for an army kind; any other kind yields an empty key.
		/// </summary>
		private string GetArmyKindTypeNameKey(SLGGame.RefData.EnumArmyKindType soliderType)
		{
            string key = string.Empty;
			switch (soliderType) {
				case RefData.EnumArmyKindType.Dwarf:
					key = "Dwarf";
					break;
				case RefData.EnumArmyKindType.Raider:
					key = "Raider";
					break;
				case RefData.EnumArmyKindType.Wing:
					key = "Wing";
					break;
				case RefData.EnumArmyKindType.Archer:
					key = "Archer";
					break;
				case RefData.EnumArmyKindType.Witch:
					key = "Witch";
					break;
			}
			return key;
		}

		/// <summary>
		/// Reads the per-kind attribute count from the general table; any other kind gives 0.
		/// </summary>
		private int GetAttributeCount(SLGGame.RefData.EnumArmyKindType soliderType)
		{
            int count = 0;
			switch (soliderType) {
				case RefData.EnumArmyKindType.Dwarf:
					count = SLGGame.RefData.GeneralTable.Instance.DwarfAttributeLength;
					break;
				case RefData.EnumArmyKindType.Raider:
					count = SLGGame.RefData.GeneralTable.Instance.RaiderAttributeLength;
					break;
				case RefData.EnumArmyKindType.Wing:
					count = SLGGame.RefData.GeneralTable.Instance.WingAttributeLength;
					break;
				case RefData.EnumArmyKindType.Archer:
					count = SLGGame.RefData.GeneralTable.Instance.ArcherAttributeLength;
					break;
				case RefData.EnumArmyKindType.Witch:
					count = SLGGame.RefData.GeneralTable.Instance.WithcAttributeLength;
					break;
			}
			return count;
		}

		/// <summary>
		/// Each star field is halved, so two units fill one star; for example HpStar 5 gives 2.5
		/// stars. Indexes other than 0 to 3 give 0.
		/// </summary>
		private float GetStarAttributeValue(int _index)
		{
            float value = 0;
			switch (_index) {
				case 0:
					value = soliderRefData.HpStar / 2.0f;
					break;
				case 1:
					value = soliderRefData.AtkStar / 2.0f;
					break;
				case 2:
					value = soliderRefData.PhyDefStar / 2.0f;
					break;
				case 3:
					value = soliderRefData.MagDefStar / 2.0f;
					break;
			}
			return value;
		}

		/// <summary>
		/// Index 1 shows the physical attack icon for Dwarf, Raider and Archer and the magic attack
		/// icon for every other kind.
		/// </summary>
		private WCGGSpriteIndex GetStarAttributeIcon(int _index, RefData.EnumArmyKindType soliderType)
		{
            WCGGSpriteIndex index = new WCGGSpriteIndex();
			switch (_index) {
				case 0:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.SoldierHPIcon.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.SoldierHPIcon.Value.SubId;
					break;
				case 1:
					if (soliderType == RefData.EnumArmyKindType.Dwarf || soliderType == RefData.EnumArmyKindType.Raider || soliderType == RefData.EnumArmyKindType.Archer) {
						index.mainId = SLGGame.RefData.GeneralTable.Instance.SoldierPhyAtkIcon.Value.MainId;
						index.subId = SLGGame.RefData.GeneralTable.Instance.SoldierPhyAtkIcon.Value.SubId;
					} else {
						index.mainId = SLGGame.RefData.GeneralTable.Instance.SoldierMagAtkIcon.Value.MainId;
						index.subId = SLGGame.RefData.GeneralTable.Instance.SoldierMagAtkIcon.Value.SubId;
					}
					break;
				case 2:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.SoldierPhyDefIcon.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.SoldierPhyDefIcon.Value.SubId;
					break;
				case 3:
					index.mainId = SLGGame.RefData.GeneralTable.Instance.SoldierMagDefIcon.Value.MainId;
					index.subId = SLGGame.RefData.GeneralTable.Instance.SoldierMagDefIcon.Value.SubId;
					break;
			}
			return index;
		}

		/// <summary>
		/// Reads attribute i from the table of the given kind; any other kind returns None.
		/// </summary>
		private SLGGame.RefData.EnumAttribute GetEnumAttribute(SLGGame.RefData.EnumArmyKindType soliderType, int i)
		{
            SLGGame.RefData.EnumAttribute attribute = RefData.EnumAttribute.None;
			switch (soliderType) {
				case RefData.EnumArmyKindType.Dwarf:
					attribute = SLGGame.RefData.GeneralTable.Instance.DwarfAttribute(i);
					break;
				case RefData.EnumArmyKindType.Raider:
					attribute = SLGGame.RefData.GeneralTable.Instance.RaiderAttribute(i);
					break;
				case RefData.EnumArmyKindType.Wing:
					attribute = SLGGame.RefData.GeneralTable.Instance.WingAttribute(i);
					break;
				case RefData.EnumArmyKindType.Archer:
					attribute = SLGGame.RefData.GeneralTable.Instance.ArcherAttribute(i);
					break;
				case RefData.EnumArmyKindType.Witch:
					attribute = SLGGame.RefData.GeneralTable.Instance.WithcAttribute(i);
					break;
			}
			return attribute;
		}

		/// <summary>
		/// Turns a slider rate into a count by truncation; for example with a cap of 50, rate 0.5
		/// gives 25. A rate of 0.01 truncates to 0, so the count is forced to 1 and the slider
		/// moved to 1/50 = 0.02.
		/// </summary>
		private void _updateSlider(float _rate)
		{
			if (inputed) {
				inputed = false;
				return;
			}
			if (maxSliderNum <= 0) {
				ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, 0.0f);
				return;
			}
			currentSliderNum = (int)(_rate * maxSliderNum);
			if (currentSliderNum <= 0) {
				currentSliderNum = 1;

				ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, ((float)currentSliderNum) / maxSliderNum);
			}
			RefreshReadyManageInfo(soliderRefData);
		}

		private void _updateInputField(string _str)
		{
			// Set first so a slider change raised by the scale updates below is ignored by
			// _updateSlider.
			inputed = true;

			if (maxSliderNum <= 0) {
				wnd.readyManageInfo.inputField.text = "0";
				ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, 0.0f);
				return;
			}

			// Parsed values are clamped to 1 through the cap; for example with a cap of 50, typing
			// 80 gives 50 and typing -3 gives 1, each written back to the field. Text that does
			// not parse resets to 1.
			if (int.TryParse(_str, out currentSliderNum)) {
				if (currentSliderNum > maxSliderNum) {
					currentSliderNum = maxSliderNum;
					wnd.readyManageInfo.inputField.text = currentSliderNum.ToString();
				}
				if (currentSliderNum <= 0) {
					currentSliderNum = 1;
					wnd.readyManageInfo.inputField.text = currentSliderNum.ToString();
				}
				float rate = ((float)currentSliderNum) / maxSliderNum;
				ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, rate);
				RefreshReadyManageInfo(soliderRefData);
			} else {
				wnd.readyManageInfo.inputField.text = "1";
				currentSliderNum = 1;
				ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, ((float)currentSliderNum) / maxSliderNum);
				RefreshReadyManageInfo(soliderRefData);
			}
		}

		/// <summary>
		/// Shows the owned diamonds against the current price, so RefreshReadyManageInfo must set
		/// currentCostGold before calling this.
		/// </summary>
		private void _refreshDiamond(object _objs)
		{
            int num = Singleton<CurrencyMgr>.instance.GetItemAllValue(RefData.EnumItemType.Diamond);
            Color color = (num >= currentCostGold) ? DmConstant.DmColorWhite : DmConstant.DmColorRed;
			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.immediatelyGold, Singleton<ItemMgr>.instance.GetBasicNeedCount(num, currentCostGold, false));
		}

		private void _refreshCost(object _objs)
		{
			RefreshReadyManageInfo(soliderRefData);
		}

		/// <summary>
		/// Checks each cost entry in turn at its adjusted unit cost times the count, rounded up,
		/// and stops at the first currency that falls short; for example a unit cost of 12.5 for 3
		/// soldiers needs 38. A doc with no cost entries always passes.
		/// </summary>
		private bool isResEnough()
		{
			for (int i = 0; i < soliderRefData.CruitCostLength; i++) {
                SLGGame.RefData.StructCostMaterialList costItem = soliderRefData.CruitCost(i).Value;
                float rate = GetPassiveEffectValueFormula(costItem.ItemNum);
                int itemType = soliderRefData.CruitCost(i).Value.ItemType;
                int cost = Mathf.CeilToInt(rate * this.currentSliderNum);
                SLGGame.RefData.Item item = SLGGame.RefData.ItemTable.ItemsByKey(itemType);
				if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(item.ItemType, cost)) {
					return false;
				}
			}
			return true;
		}

		private void _onClickCompleteImmediatelyBtn(GameObject _go)
		{
			// Checks run in order: a running recruit, then diamonds against the price, then the
			// count rule shared with the done button, then the soldier's lock state.
			if (buildInfo.recruiting != null) {
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("BarracksFunctioning"), () => {
					QuickSkipUi.OpenSoliderSpeedUpWin(buildInfo, SpeedWinType.RecruitOrCureSpeed);
				});
				return;
			}
			if (Singleton<CurrencyMgr>.instance.GetItemAllValue(RefData.EnumItemType.Diamond) < currentCostGold) {
                string tips = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
				SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(tips, () => {
					SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd();
				});
				return;
			}
			if (currentSliderNum > 0 || maxSliderNum <= 0) {
				string _str = string.Empty;
                bool isEnable;
				// Here isEnable is true when the required science level is 0 or below, which leads
				// to the locked tip; soldiers without a requirement always reach the confirm
				// dialog.
				if (soliderRefData.RequireId != 0) {
                    SLGGame.RefData.ScienceDoc refData = Singleton<ScienceModel>.instance.GetScienceItemModelBySciencId(soliderRefData.RequireId).RefData;
					isEnable = refData.ScienceLv <= 0;
				} else {
					isEnable = false;
				}
				if (!isEnable) {
					_str = SLGLanguageSqlite.instance.getLanguage("BarracksRecruitInstantly", currentCostGold);
					SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_str, () => {
						// The request is sent only from the confirm callback, with the count
						// current at that moment.
						WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_006_Recruit(1, this.soliderRefData.Id, currentSliderNum, buildInfo.BuildingUid));
					});
				}
				else {
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SoldierLocked"));
				}
			} else {
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RecruitNull"));
			}
		}

		private void _buildingManageCallback(object _objs)
		{
			// The cast assumes the payload is an ArmyBuildingModel or null. The type check below
			// accepts ordinary barracks too, so their updates also refresh this window.
			ArmyBuildingModel buildingModel = (ArmyBuildingModel)_objs;
			if (buildingModel != null) {
                if (buildingModel.RefData.BuildingType == RefData.EnumBuildingType.Barracks || buildingModel.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks) {
					// Entering the recruit state plays a one-shot clip chosen by building type;
					// returning to idle fetches the model again so the finished soldiers show in
					// the count.
					if (buildingModel.BuildingState == ArmyBuildingState.Recruit) {
                        if (buildingModel.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks)
                        {
                            Singleton<PlayAudioMgr>.instance.playOneShotClip(20116);
                        }
                        else if (buildingModel.RefData.BuildingType == RefData.EnumBuildingType.Barracks)
                        {
							Singleton<PlayAudioMgr>.instance.playOneShotClip(20115);
						}
					} else if (buildingModel.BuildingState == ArmyBuildingState.None) {
						currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
						ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
					}
					// Runs for every accepted update so the panel switches between managing and
					// ready.
					RefreshManageOrReadyInfo();
				}
			}
		}

		private void onUpdateSoliderNum(object _objs)
		{
			// Fetches the model again by id because the count label reads soliderNum from the
			// model instance.
			currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
			ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
		}

		private void _cancelbuildingManageCallback(object _objs)
		{
			ArmyBuildingModel buildingModel = (ArmyBuildingModel)_objs;
			if (buildingModel != null) {
				// Any barracks-type cancel result switches the panel back, without checking that
				// it is this building.
				if (buildingModel.RefData.BuildingType == RefData.EnumBuildingType.Barracks || buildingModel.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks) {
					RefreshManageOrReadyInfo();
				}
			}
		}

		/// <summary>
		/// All callers pass soliderRefData, so the parameter and the field refer to the same doc
		/// here.
		/// </summary>
		private void RefreshReadyManageInfo(SLGGame.RefData.SoliderDoc refData)
		{
			int shortenTime = 0;

			upgradeTotalTime = 0;
			
			upgradeTotalTime = buildInfo.GetRecruitOrCureTotalTime(soliderRefData, currentSliderNum);
			
			// The base time is the count divided by the doc's recruit speed, rounded up; for
			// example 25 soldiers at speed 10 show 3 seconds, while realTime shows the building
			// model's total time.
			shortenTime = Mathf.CeilToInt(currentSliderNum * 1.0f / refData.RecruitSpeed);
			// The diamond price depends on the total time and the count, so it must follow the
			// time calculation.
			currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.ArmyCruitPriceExchange, soliderRefData, upgradeTotalTime, true, currentSliderNum);
			// Resource rows past the doc's cost entries are hidden; visible rows show the adjusted
			// unit cost times the count, rounded up, the same figure isResEnough checks.
			for (int i = 0; i < resourcesList.Count; i++) {
				GUIWndSoliderResourceItem item = resourcesList [i];
				item.SetVisible(i < refData.CruitCostLength);
				if (i < refData.CruitCostLength) {
                    SLGGame.RefData.StructCostMaterialList costItem = refData.CruitCost(i).Value;
					float rate = GetPassiveEffectValueFormula(costItem.ItemNum);
					int cost = Mathf.CeilToInt(rate * currentSliderNum);
					item.InitWnd(refData.CruitCost(i).Value.ItemType, cost);
				}
			}
			// Runs after currentCostGold is updated so the price label matches the new count.
			_refreshDiamond(null);

			wnd.readyManageInfo.inputField.text = currentSliderNum.ToString();
			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.totalTxt, maxSliderNum);
			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.orginTime, TimeUtil.ConvertSecondsToStringByActivity(shortenTime));
			ALUGUICommon.setLabelTxt(wnd.readyManageInfo.realTime, TimeUtil.ConvertSecondsToStringByActivity(upgradeTotalTime));
		}

		private void _buildingSpeedCallback(object _objs)
		{
            // Speed-up results wrap the building model in a SpeedBuildingMsgModel, so it is taken
            // from its info field.
            SpeedBuildingMsgModel sbm = (SpeedBuildingMsgModel)_objs;
			ArmyBuildingModel buildingModel = (ArmyBuildingModel)sbm.info;

			if (buildingModel != null) {
                if (buildingModel.RefData.BuildingType == RefData.EnumBuildingType.Barracks || buildingModel.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks) {
					currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
					RefreshManageOrReadyInfo();
					ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
				}
			}
		}

		private int GetRecruitLimit(SLGGame.RefData.SoliderDoc refData)
		{
			// The capacity row is keyed by the building's upgrade id for its current level.
			int BuildingId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildInfo.RefData.Id, buildInfo.Level);

            SLGGame.RefData.BuildingSoldiers buildingSoldiere = SLGGame.RefData.BuildingSoldiersTable.BuildingSoldierssByKey(BuildingId);

            // The row's production limit is adjusted by the SoldierProLimt passive effect, cast to
            // int, then divided as integers by the doc's ProductPram, which must be nonzero; for
            // example an adjusted limit of 1200 with ProductPram 3 allows 400.
            int value = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(RefData.EnumPassiveEffectType.SoldierProLimt, buildingSoldiere.ProductionMaxLimit) / refData.ProductPram;
			
			return value;
		}

		/// <summary>
		/// Returns how many soldiers the owned resources pay for: the smallest of owned amount
		/// divided by adjusted unit cost over all cost entries, with the first entry always taking
		/// the first value. For example 1000 wood at 40 gives 25 and 300 stone at 20 gives 15, so
		/// 15; that is then capped by maxNum and raised to at least 1.
		/// </summary>
		private int GetRecruitNum(SLGGame.RefData.SoliderDoc refData, int maxNum)
		{
			int recruitNum = 0;
			for (int i = 0; i < refData.CruitCostLength; i++) {
                SLGGame.RefData.Item item = SLGGame.RefData.ItemTable.ItemsByKey(refData.CruitCost(i).Value.ItemType);
                float rate = GetPassiveEffectValueFormula(refData.CruitCost(i).Value.ItemNum);
				int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(item.ItemType);

                // An entry whose adjusted cost is zero counts as 0 affordable rather than dividing
                // by zero, which then pulls the result down to the floor of 1.
                int v = (rate != 0) ? (int)(itemAllValue / rate) : 0;
                if (v <= recruitNum || i == 0)
                {
                    recruitNum = v;
                }
			}

			recruitNum = (recruitNum > maxNum) ? maxNum : recruitNum;

			if (recruitNum <= 0) {
				recruitNum = 1;
			}
			return recruitNum;
		}

		private float GetPassiveEffectValueFormula(int _num)
		{
            float adjustedCost = 0;
			float percent = 0;
			float fixiedValue = 0;

			// The last digit of the actor id, 1 to 4, picks which cost effect applies, and the
			// attack type picks the ranged or the short-range set; any other digit leaves percent
			// and fixed value at 0, so the cost is unchanged.
			int value = currentSoliderModel.actorRefData.Id % 10;
			if (currentSoliderModel.actorRefData.HeroAttackType == RefData.EnumHeroAttackType.Ranged) {
				switch (value) {
					case 1:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost1, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost1, BuffValueType.FixedValue);
						break;
					case 2:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost2, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost2, BuffValueType.FixedValue);
						break;
					case 3:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost3, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost3, BuffValueType.FixedValue);
						break;
					case 4:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost4, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.LRSoldierCost4, BuffValueType.FixedValue);
						break;
				}
			} else {
				switch (value) {
					case 1:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost1, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost1, BuffValueType.FixedValue);
						break;
					case 2:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost2, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost2, BuffValueType.FixedValue);
						break;
					case 3:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost3, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost3, BuffValueType.FixedValue);
						break;
					case 4:
						percent = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost4, BuffValueType.Percent);
						fixiedValue = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(RefData.EnumPassiveEffectType.SRSoldierCost4, BuffValueType.FixedValue);
						break;
				}
			}
			// The percent is applied as a fraction before the fixed amount is subtracted; for
			// example 100 with percent 0.1 and fixed value 5 gives 85.
			adjustedCost = (_num * (1 - percent) - fixiedValue);
			return adjustedCost;
		}

		private void SetHeroModel()
		{
			// Loads the current soldier's actor into the view's hero object; _onHideWnd clears it.
			Singleton<ActorExhibitionMgr>.instance.LoadActor(currentSoliderModel.actorRefData.Id, wnd.heroGo);
		}
	}
}
