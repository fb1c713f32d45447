/*
 * Turns the response for main order 0x4, sub order 0x6 into bytes and back: result code, actor
 * item id, grade, then a 16-bit count and that many rune entries, each of which writes and reads
 * itself. The size methods, PutUnzipBuf and ReadUnzipBuf share that field order, and the size
 * methods count each rune entry as 8 bytes, so a change in one has to be mirrored in the others.
 * makeFullPackage adds the two order bytes in front; makePackage emits only the body.
 */
namespace GC2GS.p004_ActorOp
{
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	using ALBasicProtocolPack;
	
	public class GC2GS_004_006_ActorUpgradeStageRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_004_006_ActorUpgradeStageRes()
		{
			resultCode = (int)(0);
			actorItemId = (int)(0);
			grade = (int)(0);
			runeInfoList = new List<GC2GS_RuneInfo>();

		}

		public byte getMainOrder()
		{
			return 0x4;
		}

		public byte getSubOrder()
		{
			return 0x6;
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
	
		public List<GC2GS_RuneInfo> getRuneInfoList()
		{
			return runeInfoList;
		}

		public void addRuneInfoList(GC2GS_RuneInfo _runeInfoList)
		{
			this.runeInfoList.Add(_runeInfoList);
		}
	
		public int GetBufSize()
		{
			int iSize = 0;
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			// With no rune entries the body is 4+4+4+2 = 14 bytes; each entry adds 8, so two
			// entries give 30.
			iSize += 2 + (runeInfoList.Count * (4 + 4));
		
			return iSize;
		}

		public int GetFullPackBufSize()
		{
			int iSize = 2;
			// Main & Sub Order length
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			iSize += 2 + (runeInfoList.Count * (4 + 4));
		
			return iSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			actorItemId = _buf.getInt();
			grade = _buf.getInt();
				{
					// Entries are appended to runeInfoList, which is not cleared first, so
					// decoding into a used object keeps its earlier entries.
					Int16 iRuneInfoListSize = _buf.getShort();
					for (int i = 0; i < iRuneInfoListSize; ++i)
					{
						GC2GS_RuneInfo _cRuneInfoListI = new GC2GS_RuneInfo();
						_cRuneInfoListI.ReadUnzipBuf(_buf);
						runeInfoList.Add(_cRuneInfoListI);   
					} // for
				}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Fill the packet
			_buf.putInt(resultCode);
			_buf.putInt(actorItemId);
			_buf.putInt(grade);
			// The list count is cast to Int16 for the 2-byte prefix that ReadUnzipBuf reads back
			// with getShort.
			_buf.putShort((Int16)(runeInfoList.Count));
			for (int i = 0, iRuneInfoListCount = runeInfoList.Count; i < iRuneInfoListCount; ++i )
			{
				runeInfoList[i].PutUnzipBuf(_buf);  
			} // for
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
			buf.put(0x6);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// null check
			if (null == _recBuf)
			{
				// A null buffer writes nothing and reports nothing, so the caller gets no sign
				// that the package was skipped.
				return;
			}

			// Write protocol order.
			_recBuf.put(0x4);
			_recBuf.put(0x6);

			// Fill the packet
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Writes only the body without the 0x4 and 0x6 order bytes, so the result holds
		/// GetBufSize() bytes and carries no message type.
		/// </summary>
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
	};
};
