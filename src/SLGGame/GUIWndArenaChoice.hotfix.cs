/*
 * Shows up to one opponent per slot in opponentItemArray, together with the power of battle team 4
 * and a skip-battle toggle. The bronze window opens it once an opponent list arrives. The refresh
 * button asks for a new list and makes RefreshOpponestInfo the reply callback, so the slots are
 * redrawn in place. Every change of the toggle is sent to the server.
 */
using System;
using DG.Tweening;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using GC2GS;
using System.Collections.Generic;
using XLua;

namespace SLGGame
{
	public class GUIWndArenaChoice: SLGBasicUIWnd<GUIWndArenaChoice, GUIMonoArenaChoice>
	{
		[Hotfix]
		public GUIWndArenaChoice() : base(GarvaFen.EALUIWndLayer.ADDITION)
		{
		}

		protected override string _monoAssetPath
		{
			get { return GUIMonoArenaChoice.assetPath; }
		}

		protected override string _monoObjName
		{
			get { return GUIMonoArenaChoice.objName; }
		}

		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}

		[Hotfix]
		protected override void _onDiscard()
		{
		}

		[Hotfix]
		protected override void _onHideWnd()
		{
		}

		[Hotfix]
		protected override void _onReset()
		{
		}

		[Hotfix]
		protected override void _onShowWnd()
		{
			RefreshUi();
		}

		[Hotfix]
		protected override void _onWndInitDone()
		{
			if (null == wnd)
			{
				return;
			}
			ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
			ALUGUICommon.combineBtnClick(wnd.refreshBtn, OnClickRefreshBtn);
			wnd.jumpTog.onValueChanged.AddListener(OnJumpTogValueChanged);
		}

		[Hotfix]
		private void OnClickCloseBtn(GameObject _go)
		{
			hideWnd();
		}

		[Hotfix]
		private void OnClickRefreshBtn(GameObject _go)
		{
			// Replaces the callback that the bronze window set, so this reply redraws the slots
			// instead of opening the window again.
			Singleton<ArenaMgr>.instance.requestOpponentListCallBack = RefreshOpponestInfo;
			WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_001_GetOpponentList());
		}

		[Hotfix]
		private void OnJumpTogValueChanged(bool _value)
		{
			WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_003_SetSkipBattleProcess(_value));
		}

		[Hotfix]
		private void RefreshUi()
		{
			ALUGUICommon.setLabelTxt(wnd.powerTxt, Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(4).FightingPower);
			// Setting isOn to a different value fires onValueChanged, so this line can send the
			// skip setting back to the server.
			wnd.jumpTog.isOn = Singleton<ArenaMgr>.instance.SkipBattle;
			RefreshOpponestInfo();
		}

		[Hotfix]
		public void RefreshOpponestInfo()
		{
			// With a null list the slots keep their current state. With 3 opponents and 5 slots,
			// slots 0 to 2 are shown and 3 to 4 are hidden; opponents beyond the slot count are
			// not shown.
			List<GC2GS_Arena1OpponestInfo> opponentList = Singleton<ArenaMgr>.instance.OpponestList;
			if (null != opponentList)
			{
				for (int i = 0; i < wnd.opponentItemArray.Length; i++)
				{
					if (i < opponentList.Count)
					{
						wnd.opponentItemArray[i].gameObject.SetActive(true);
						wnd.opponentItemArray[i].SetInfo(opponentList[i]);
					}
					else
					{
						wnd.opponentItemArray[i].gameObject.SetActive(false);
					}
				}
			}
		}
	}
}
