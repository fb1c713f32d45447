/*
 * Turns the response for main order 0x4, sub order 0x7 into bytes and back: four ints (result
 * code, actor item id, previous grade, current grade) followed by three counted lists of rune
 * entries, rank tal ids and indexes. Each list goes out as a 16-bit count and then its items. Rune
 * entries use their own PutUnzipBuf, and the two int lists take 4 bytes per value. GetBufSize and
 * GetFullPackBufSize predict that exact layout so makeFullPackage can allocate just enough, and
 * ReadUnzipBuf has to consume fields in the same order that PutUnzipBuf writes them.
 */
namespace GC2GS.p004_ActorOp
{
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	using ALBasicProtocolPack;
	
	public class GC2GS_004_007_ActorOneKeyUpgradeStageRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_004_007_ActorOneKeyUpgradeStageRes()
		{
			resultCode = (int)(0);
			actorItemId = (int)(0);
			preGrade = (int)(0);
			nowGrade = (int)(0);
			runeInfoList = new List<GC2GS_RuneInfo>();
			// Holds a list here, filled by addRankTalId or by ReadUnzipBuf.
			rankTalId = new List<int>();
			indexList = new List<int>();

		}

		public byte getMainOrder()
		{
			return 0x4;
		}

		public byte getSubOrder()
		{
			return 0x7;
		}
	
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
	
		public int getActorItemId()
		{
			return actorItemId;
		}

		public void setActorItemId(int _actorItemId)
		{
			this.actorItemId = _actorItemId;
		}
	
		public int getPreGrade()
		{
			return preGrade;
		}

		public void setPreGrade(int _preGrade)
		{
			this.preGrade = _preGrade;
		}
	
		public int getNowGrade()
		{
			return nowGrade;
		}

		public void setNowGrade(int _nowGrade)
		{
			this.nowGrade = _nowGrade;
		}
	
		public List<GC2GS_RuneInfo> getRuneInfoList()
		{
			return runeInfoList;
		}

		public void addRuneInfoList(GC2GS_RuneInfo _runeInfoList)
		{
			this.runeInfoList.Add(_runeInfoList);
		}
	
		/// <summary>
		/// Returns the live list, so changes made through it alter the computed size and the
		/// written bytes.
		/// </summary>
		public List<int> getRankTalId()
		{
			return rankTalId;
		}

		public void addRankTalId(int _rankTalId)
		{
			this.rankTalId.Add(_rankTalId);
		}
	
		public List<int> getIndexList()
		{
			return indexList;
		}

		public void addIndexList(int _indexList)
		{
			this.indexList.Add(_indexList);
		}
	
		public int GetBufSize()
		{
			int iSize = 0;
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			iSize += 4;
			// Worked size: two rune entries, two rank tal ids and two indexes give 16 + (2+16) +
			// (2+8) + (2+8) = 54 body bytes.
			iSize += 2 + (runeInfoList.Count * (4 + 4));
			iSize += 2 + (rankTalId.Count * 4);
			iSize += 2 + (indexList.Count * 4);
		
			return iSize;
		}

		public int GetFullPackBufSize()
		{
			int iSize = 2;
			// Main & Sub Order length
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			iSize += 4;
			iSize += 2 + (runeInfoList.Count * (4 + 4));
			iSize += 2 + (rankTalId.Count * 4);
			// Each list contributes its 2-byte count even when empty, so a reply with all lists
			// empty still totals 2 + 16 + 6 = 24 bytes.
			iSize += 2 + (indexList.Count * 4);
		
			return iSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			actorItemId = _buf.getInt();
			preGrade = _buf.getInt();
			nowGrade = _buf.getInt();
				{
					// Each of the three blocks reads its own count first. A count read at the
					// wrong offset would misalign every later field, so the list order here has to
					// match PutUnzipBuf.
					Int16 iRuneInfoListSize = _buf.getShort();
					for (int i = 0; i < iRuneInfoListSize; ++i)
					{
						GC2GS_RuneInfo _cRuneInfoListI = new GC2GS_RuneInfo();
						_cRuneInfoListI.ReadUnzipBuf(_buf);
						runeInfoList.Add(_cRuneInfoListI);   
					} // for
				}
				{
					Int16 iRankTalIdSize = _buf.getShort();
					for (int i = 0; i < iRankTalIdSize; ++i)
					{
						// Values are appended to the existing lists, which are never cleared
						// during a read.
						int _cRankTalIdI = 0;
						_cRankTalIdI = _buf.getInt();
						rankTalId.Add(_cRankTalIdI);
					} // for
				}
				{
					Int16 iIndexListSize = _buf.getShort();
					for (int i = 0; i < iIndexListSize; ++i)
					{
						int _cIndexListI = 0;
						_cIndexListI = _buf.getInt();
						indexList.Add(_cIndexListI);
					} // for
				}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Fill the packet
			_buf.putInt(resultCode);
			_buf.putInt(actorItemId);
			_buf.putInt(preGrade);
			_buf.putInt(nowGrade);
			_buf.putShort((Int16)(runeInfoList.Count));
			for (int i = 0, iRuneInfoListCount = runeInfoList.Count; i < iRuneInfoListCount; ++i )
			{
				runeInfoList[i].PutUnzipBuf(_buf);  
			} // for
			// The count is written before the values, so the reader knows how many 4-byte ints to
			// take.
			_buf.putShort((Int16)(rankTalId.Count));
			for (int i = 0, iRankTalIdCount = rankTalId.Count; i < iRankTalIdCount; ++i )
			{
			_buf.putInt(rankTalId[i]);
			} // for
			_buf.putShort((Int16)(indexList.Count));
			for (int i = 0, iIndexListCount = indexList.Count; i < iIndexListCount; ++i )
			{
			_buf.putInt(indexList[i]);
			} // for
		}

		/// <summary>
		/// Allocates GetBufSize() + 2 bytes, writes 0x4, then 0x7, then the body, so the returned
		/// array begins with the two order bytes.
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Calculate packet size(Real data size + 2bytes(protocol))
			int iPacketSize = iProtocolSize + 2;

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iPacketSize);

			// Write protocol order.
			buf.put(0x4);
			buf.put(0x7);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// null check
			if (null == _recBuf)
			{
				return;
			}

			// Write protocol order.
			_recBuf.put(0x4);
			_recBuf.put(0x7);

			// Fill the packet
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iProtocolSize);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

		private int resultCode;
		private int actorItemId;
		private int preGrade;
		private int nowGrade;
		private List<GC2GS_RuneInfo> runeInfoList;
		private List<int> rankTalId;
		private List<int> indexList;
	};
};
