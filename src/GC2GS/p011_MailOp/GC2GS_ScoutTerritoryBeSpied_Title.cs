/*
 * Holds one record of two coordinate ints, a time int, a 64-bit uid, a name, an icon int and a
 * guild code, and converts it to and from an ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf use one
 * fixed field order, and the size methods count the same fields so that a buffer of the right
 * length can be allocated before writing.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
	namespace p011_MailOp
	{


		public class GC2GS_ScoutTerritoryBeSpied_Title : _IALProtocolStructure
		{
			/// <summary>
			/// Strings start empty rather than null, so a fresh instance already has a value for
			/// GetBufSize to measure and for PutUnzipBuf to write.
			/// </summary>
			public GC2GS_ScoutTerritoryBeSpied_Title()
			{
				targetX = 0;
				targetY = 0;
				beSpiedTime = 0;
				uid = 0;
				name = string.Empty;
				icon = 0;
				guildCode = string.Empty;
			}

			/// <summary>
			/// Both order bytes are 0, the same value as the two bytes makeFullPackage writes ahead
			/// of the body.
			/// </summary>
			public byte getMainOrder() { return (byte)0; }
			public byte getSubOrder() { return (byte)0; }
			public int getTargetX() { return targetX; }
			public void setTargetX(int _targetX) { targetX = _targetX; }
			public int getTargetY() { return targetY; }
			public void setTargetY(int _targetY) { targetY = _targetY; }
			public int getBeSpiedTime() { return beSpiedTime; }
			public void setBeSpiedTime(int _beSpiedTime) { beSpiedTime = _beSpiedTime; }
			public long getUid() { return uid; }
			public void setUid(long _uid) { uid = _uid; }
			public string getName() { return name; }
			public void setName(string _name) { name = _name; }
			public int getIcon() { return icon; }
			public void setIcon(int _icon) { icon = _icon; }
			public string getGuildCode() { return guildCode; }
			public void setGuildCode(string _guildCode) { guildCode = _guildCode; }

			private int targetX;
			private int targetY;
			private int beSpiedTime;//被侦查时间
			private long uid;//侦查玩家
			private string name;//侦查玩家 -主城
			private int icon;//侦查玩家 -主城等级
			private string guildCode;//侦查玩家 -联盟
			/// <summary>
			/// The 24 fixed bytes are three 4-byte ints, one 8-byte long and the icon int. Each
			/// string adds whatever ALProtocolCommon.GetStringBufSize reports for its encoding.
			/// </summary>
			public int GetBufSize()
			{
				int bufLen = 24 /*sizeof(int)+sizeof(int)+sizeof(int)+sizeof(long)+sizeof(int)*/;
				bufLen += ALProtocolCommon.GetStringBufSize(name);
				bufLen += ALProtocolCommon.GetStringBufSize(guildCode);
				return bufLen;
			}
			public int GetFullPackBufSize()
			{
				// This is GetBufSize plus 2, for the two leading bytes that makeFullPackage adds.
				int bufLen = 26 /*sizeof(int)+sizeof(int)+sizeof(int)+sizeof(long)+sizeof(int)*/;
				bufLen += ALProtocolCommon.GetStringBufSize(name);
				bufLen += ALProtocolCommon.GetStringBufSize(guildCode);
				return bufLen;
			}
			/// <summary>
			/// The reads must follow PutUnzipBuf's order exactly, with icon between the two
			/// strings; any mismatch shifts every later field.
			/// </summary>
			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				targetX = _buf.getInt();
				targetY = _buf.getInt();
				beSpiedTime = _buf.getInt();
				uid = _buf.getLong();
				name = _buf.getString();
				icon = _buf.getInt();
				guildCode = _buf.getString();
			}
			public void PutUnzipBuf(ALProtocolBuf _buf)
			{
				_buf.putInt(targetX);
				_buf.putInt(targetY);
				_buf.putInt(beSpiedTime);
				_buf.putLong(uid);
				_buf.putString(name);
				_buf.putInt(icon);
				_buf.putString(guildCode);
			}
			public byte[] makeFullPackage()
			{
				// The buffer is allocated at body size plus the two zero bytes written next. With
				// two empty strings it comes to 26 plus both string sizes.
				int bufLen = GetBufSize() + 2;
				ALProtocolBuf send_buf = ALProtocolBuf.allocate(bufLen);
				send_buf.put(0);
				send_buf.put(0);
				PutUnzipBuf(send_buf);
				return send_buf.getBuf();
			}
			public void makeFullPackage(ALProtocolBuf _recBuf)
			{
				// A null buffer returns with nothing written. Otherwise the two zero bytes and the
				// body are appended to the caller's buffer.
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
