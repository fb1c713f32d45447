/*
 * Fills one row of the talent bonus list, showing a level, that level's bonus value and a marker
 * when the row is the player's current level. SetItemInfo reads the level from the given
 * MasterSkillDoc and asks GetValue for the bonus. GetValue picks the passive-skill, building-buff
 * or player-buff table by the row's plus type and reports whether the number is a flat value or a
 * percentage. Rows alternate between two background objects by their list index.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
	public class GUIWndPlayerTalentBonusItem : _ATALUGUIBasicGridItemWnd<GUIMonoPlayerTalentBonusItem>
	{
		#region 生命周期方法
		public GUIWndPlayerTalentBonusItem( GUIMonoPlayerTalentBonusItem _wnd ) : base(_wnd){}

		/// <summary>
		/// 析构方法.
		/// </summary>
		protected override void		_onDiscard()
		{
		}

		/// <summary>
		/// 场景显示或隐藏时.
		/// </summary>
		protected override void _onHideWnd()
		{
		}

		protected override void	_onReset()
		{
		}

		/// <summary>
		/// 场景显示或隐藏时.
		/// </summary>
		protected override void _onShowWnd()
		{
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
		}

		#endregion // 生命周期方法

		#region 接口方法和成员
		/// <summary>
		/// The value text depends on the flag from GetValue: a flat value prints as is (250 shows
		/// "250"), otherwise the already-divided number prints with two decimals and a percent sign
		/// (2.5 shows "2.50%"). The current-level marker appears only when the row's ScienceLv
		/// equals currentLevel.
		/// </summary>
		public void SetItemInfo(MasterSkillDoc refdata,int currentLevel,int _index)
		{
			var isValue = false;
			var value = GetValue(refdata.SciencePlusType,refdata.Id,out isValue);
			ALUGUICommon.setLabelTxt(wnd.levelTxt, refdata.ScienceLv.ToString());
			if(isValue)
			{
				ALUGUICommon.setLabelTxt(wnd.contextTxt, value.ToString());
			}
			else
			{
				ALUGUICommon.setLabelTxt(wnd.contextTxt, StringUtil.StringBuild(value.ToString("f2"),"%"));
			}
			
			ALUGUICommon.setGameObjEnable(wnd.curGo, refdata.ScienceLv==currentLevel);
			// Even indexes enable bg1Go and odd ones bg2Go, so index 0 uses bg1, index 1 uses bg2,
			// index 2 uses bg1 again.
			if(_index%2==0)
			{
				ALUGUICommon.setGameObjEnable(wnd.bg1Go, true);
				ALUGUICommon.setGameObjEnable(wnd.bg2Go, false);
			}
			else
			{
				ALUGUICommon.setGameObjEnable(wnd.bg1Go, false);
				ALUGUICommon.setGameObjEnable(wnd.bg2Go, true);
			}
		}

		/// <summary>
		/// Non-flat buff types are divided by 100 to give a percentage (Value 250 becomes 2.5),
		/// while flat values are returned unchanged. An unknown plus type returns 0 with isValue
		/// false, so it prints as "0.00%".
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
		#endregion // 接口方法和成员
	}
}
