/*
 * Encodes and decodes the message with main order 26 and sub order 8. It carries five int fields,
 * then a list of GC2GS_Arena1OpponestInfo entries. On the wire the list is a two-byte count
 * followed by each entry's own body, which the entry's PutUnzipBuf and ReadUnzipBuf handle. The
 * total size therefore depends on what each entry reports from GetBufSize. The stream has no tags,
 * so field order must match in the put and read methods.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p026_ArenaOp
{
	public class GC2GS_026_008_GetRankListRes : _IALProtocolStructure
	{
		private int rank;
		private int reward;
		private int nextRewardCd;
		private int remainChallenge;
		private int remainBuy;
		/// <summary>
		/// Created empty in the constructor and filled by addRanker or by decoding. getRanker
		/// returns this same list, so changes made through it change what gets encoded.
		/// </summary>
		private List<GC2GS_Arena1OpponestInfo> ranker;
		public GC2GS_026_008_GetRankListRes()
		{
			this.rank = 0;
			this.reward = 0;
			this.nextRewardCd = 0;
			this.remainChallenge = 0;
			this.remainBuy = 0;
			this.ranker = new List<GC2GS_Arena1OpponestInfo>();
		}
		public byte getMainOrder()
		{
			return 26;
		}
		public byte getSubOrder()
		{
			return 8;
		}
		public int getRank()
		{
			return this.rank;
		}
		public void setRank(int _rank)
		{
			this.rank = _rank;
		}
		public int getReward()
		{
			return this.reward;
		}
		public void setReward(int _reward)
		{
			this.reward = _reward;
		}
		public int getNextRewardCd()
		{
			return this.nextRewardCd;
		}
		public void setNextRewardCd(int _nextRewardCd)
		{
			this.nextRewardCd = _nextRewardCd;
		}
		public int getRemainChallenge()
		{
			return this.remainChallenge;
		}
		public void setRemainChallenge(int _remainChallenge)
		{
			this.remainChallenge = _remainChallenge;
		}
		public int getRemainBuy()
		{
			return this.remainBuy;
		}
		public void setRemainBuy(int _remainBuy)
		{
			this.remainBuy = _remainBuy;
		}
		public List<GC2GS_Arena1OpponestInfo> getRanker()
		{
			return this.ranker;
		}
		public void addRanker(GC2GS_Arena1OpponestInfo _ranker)
		{
			this.ranker.Add(_ranker);
		}
		public int GetBufSize()
		{
			// Five four-byte ints make 20, the next line adds the two-byte entry count, and each
			// entry adds its own size. For example, two entries of 30 bytes give 20 + 2 + 60 = 82.
			int num = 20;
			num += 2;
			for (int i = 0; i < this.ranker.Count; i++)
			{
				num += this.ranker[i].GetBufSize();
			}
			return num;
		}
		public int GetFullPackBufSize()
		{
			// Same sum as GetBufSize, but it starts from 22 to include the two order bytes.
			int num = 22;
			num += 2;
			for (int i = 0; i < this.ranker.Count; i++)
			{
				num += this.ranker[i].GetBufSize();
			}
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.rank = _buf.getInt();
			this.reward = _buf.getInt();
			this.nextRewardCd = _buf.getInt();
			this.remainChallenge = _buf.getInt();
			this.remainBuy = _buf.getInt();
			// This count bounds the loop, and zero or a negative count decodes no entries. Entries
			// are appended to the current list, so a fresh instance ends up holding exactly the
			// decoded entries.
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				GC2GS_Arena1OpponestInfo gC2GS_Arena1OpponestInfo = new GC2GS_Arena1OpponestInfo();
				gC2GS_Arena1OpponestInfo.ReadUnzipBuf(_buf);
				this.ranker.Add(gC2GS_Arena1OpponestInfo);
			}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.rank);
			_buf.putInt(this.reward);
			_buf.putInt(this.nextRewardCd);
			_buf.putInt(this.remainChallenge);
			_buf.putInt(this.remainBuy);
			_buf.putShort((short)this.ranker.Count);
			for (int i = 0; i < this.ranker.Count; i++)
			{
				this.ranker[i].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(26);
			aLProtocolBuf.put(8);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(26);
			_recBuf.put(8);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
