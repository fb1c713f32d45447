/*
 * Shows one spied-on mail as a list of rows, one per sub-mail up to a cap, with previous/next
 * paging that the mail list window drives. OpenWnd stores the mail and hides the battle-record
 * window if it is open. It then either refreshes in place or shows the window, whose show hook
 * calls RefreshRecord. Row objects are built from a prefab only when needed, then reused, and rows
 * not needed are hidden rather than destroyed.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIWndSpiedOnRecord : SLGBasicUIWnd<GUIWndSpiedOnRecord, GUIMonoSpiedOnRecord>
	{
		public GUIWndSpiedOnRecord() : base(GarvaFen.EALUIWndLayer.NORMAL)
		{
		}

		protected override string _monoAssetPath
		{
			get
			{
				return GUIMonoSpiedOnRecord.assetPath;
			}
		}

		protected override string _monoObjName
		{
			get
			{
				return GUIMonoSpiedOnRecord.objName;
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
			if (null == wnd)
			{
				return;
			}
			// RefreshRecord indexes this list directly, so init has to run before any refresh.
			_m_wSubRecords = new List<GUIWndSubSpiedOnRecord>();
			ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickBtnClose);
			ALUGUICommon.combineBtnClick(wnd.btnPre, OnClickBtnPre);
			ALUGUICommon.combineBtnClick(wnd.btnNext, OnClickBtnNext);
		}

		protected override void _onShowWnd()
		{
			RefreshRecord(_m_vMailInfo);
			if (null != wnd.scrollRect)
			{
				// Scrolls back to the top on every show; in Unity, a vertical normalized position
				// of 1 is the top.
				wnd.scrollRect.verticalNormalizedPosition = 1f;
			}
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			_m_wSubRecords?.Clear();
		}

		protected override void _onDiscard()
		{
			_m_wSubRecords?.Clear();
			_m_wSubRecords = null;
		}

		private void OnClickBtnClose(GameObject _go)
		{
			// Closing returns to the mail list, on the war-report tab when IsBattleBack is set.
			if (Singleton<MailMgr>.instance.IsBattleBack)
			{
				SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.OpenWindow(MailMainType.WarReport);
			}
			else
			{
				SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.OpenWindow(false);
			}
			hideWnd();
		}

		private void OnClickBtnPre(GameObject _go)
		{
			// The mail list window picks the neighbouring mail; the current mail is passed as the
			// anchor.
			SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.ReadMail(_pre: true, _m_vMailInfo);
		}

		private void OnClickBtnNext(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.ReadMail(_pre: false, _m_vMailInfo);
		}

		public void OpenWnd(MailInfo _info)
		{
			_m_vMailInfo = _info;
			// Keeps the battle-record window from staying open on top of this one.
			if (SLGBasicUIWnd<GUIWndMailBattleRecord, GUIMonoMailBattleRecord>.instance.isShow)
			{
				SLGBasicUIWnd<GUIWndMailBattleRecord, GUIMonoMailBattleRecord>.instance.hideWnd();
			}
			if (isShow)
			{
				RefreshRecord(_m_vMailInfo);
			}
			else
			{
				showWnd();
			}
		}

		public void RefreshRecord(MailInfo _info)
		{
			_m_vMailInfo = _info;
			ALUGUICommon.setLabelTxt(wnd.txtSubTitle, _m_vMailInfo.title);
			// The row count is capped; for example, a cap of 10 and 15 sub-mails shows 10 rows,
			// while 3 sub-mails shows 3.
			int shownCount = Mathf.Min(DmConstant.MaxSpiedOnMailNum, _m_vMailInfo.subMailList.Count);
			for (int i = 0; i < shownCount; i++)
			{
				// A new row is added only when this index has none yet, so the list only grows.
				if (_m_wSubRecords.Count <= i)
				{
					GUIMonoSubSpiedOnRecord gUIMonoSubSpiedOnRecord = Object.Instantiate(wnd.prefabItem);
					// Assigning parent keeps the world transform, so local position and scale are
					// reset afterwards.
					gUIMonoSubSpiedOnRecord.transform.parent = wnd.goRecord.transform;
					gUIMonoSubSpiedOnRecord.transform.localPosition = Vector3.zero;
					ALUGUICommon.setUIObjScale(gUIMonoSubSpiedOnRecord.transform, 1f);
					_m_wSubRecords.Add(new GUIWndSubSpiedOnRecord(gUIMonoSubSpiedOnRecord));
				}
				_m_wSubRecords[i].RefreshRecord(_info.subMailList[i]);
				_m_wSubRecords[i].showWnd();
			}
			// Hides rows left over from a longer earlier mail; with 5 rows and 2 shown, rows 2 to
			// 4 are hidden.
			for (int j = shownCount; j < _m_wSubRecords.Count; j++)
			{
				_m_wSubRecords[j].hideWnd();
			}
			// Each paging button is shown only if the mail list reports a mail on that side.
			ALUGUICommon.setGameObjEnable(wnd.btnPre, SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailIndexExist(_pre: true, _m_vMailInfo));
			ALUGUICommon.setGameObjEnable(wnd.btnNext, SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailIndexExist(_pre: false, _m_vMailInfo));
			// The page label is one-based; index 0 of 7 mails reads "1/7".
			ALUGUICommon.setLabelTxt(wnd.txtPage, StringUtil.StringBuild(SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailIndex(_info) + 1, "/", SLGBasicUIWnd<GUIWndMailList, GUIMonoMailList>.instance.GetMailCount()));
		}

		public void AddReport(MailInfo _info)
		{
			// Redraws only when shown and the new report has the same main and multi type, and it
			// redraws the stored mail rather than _info.
			if (isShow && _info.mailMainType == _m_vMailInfo.mailMainType && _info.mailMultiType == _m_vMailInfo.mailMultiType)
			{
				RefreshRecord(_m_vMailInfo);
			}
		}
	}
}
