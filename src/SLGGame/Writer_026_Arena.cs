/*
 * Static factories for arena requests. Those without arguments return a fresh request object. The
 * rest copy a uid, a rank with a uid, a skip flag, or a read index into the new request. Nothing
 * is sent or validated here; the caller takes the returned object.
 */
#pragma warning disable 1591

namespace SLGGame
{

	public static class Writer_026_Arena
	{

		#region 026_010_获取战报简要

		public static GC2GS.p026_ArenaOp.GC2GS_026_010_GetBattleOutline make_026_010_GetBattleOutline(long _uid)
		{
			GC2GS.p026_ArenaOp.GC2GS_026_010_GetBattleOutline cmd = new GC2GS.p026_ArenaOp.GC2GS_026_010_GetBattleOutline();
			// The battle uid is stored through setId, not setUid as the later factories use.
			cmd.setId(_uid);
			return cmd;
		}

		#endregion


		#region 026_001_获取对手列表

		/// <summary>
		/// Unlike make_026_010, this and the following factories drop the 026 part of the name.
		/// </summary>
		public static GC2GS.p026_ArenaOp.GC2GS_026_001_GetOpponentList make_001_GetOpponentList()
		{
			return new GC2GS.p026_ArenaOp.GC2GS_026_001_GetOpponentList();
		}

		#endregion

		#region 026_002_查看防守队伍

		public static GC2GS.p026_ArenaOp.GC2GS_026_002_QueryDefineTeam make_002_QueryDefineTeam(long _uid)
		{
			GC2GS.p026_ArenaOp.GC2GS_026_002_QueryDefineTeam cmd = new GC2GS.p026_ArenaOp.GC2GS_026_002_QueryDefineTeam();
			// The uid names the player whose defence team is queried.
			cmd.setUid(_uid);
			return cmd;
		}

		#endregion

		#region 026_003_设置是否跳过战斗过程

		public static GC2GS.p026_ArenaOp.GC2GS_026_003_SetSkipBattleProcess make_003_SetSkipBattleProcess(bool _skip)
		{
			GC2GS.p026_ArenaOp.GC2GS_026_003_SetSkipBattleProcess cmd = new GC2GS.p026_ArenaOp.GC2GS_026_003_SetSkipBattleProcess();
			cmd.setSkip(_skip);
			return cmd;
		}

		#endregion

		#region 026_004_进行对战

		public static GC2GS.p026_ArenaOp.GC2GS_026_004_DoBattle make_004_DoBattle(int _rank, long _uid)
		{
			GC2GS.p026_ArenaOp.GC2GS_026_004_DoBattle cmd = new GC2GS.p026_ArenaOp.GC2GS_026_004_DoBattle();
			// Both the rank and the opponent uid are set on the battle request.
			cmd.setRank(_rank);
			cmd.setUid(_uid);
			return cmd;
		}

		#endregion

		#region 026_005_读取战报

		public static GC2GS.p026_ArenaOp.GC2GS_026_005_GetBattleRecordList make_005_GetBattleRecordList(int _readIndex)
		{
			GC2GS.p026_ArenaOp.GC2GS_026_005_GetBattleRecordList cmd = new GC2GS.p026_ArenaOp.GC2GS_026_005_GetBattleRecordList();
            // The read index is passed through unchanged, with no range check.
            cmd.setReadIndex(_readIndex);
			return cmd;
		}

		#endregion

		#region 026_006_重置挑战次数

		public static GC2GS.p026_ArenaOp.GC2GS_026_006_ResetChallengeTimes make_006_ResetChallengeTimes()
		{
			// These argument-free factories return a new object each call, so callers may modify
			// the result freely.
			return new GC2GS.p026_ArenaOp.GC2GS_026_006_ResetChallengeTimes();
		}

		#endregion

		#region 026_007_请求领取达标奖励

		public static GC2GS.p026_ArenaOp.GC2GS_026_007_ReceiveReward make_007_ReceiveReward()
		{
			return new GC2GS.p026_ArenaOp.GC2GS_026_007_ReceiveReward();
		}

		#endregion

		#region 026_008_请求排行榜数据

		public static GC2GS.p026_ArenaOp.GC2GS_026_008_GetRankList make_008_GetRankList()
		{
			return new GC2GS.p026_ArenaOp.GC2GS_026_008_GetRankList();
		}

		#endregion

	}

}
