/*
 * Drives the guild gift window: a normal tab and a rare tab, each backed by a grid, plus a
 * gift-level header, a daily chest and a flying experience marker. OpenWnd sends the two gift
 * queries and subscribes OnRefreshWnd to GUILD_UPDATE_GIFT, so the window appears when that update
 * first arrives and re-renders on later updates until hiding unsubscribes it. SetData reads all
 * state from GuildMgr: it either rebuilds the two sorted lists from the gift dictionaries or
 * prunes gifts that have left them, then fills the header and buttons. The one-key buttons inspect
 * the list of whichever toggle is on and send that tab's server request.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
	public partial class GUIWndGuildGift : SLGBasicUIWnd<GUIWndGuildGift, GUIMonoGuildGift>
	{
		public GUIWndGuildGift()
			: base(GarvaFen.EALUIWndLayer.ADDITION)
		{
			// Scratch list reused by OnForceRefreshAllItem for both grids in turn.
			tempGuildGiftList = new List<GuildGift>();
		}

		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoGuildGift.assetPath;
			}
		}

		protected override string _monoObjName
		{
			get
			{
				return GUIMonoGuildGift.objName;
			}
		}

		protected override ALResourceCore _resourceCore
		{
			get
			{
				return SLGGameResModule.instance;
			}
		}

		/// <summary>
		/// Only the normal grid is shown here, matching the normal tab that _onShowWnd selects; the
		/// rare grid stays hidden until its toggle turns on.
		/// </summary>
		protected override void _onWndInitDone()
		{
			guildGiftList = new List<GuildGift>();
			guildGiftNormalList = new List<GuildGift>();

			if (null != wnd.monoGuildGiftNormalGrid)
			{
				_m_wGUIWndGuildGiftNormalGrid = new GUIWndGuildGiftGrid(wnd.monoGuildGiftNormalGrid);
				_m_wGUIWndGuildGiftNormalGrid.showWnd();
			}
			if (null != wnd.monoGuildGiftGrid)
			{
				_m_wGUIWndGuildGiftGrid = new GUIWndGuildGiftGrid(wnd.monoGuildGiftGrid);
            }

			if (null != wnd.imgChestClose)
			{
				_m_wIconClose = new WCGGuiWndSprite(wnd.imgChestClose);
			}
			if (null != wnd.imgChestOpen)
			{
				_m_wIconOpen = new WCGGuiWndSprite(wnd.imgChestOpen);
			}

			if (null != wnd.togNormal)
			{
				wnd.togNormal.onValueChanged.AddListener(OnClickTogNormal);
			}
			if (null != wnd.togRare)
			{
				wnd.togRare.onValueChanged.AddListener(OnClickTogRare);
			}

			ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
			ALUGUICommon.combineBtnClick(wnd.btnOneKeyDel, OnClickOneKeyDel);
			ALUGUICommon.combineBtnClick(wnd.btnOneKeyReceive, OnClickOneKeyReceive);
			ALUGUICommon.combineBtnClick(wnd.btnChest, OnClickChest);
		}

		protected override void _onShowWnd()
		{
			// The flying marker stays hidden until StartFlyExp enables it.
			ALUGUICommon.setGameObjEnable(wnd.flyExpItemGo, false);

			SetData();

			// Selects the normal tab on every show; when the toggle changes, OnClickTogNormal
			// swaps the grids and updates the VIP tips.
			wnd.togNormal.isOn = true;
        }

		protected override void _onHideWnd()
		{
			// Pairs with the registration in OpenWnd; after hiding, gift updates neither reopen
			// nor refresh the window until OpenWnd runs again.
			SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_UPDATE_GIFT, OnRefreshWnd);
		}

		/// <summary>
		/// Releases only the chest textures; the sprite wrappers survive so SetData can assign
		/// textures again, whereas _onDiscard destroys the wrappers themselves.
		/// </summary>
		protected override void _onReset()
		{
			if (this._m_wIconClose != null)
			{
				this._m_wIconClose.discardTexture();
			}
			if (this._m_wIconOpen != null)
			{
				this._m_wIconOpen.discardTexture();
			}
		}

		protected override void _onDiscard()
		{
			if (this._m_wIconClose != null)
			{
				this._m_wIconClose.discard();
			}
			this._m_wIconClose = null;
			if (this._m_wIconOpen != null)
			{
				this._m_wIconOpen.discard();
			}
			this._m_wIconOpen = null;
		}

		/// <summary>
		/// Acts only when the toggle turns on; the member count block goCount is visible only for
		/// the normal tab.
		/// </summary>
		void OnClickTogNormal(bool _value)
		{
			if (_value)
			{
				_m_wGUIWndGuildGiftGrid.hideWnd();
				_m_wGUIWndGuildGiftNormalGrid.showWnd();

				ALUGUICommon.setGameObjEnable(wnd.goCount, true);

				ShowOnekeyBtn();
			}
		}

		void OnClickTogRare(bool _value)
		{
			if (_value)
			{
				_m_wGUIWndGuildGiftNormalGrid.hideWnd();
				_m_wGUIWndGuildGiftGrid.showWnd();

				ALUGUICommon.setGameObjEnable(wnd.goCount, false);

				ShowOnekeyBtn();
			}
		}

		void OnClickClose(GameObject _go)
		{
			hideWnd();
		}

		/// <summary>
		/// Scans the active tab's list for gifts in the Recieved state; the removal request is sent
		/// only if at least one exists, otherwise a tip is shown and nothing goes to the server.
		/// </summary>
		void OnClickOneKeyDel(GameObject _go)
		{
			bool _isHas = false;

			if (wnd.togNormal.isOn)
			{
				for (int i = 0; i < guildGiftNormalList.Count; i++)
				{
					if (guildGiftNormalList[i].state == GuildGiftState.Recieved)
					{
						_isHas = true;
					}
				}
				if (_isHas)
				{
					WCGGSClientListener.instance.sendMesByLog(GCWriter_010_081_RemoveGuildNormalGiftOneKey.make_010_081_RemoveGuildNormalGiftOneKey());
				}
				else
				{
					GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("win_guild_ClearTips1"));
                }
			}
			else if (wnd.togRare.isOn)
			{
				for (int i = 0; i < guildGiftList.Count; i++)
				{
					if (guildGiftList[i].state == GuildGiftState.Recieved)
					{
						_isHas = true;
					}
				}
				if (_isHas)
				{
					WCGGSClientListener.instance.sendMesByLog(GCWriter_010_074_RemoveGuildBuyItemGiftOneKey.make_010_074_RemoveGuildBuyItemGiftOneKey());
				}
				else
				{
					GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("win_guild_ClearTips1"));
                }
			}
		}

		/// <summary>
		/// Looks for gifts in the Reach state on the active tab. A request is sent only when such a
		/// gift exists and the current VIP grants one-key pickup for that tab; without that
		/// permission neither a request nor a tip is produced, and ShowOnekeyBtn shows the VIP tip
		/// instead.
		/// </summary>
		void OnClickOneKeyReceive(GameObject _go)
        {
			bool _isHas = false;

			if (wnd.togNormal.isOn)
			{
				for (int i = 0; i < guildGiftNormalList.Count; i++)
				{
					if (guildGiftNormalList[i].state == GuildGiftState.Reach)
					{
						_isHas = true;
					}
				}
			}
			else if (wnd.togRare.isOn)
			{
				for (int i = 0; i < guildGiftList.Count; i++)
				{
					if (guildGiftList[i].state == GuildGiftState.Reach)
					{
						_isHas = true;
					}
				}
			}

			var _vip = Singleton<CharacterMgr>.instance.GetCurVIP();
			if (_isHas)
			{
				if (wnd.togNormal.isOn && _vip.VipNormalGuildGiftOK)
				{
					WCGGSClientListener.instance.sendMesByLog(GCWriter_010_080_GetGuildNormalGiftOneKey.make_010_080_GetGuildNormalGiftOneKey());
                }
				else if (wnd.togRare.isOn && _vip.VipRareGuildGiftOK)
				{
					WCGGSClientListener.instance.sendMesByLog(GCWriter_010_073_GetGuildBuyItemGiftOneKey.make_010_073_GetGuildBuyItemGiftOneKey());
				}
			}
			else
			{
				if (wnd.togNormal.isOn && _vip.VipNormalGuildGiftOK)
				{
					GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("win_guild_QuickPickUpTips1"));
				}
				else if (wnd.togRare.isOn && _vip.VipRareGuildGiftOK)
				{
					GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("win_guild_QuickPickUpTips1"));
				}
			}
        }

		void OnClickChest(GameObject _go)
        {
			WCGGSClientListener.instance.sendMesByLog(GCWriter_010_084_GetGuildGiftDailyReward.make_010_084_GetGuildGiftDailyReward());
        }

        /// <summary>
        /// Entry point for opening the window: it does not show it directly, but requests gift info
        /// and the rare list, subscribes to the update message, and sets isRefreshGiftView so the
        /// next SetData rebuilds both lists.
        /// </summary>
        public void OpenWnd()
        {
			WCGGSClientListener.instance.sendMesByLog(GCWriter_010_083_QueryGuildGiftInfo.make_010_083_QueryGuildGiftInfo());
			WCGGSClientListener.instance.sendMesByLog(GCWriter_010_070_QueryGuildBuyItemGiftList.make_010_070_QueryGuildBuyItemGiftList());

			SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_UPDATE_GIFT, OnRefreshWnd);
			Singleton<GuildMgr>.instance.isRefreshGiftView = true;
		}

		void SetData()
        {
			// A gift level of 0 leaves the whole view untouched, lists included.
			if (Singleton<GuildMgr>.instance.guildGiftLevel == 0)
				return;

			SLGGame.RefData.GuildGiftLevel _guildGiftLevelInfo = SLGGame.RefData.GuildGiftLevelTable.GuildGiftLevelsByKey(Singleton<GuildMgr>.instance.guildGiftLevel);

			// A rebuild re-sorts both lists; otherwise existing order is kept and only gifts no
			// longer in GuildMgr's dictionaries are dropped.
			if (Singleton<GuildMgr>.instance.isRefreshGiftView)
			{
				SetGuildGiftList();
			}
			else
			{
				OnForceRefreshAllItem();
            }

			// Shows normal gifts held against the level's Nomalgiftmember cap, for example 3/10.
			ALUGUICommon.setLabelTxt(wnd.txtCount, StringUtil.StringBuild(Singleton<GuildMgr>.instance.guildGiftNormalDic.Count, "/", _guildGiftLevelInfo.Nomalgiftmember));
			ALUGUICommon.setLabelTxt(wnd.txtLevel, Singleton<GuildMgr>.instance.guildGiftLevel);
			ALUGUICommon.setLabelTxt(wnd.txtCurExp, Singleton<GuildMgr>.instance.curGuildGiftExp);

			int _level = Singleton<GuildMgr>.instance.guildGiftLevel + 1;
			SLGGame.RefData.GuildGiftLevel _guildGiftLevelInfoNext = _guildGiftLevelInfo;
			bool _isMaxLevel = false;
			// Progress is measured against the next level's Exp: with 300 current and 1000 needed
			// the slider sits at 0.3. When no next level exists the level counts as max, the
			// slider is filled and goExpMax replaces goExp.
			if (SLGGame.RefData.GuildGiftLevelTable.ContainsKey(_level))
			{
				_guildGiftLevelInfoNext = SLGGame.RefData.GuildGiftLevelTable.GuildGiftLevelsByKey(_level);
				ALUGUICommon.setLabelTxt(wnd.txtTarExp, _guildGiftLevelInfoNext.Exp);
				ALUGUICommon.setSliderScale(wnd.slider, Singleton<GuildMgr>.instance.curGuildGiftExp / (float)_guildGiftLevelInfoNext.Exp);
			}
			else
			{
				_isMaxLevel = true;
				ALUGUICommon.setSliderScale(wnd.slider, 1f);
			}
			ALUGUICommon.setGameObjEnable(wnd.goExp, !_isMaxLevel);
			ALUGUICommon.setGameObjEnable(wnd.goExpMax, _isMaxLevel);

			// A daily reward status of 0 shows the closed chest; any other value shows the open
			// one.
			ALUGUICommon.setGameObjEnable(wnd.imgChestClose, Singleton<GuildMgr>.instance.giftDailyRewardStatus == 0);
			ALUGUICommon.setGameObjEnable(wnd.imgChestOpen, Singleton<GuildMgr>.instance.giftDailyRewardStatus != 0);
			
			if (_m_wIconClose != null)
			{
				_m_wIconClose.setTexture(_guildGiftLevelInfo.Boxicon(0).Value.MainId, _guildGiftLevelInfo.Boxicon(0).Value.SubId);
			}
			if (_m_wIconOpen != null)
			{
				_m_wIconOpen.setTexture(_guildGiftLevelInfo.Boxopenicon(0).Value.MainId, _guildGiftLevelInfo.Boxopenicon(0).Value.SubId);
			}
			ALUGUICommon.setLabelTxt(wnd.txtChestName, SLGLanguageSqlite.instance.GetLanguage(_guildGiftLevelInfo.Name));
			
			// Red dots mark tabs whose GuildMgr counter of reachable gifts is above zero.
			ALUGUICommon.setGameObjEnable(wnd.goNormalRed, (Singleton<GuildMgr>.instance.guildGiftNormalReachNum > 0));
			ALUGUICommon.setGameObjEnable(wnd.goRareRed, (Singleton<GuildMgr>.instance.guildGiftReachNum > 0));

			ShowOnekeyBtn();
		}

		/// <summary>
		/// The receive button is always visible; each VIP tip appears only while its tab is on and
		/// the VIP lacks one-key pickup for it, which the expression reduces to isOn &amp;&amp;
		/// !permission.
		/// </summary>
		void ShowOnekeyBtn()
        {
			var _vip = Singleton<CharacterMgr>.instance.GetCurVIP();

			ALUGUICommon.setGameObjEnable(wnd.btnOneKeyReceive, true);
			ALUGUICommon.setGameObjEnable(wnd.goNoramlVipTips, wnd.togNormal.isOn && !(wnd.togNormal.isOn && _vip.VipNormalGuildGiftOK));
			ALUGUICommon.setGameObjEnable(wnd.goRareVipTips, wnd.togRare.isOn && !(wnd.togRare.isOn && _vip.VipRareGuildGiftOK));
		}

		/// <summary>
		/// The grids receive these list objects themselves, so later removals in
		/// OnForceRefreshAllItem reach the grids without another setItemsList call.
		/// </summary>
		void SetGuildGiftList()
        {
			if (_m_wGUIWndGuildGiftGrid != null)
			{
				guildGiftList.Clear();
				guildGiftList.AddRange(Singleton<GuildMgr>.instance.guildGiftDic.Values);
				guildGiftList.Sort(SortGift);
				_m_wGUIWndGuildGiftGrid.setItemsList(guildGiftList, GuildGiftEnum.Rare);
			}
			if (_m_wGUIWndGuildGiftNormalGrid != null)
			{
				guildGiftNormalList.Clear();
				guildGiftNormalList.AddRange(Singleton<GuildMgr>.instance.guildGiftNormalDic.Values);
				guildGiftNormalList.Sort(SortGift);
				_m_wGUIWndGuildGiftNormalGrid.setItemsList(guildGiftNormalList, GuildGiftEnum.Normal);
			}
		}

		/// <summary>
		/// The first update after OpenWnd shows the window, whose show hook calls SetData; later
		/// updates re-render in place.
		/// </summary>
		void OnRefreshWnd(object _obj)
		{
			if (!isShow)
			{
				showWnd();
			}
			else
			{
				SetData();
			}
		}

		/// <summary>
		/// Repaints every item from the lists as they stand, without changing item counts.
		/// </summary>
		void OnRefreshItemList(object _obj)
		{
			if (_m_wGUIWndGuildGiftGrid != null)
			{
				_m_wGUIWndGuildGiftGrid.forceRefreshAllItem();
			}
			if (_m_wGUIWndGuildGiftNormalGrid != null)
			{
				_m_wGUIWndGuildGiftNormalGrid.forceRefreshAllItem();
			}
		}

		/// <summary>
		/// Departed gifts are collected first and removed in a second pass, since removing inside
		/// the index loop would skip entries. The item count comes from the dictionary rather than
		/// the list, so a gift added since the last rebuild raises the count past the list and the
		/// grid renders that slot empty.
		/// </summary>
		void OnForceRefreshAllItem()
		{
			if (_m_wGUIWndGuildGiftGrid != null)
			{
				tempGuildGiftList.Clear();
				for (int i = 0; i < guildGiftList.Count; i++)
				{
					var _guildGift = guildGiftList[i];
					if (Singleton<GuildMgr>.instance.guildGiftDic.ContainsKey(_guildGift.sid))
					{
						continue;
					}
					tempGuildGiftList.Add(guildGiftList[i]);
				}
				for (int i = 0; i < tempGuildGiftList.Count; i++)
				{
					guildGiftList.Remove(tempGuildGiftList[i]);
				}

				_m_wGUIWndGuildGiftGrid.setItemCount(Singleton<GuildMgr>.instance.guildGiftDic.Count);
				_m_wGUIWndGuildGiftGrid.forceRefreshAllItem();
			}
			if (_m_wGUIWndGuildGiftNormalGrid != null)
			{
				tempGuildGiftList.Clear();
				for (int i = 0; i < guildGiftNormalList.Count; i++)
				{
					var _guildGift = guildGiftNormalList[i];
					if (Singleton<GuildMgr>.instance.guildGiftNormalDic.ContainsKey(_guildGift.sid))
					{
						continue;
					}
					tempGuildGiftList.Add(guildGiftNormalList[i]);
				}
				for (int i = 0; i < tempGuildGiftList.Count; i++)
				{
					guildGiftNormalList.Remove(tempGuildGiftList[i]);
				}

				_m_wGUIWndGuildGiftNormalGrid.setItemCount(Singleton<GuildMgr>.instance.guildGiftNormalDic.Count);
				_m_wGUIWndGuildGiftNormalGrid.forceRefreshAllItem();
			}
		}

		/// <summary>
		/// Orders by state first, then by sid, so two gifts in the same state appear by ascending
		/// sid.
		/// </summary>
		static int SortGift(GuildGift g1, GuildGift g2)
        {
			var result = g1.state.CompareTo(g2.state);
			if (result == 0)
				result = g1.sid.CompareTo(g2.sid);
			return result;
        }

		#region
		/// <summary>
		/// Places the marker at _beginPos and moves it toward flyExpTargetGo on each UPDATE
		/// message, restarting the elapsed time at zero.
		/// </summary>
		public void StartFlyExp(Vector3 _beginPos)
        {
			ALUGUICommon.setGameObjEnable(wnd.flyExpItemGo, true);

			beginPos = _beginPos;
			wnd.flyExpItemGo.transform.position = _beginPos;
			time = 0f;

			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _updateFlyExp);
		}


		void _updateFlyExp(object _objs)
        {
			if (wnd != null)
			{
				time += Time.deltaTime;

				// Lerp clamps its factor, so the marker reaches the target at 0.8 s and rests
				// there until time passes 1 s, when the handler unsubscribes and hides it.
				wnd.flyExpItemGo.transform.position = Vector3.Lerp(beginPos, wnd.flyExpTargetGo.transform.position, time/0.8f);

				if (time > 1)
				{
					SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _updateFlyExp);
					ALUGUICommon.setGameObjEnable(wnd.flyExpItemGo, false);
				}
			}
			else
			{
				// The earlier check uses the type's equality operator; the cast to object tests
				// the reference alone, so the marker can still be hidden when that operator
				// reports null while a reference remains.
				SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _updateFlyExp);
				if ((object)wnd != null)
					ALUGUICommon.setGameObjEnable(wnd.flyExpItemGo, false);
			}
		}
		#endregion
	}
}
