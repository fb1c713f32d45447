/*
 * Two holders each pair the owner's rank with a list of rank records, one with player entries and
 * one with guild entries.
 */
using System.Collections.Generic;
using GC2GS;

namespace SLGGame
{
	public class SlgMsgRankSystem
	{
		public int ownerRank;
		public List<GC2GS_PlayerRankInfo> recordList;

		public SlgMsgRankSystem(int _ownerRank, List<GC2GS_PlayerRankInfo> _recordList)
		{
			ownerRank = _ownerRank;
			// The list reference is stored, not copied, so later changes the caller makes to that
			// list show through here.
			recordList = _recordList;
		}
	}

	public class SlgMsgRankGuildSystem
	{
		public int ownerRank;
		public List<GC2GS_GuildRankInfo> recordList;

		public SlgMsgRankGuildSystem(int _ownerRank, List<GC2GS_GuildRankInfo> _recordList)
		{
			ownerRank = _ownerRank;
			recordList = _recordList;
		}
	}
}
