/*
 * Holds a target's name, level, guild code and guild name and converts the record to and from an
 * ALProtocolBuf. It uses the same fixed order as the success title record: string, int, string,
 * string. The size methods count the 4-byte level plus each string's encoded size, and
 * makeFullPackage adds two zero bytes ahead of the body.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
	namespace p011_MailOp
	{


		public class GC2GS_ScoutTerritory_Transfer_Fail_Title : _IALProtocolStructure
		{
			public GC2GS_ScoutTerritory_Transfer_Fail_Title()
			{
				// Strings start empty rather than null, so a record can be sized and written
				// without setting every field first.
				targetName = string.Empty;
				targetLvl = 0;
				targetGuildCode = string.Empty;
				targetGuildName = string.Empty;
			}

			public byte getMainOrder() { return (byte)0; }
			public byte getSubOrder() { return (byte)0; }
			public string getTargetName() { return targetName; }
			public void setTargetName(string _targetName) { targetName = _targetName; }
			public int getTargetLvl() { return targetLvl; }
			public void setTargetLvl(int _targetLvl) { targetLvl = _targetLvl; }
			public string getTargetGuildCode() { return targetGuildCode; }
			public void setTargetGuildCode(string _targetGuildCode) { targetGuildCode = _targetGuildCode; }
			public string getTargetGuildName() { return targetGuildName; }
			public void setTargetGuildName(string _targetGuildName) { targetGuildName = _targetGuildName; }

			string targetName;
			int targetLvl;//目标等级
			string targetGuildCode;//目标联盟
			string targetGuildName;//目标联盟名
			public int GetBufSize()
			{
				// Only targetLvl is fixed-width, at 4 bytes. Each string adds its size from
				// ALProtocolCommon.GetStringBufSize.
				int bufLen = 4 /*sizeof(int)*/;
				bufLen += ALProtocolCommon.GetStringBufSize(targetName);
				bufLen += ALProtocolCommon.GetStringBufSize(targetGuildCode);
				bufLen += ALProtocolCommon.GetStringBufSize(targetGuildName);
				return bufLen;
			}
			public int GetFullPackBufSize()
			{
				// This is GetBufSize plus the 2 leading bytes of a full package.
				int bufLen = 6 /*sizeof(int)*/;
				bufLen += ALProtocolCommon.GetStringBufSize(targetName);
				bufLen += ALProtocolCommon.GetStringBufSize(targetGuildCode);
				bufLen += ALProtocolCommon.GetStringBufSize(targetGuildName);
				return bufLen;
			}
			/// <summary>
			/// The read order must mirror PutUnzipBuf. Reading targetLvl before targetName would
			/// misread every field that follows.
			/// </summary>
			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				targetName = _buf.getString();
				targetLvl = _buf.getInt();
				targetGuildCode = _buf.getString();
				targetGuildName = _buf.getString();
			}
			public void PutUnzipBuf(ALProtocolBuf _buf)
			{
				_buf.putString(targetName);
				_buf.putInt(targetLvl);
				_buf.putString(targetGuildCode);
				_buf.putString(targetGuildName);
			}
			public byte[] makeFullPackage()
			{
				// Two zero bytes precede the body, and the allocation covers both.
				int bufLen = GetBufSize() + 2;
				ALProtocolBuf send_buf = ALProtocolBuf.allocate(bufLen);
				send_buf.put(0);
				send_buf.put(0);
				PutUnzipBuf(send_buf);
				return send_buf.getBuf();
			}
			public void makeFullPackage(ALProtocolBuf _recBuf)
			{
				// A null buffer is ignored; otherwise the output is appended to the caller's
				// buffer.
				if (_recBuf == null)
					return;
				_recBuf.put(0);
				_recBuf.put(0);
				PutUnzipBuf(_recBuf);
			}
			public byte[] makePackage()
			{
				// This builds the body only, with no leading bytes.
				int bufLen = GetBufSize();
				ALProtocolBuf send_buf = ALProtocolBuf.allocate(bufLen);
				PutUnzipBuf(send_buf);
				return send_buf.getBuf();
			}
			public void readPackage(byte[] _buf)
			{
				ALProtocolBuf recv_buf = new ALProtocolBuf(_buf);
				ReadUnzipBuf(recv_buf);
			}
			public void readPackage(ALProtocolBuf _buf)
			{
				ReadUnzipBuf(_buf);
			}
		}
	}
}
