/*
 * Handles server replies for hero operations: level-up, soldier assignment, hero synthesis, rune
 * grading and rune stage upgrade. Each dealer checks the result code first, and a non-zero code
 * only logs and leaves local state untouched. Successful replies pass their payload to BizHero or
 * BattleTeamMgr. The two rune dealers also read the hero's fight power before and after applying
 * the new rune list. The attribute window then shows that gain next to the summed attributes of
 * the rune or stage row.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;
using GC2GS;
using GC2GS.p004_ActorOp;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using SLGGame.RefData.Extron;
using UnityEngine;

// ReSharper disable once CheckNamespace
namespace SLGGame
{
	#region wcg (0, 4, 2) 英雄升级

	///// <summary> 通讯协议号: wcg (0, 4, 2) 英雄升级</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_4_2_ActorLvlUp)]
	public class GSSubDealer_004_002_ActorLvlUp : WCGSubDealer<GC2GS_004_002_ActorLvlUpRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_004_002_ActorLvlUpRes _msg
		)
		{
			// Only a zero result code counts as success, and the info list is handed to BizHero as
			// received.
			if (_msg.getResultCode() != 0)
			{
				Debug.Log("英雄升级失败");
				return;
			}

			BizHero.OnRecvActorLvlUp(_msg.getInfoList());
		}
	}

	#endregion

	#region wcg (0, 4, 3) 设置英雄兵力

	///// <summary> 通讯协议号: wcg (0, 4, 3) 设置英雄兵力</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_4_3_ActorSoldiers)]
	public class GSSubDealer_004_003_ActorSoldiers : WCGSubDealer<GC2GS_004_003_ActorSoldiersRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_004_003_ActorSoldiersRes _msg
		)
		{
			// A null message and a non-zero result code take the same logging path, so
			// BattleTeamMgr is notified only on success.
			if (null == _msg || _msg.getResultCode() != 0)
			{
				Debug.Log("设置兵力失败");
				return;
			}

			Debug.Log("设置兵力成功");
			Singleton<BattleTeamMgr>.instance.OnRecvSetActorSoldiers();
		}
	}

	#endregion

	#region wcg (0, 4, 4) 合成英雄

	///// <summary> 通讯协议号: wcg (0, 4, 4) 合成英雄</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_4_4_ActorSynthesis)]
	public class GSSubDealer_004_004_ActorSynthesis : WCGSubDealer<GC2GS_004_004_ActorSynthesisRes>
	{
		/// <summary>
		/// A null message is not checked. A non-zero result code only logs and skips the success
		/// tip and the callback.
		/// </summary>
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_004_004_ActorSynthesisRes _msg
		)
		{
			if (_msg.getResultCode() != 0)
			{
				Debug.Log("合成英雄失败");
				return;
			}

			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("HeroActivationSuccess"));
			BizHero.OnRequestActorSynthesisRes();
		}
	}

	#endregion

	#region wcg (0, 4, 5) 英雄图腾请求

	///// <summary> 通讯协议号: wcg (0, 4, 5) 英雄图腾请求</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_4_5_ActorRune)]
	public class GSSubDealer_004_005_ActorRuneRes : WCGSubDealer<GC2GS_004_005_ActorRuneRes>
	{
		/// <summary>
		/// This list is reused for the rune update notification: each reply clears it and refills
		/// it with its single index, so the same instance is sent every time.
		/// </summary>
		List<int> indexList = new List<int>();

		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_004_005_ActorRuneRes _msg
		)
		{
			if (_msg.getResultCode() == 0)
			{
				//战力
				int oldPower = HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).FightPower;
				HeroModule.BizHero.GetActorRuneListRes(_msg.getActorItemId(),_msg.getGrade(), _msg.getRuneInfoList(),false);

				indexList.Clear();
				indexList.Add(_msg.getIndex());
				//GetActorRuneListRes方法内部设置 index 有疑问 暂时这里加上

				OpenShowAttrView(_msg.getRankTalId(), HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).FightPower - oldPower);

				// Listeners receive a list holding only the index from this reply.
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_HERORUNE_ITEM,indexList);
			}
			else
			{
				Debug.LogError("004_005_ActorRuneRes getResultCode = " + _msg.getResultCode());
			}
		}

		/// <summary>
		/// Totals the attributes of the rune row keyed by the rank id from the reply, then opens
		/// the attribute window with those totals and the power gain.
		/// </summary>
		private void OpenShowAttrView(int _runeId,int _power)
		{
			Dictionary<EnumAttribute, float> _runedic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);

			HeroRune _runeData = HeroRuneTable.HeroRunesByKey(_runeId);
			// Entries of the same attribute type are summed rather than replaced; e.g. two entries
			// of one type with values 10 and 5 give 15.
			for (int i = 0; i < _runeData.AttributeTypeLength; i++)
			{
				if (_runedic.ContainsKey(_runeData.AttributeType(i).Value.Type))
				{
					_runedic[_runeData.AttributeType(i).Value.Type] += _runeData.AttributeType(i).Value.Value;
				}
				else
				{
					_runedic.Add(_runeData.AttributeType(i).Value.Type, _runeData.AttributeType(i).Value.Value);
				}
			}

			SLGBasicUIWnd<GUIWndRuneAttributeView, GUIMonoRuneAttributeView>.instance.OpenWnd(_runedic,_power);
		}
	}

	#endregion

	#region wcg (0, 4, 6) 英雄 宝物升级

	///// <summary> 通讯协议号: wcg (0, 4, 6) 英雄 宝物升级</summary>
	[WCGSubDealer(PCHandlerId = Protocol.WCG_0_4_6_ActorUpgradeStageRes)]
	public class GSSubDealer_004_006_ActorUpgradeStageRes : WCGSubDealer<GC2GS_004_006_ActorUpgradeStageRes>
	{
		protected override void _dealProtocolByLog(
			_IALProtocolDealer _dealer,
			GC2GS_004_006_ActorUpgradeStageRes _msg
		)
		{
			if (_msg.getResultCode() == 0)
			{
				// This uses the same before-and-after power reading as the rune dealer, but the
				// rune list is applied with the last flag set to true.
				int oldPower = HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).FightPower;
				HeroModule.BizHero.GetActorRuneListRes(_msg.getActorItemId(), _msg.getGrade(), _msg.getRuneInfoList(), true);

				// The stage table key is the hero's role type times 100 plus the new grade; e.g.
				// role type 3 at grade 5 looks up row 305.
				var Id = (int)HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).RoleType * 100 + _msg.getGrade();
				OpenShowAttrView(Id, HeroModule.BizHero.GetDataHero(_msg.getActorItemId()).FightPower - oldPower);
			}
			else
			{
				Debug.LogError("004_005_ActorRuneRes getResultCode = " + _msg.getResultCode());
			}
		}

		/// <summary>
		/// Sums attributes the same way as the rune dealer's window helper, but reads from the rune
		/// stage table.
		/// </summary>
		private void OpenShowAttrView(int _runeStageId, int _power)
		{
			Dictionary<EnumAttribute, float> _runedic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
			HeroRuneStage _runeData = HeroRuneStageTable.HeroRuneStagesByKey(_runeStageId);
			for (int i = 0; i < _runeData.AttributeTypeLength; i++)
			{
				if (_runedic.ContainsKey(_runeData.AttributeType(i).Value.Type))
				{
					_runedic[_runeData.AttributeType(i).Value.Type] += _runeData.AttributeType(i).Value.Value;
				}
				else
				{
					_runedic.Add(_runeData.AttributeType(i).Value.Type, _runeData.AttributeType(i).Value.Value);
				}
			}

			SLGBasicUIWnd<GUIWndRuneAttributeView,GUIMonoRuneAttributeView>.instance.OpenWnd(_runedic, _power);
		}
	}


	#endregion
}
