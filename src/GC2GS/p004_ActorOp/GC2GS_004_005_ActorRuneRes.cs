/*
 * Turns the response for main order 0x4, sub order 0x5 into bytes and back. PutUnzipBuf writes
 * result code, actor item id, grade, a counted list of rune entries, rank tal id and index in that
 * fixed order, and ReadUnzipBuf reads them back in the same order. GetBufSize and
 * GetFullPackBufSize predict the byte length, so makeFullPackage and makePackage can allocate an
 * exact buffer. makeFullPackage puts the two order bytes in front and makePackage does not. A
 * change to the field layout has to be made in the size methods, the writer and the reader
 * together.
 */
namespace GC2GS.p004_ActorOp
{
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	using ALBasicProtocolPack;
	
	public class GC2GS_004_005_ActorRuneRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_004_005_ActorRuneRes()
		{
			resultCode = (int)(0);
			actorItemId = (int)(0);
			grade = (int)(0);
			runeInfoList = new List<GC2GS_RuneInfo>();
			rankTalId = (int)(0);
			index = (int)(0);

		}

		public byte getMainOrder()
		{
			return 0x4;
		}

		public byte getSubOrder()
		{
			return 0x5;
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
	
		public int getGrade()
		{
			return grade;
		}

		public void setGrade(int _grade)
		{
			this.grade = _grade;
		}
	
		/// <summary>
		/// Returns the live list, so entries added or removed through it change what GetBufSize
		/// counts and what PutUnzipBuf writes.
		/// </summary>
		public List<GC2GS_RuneInfo> getRuneInfoList()
		{
			return runeInfoList;
		}

		public void addRuneInfoList(GC2GS_RuneInfo _runeInfoList)
		{
			this.runeInfoList.Add(_runeInfoList);
		}
	
		public int getRankTalId()
		{
			return rankTalId;
		}

		public void setRankTalId(int _rankTalId)
		{
			this.rankTalId = _rankTalId;
		}
	
		public int getIndex()
		{
			return index;
		}

		public void setIndex(int _index)
		{
			this.index = _index;
		}
	
		public int GetBufSize()
		{
			int iSize = 0;
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			// A 2-byte count followed by 8 bytes per rune entry; with three entries the body is
			// 4+4+4+(2+24)+4+4 = 46 bytes.
			iSize += 2 + (runeInfoList.Count * (4 + 4));
			iSize += 4;
			iSize += 4;
		
			return iSize;
		}

		public int GetFullPackBufSize()
		{
			// Starts at 2 for the main and sub order bytes, so it always equals GetBufSize() + 2,
			// which is 48 for three rune entries.
			int iSize = 2;
			// Main & Sub Order length
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			iSize += 2 + (runeInfoList.Count * (4 + 4));
			iSize += 4;
			iSize += 4;
		
			return iSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			actorItemId = _buf.getInt();
			grade = _buf.getInt();
				{
					// The 16-bit count read here decides how many rune entries follow. Entries are
					// appended to runeInfoList without clearing it, so reading into a used object
					// keeps its earlier entries.
					Int16 iRuneInfoListSize = _buf.getShort();
					for (int i = 0; i < iRuneInfoListSize; ++i)
					{
						GC2GS_RuneInfo _cRuneInfoListI = new GC2GS_RuneInfo();
						_cRuneInfoListI.ReadUnzipBuf(_buf);
						runeInfoList.Add(_cRuneInfoListI);   
					} // for
				}
			rankTalId = _buf.getInt();
			index = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Fill the packet
			_buf.putInt(resultCode);
			_buf.putInt(actorItemId);
			_buf.putInt(grade);
			_buf.putShort((Int16)(runeInfoList.Count));
			for (int i = 0, iRuneInfoListCount = runeInfoList.Count; i < iRuneInfoListCount; ++i )
			{
				runeInfoList[i].PutUnzipBuf(_buf);  
			} // for
			_buf.putInt(rankTalId);
			_buf.putInt(index);
		}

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
			buf.put(0x5);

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
			_recBuf.put(0x5);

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
		private int grade;
		private List<GC2GS_RuneInfo> runeInfoList;
		private int rankTalId;
		private int index;
	};
};
