/*
 * Lists the talents that a lord talent requires. Each label slot shows the level and localized
 * name of the required talent at its index, and slots past the requirement count are hidden.
 * SetVisible toggles the root object, and InitWin does nothing before the prefab is loaded.
 */
using GarvaFen;
using System;
using UnityEngine;
using UnityEngine.UI;
namespace SLGGame
{
	public class GUIWndTalenthUnlockDesc : _ATALBasicUISubWnd<GUIMonoTalentUnlcokDesc>
	{
		public GUIWndTalenthUnlockDesc(GUIMonoTalentUnlcokDesc _wnd) : base(_wnd)
		{
		}
		protected override void _onWndInitDone()
		{
			if (null == this.wnd)
			{
				return;
			}
		}
		protected override void _onShowWnd()
		{
		}
		protected override void _onHideWnd()
		{
		}
		protected override void _onReset()
		{
		}
		protected override void _onDiscard()
		{
		}
		public void InitWin(LordItemModel model)
		{
			if (null == this.wnd)
			{
				return;
			}
			int i = 0;
			while (i < this.wnd.unlockDescTxt.Count)
			{
				Text txt = this.wnd.unlockDescTxt[i];
				int index = i;
				SLGGame.RefData.MasterSkillDoc refData = model.RefData;
				// E.g. with two requirements and four labels, labels 0 and 1 are filled and labels
				// 2 and 3 are hidden.
				if (index >= refData.RequireId2Length)
				{
					ALUGUICommon.setGameObjEnable(txt, false);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(txt, true);
					SLGGame.RefData.MasterSkillDoc refData2 = model.RefData;
					SLGGame.RefData.MasterSkillDoc doc = SLGGame.RefData.MasterSkillDocTable.MasterSkillDocsByKey(refData2.RequireId2(i));
					// The name comes from the required talent's type record, and the level from
					// the talent record itself.
					SLGGame.RefData.MasterSkillTypeDoc doc2 = SLGGame.RefData.MasterSkillTypeDocTable.MasterSkillTypeDocsByKey(doc.ScienceId);
					string language = SLGLanguageSqlite.instance.GetLanguage(doc2.ScienceName);
					ALUGUICommon.setLabelTxt(txt, SLGLanguageSqlite.instance.getLanguage("RequireTalent", new object[]
					{
						doc.ScienceLv,
						language
					}));
				}
				i++;
			}
		}
		public void SetVisible(bool isVisible)
		{
			ALUGUICommon.setGameObjEnable(this.wnd.bootGo, isVisible);
		}
	}
}
