/*
 * Notice with main order 5 and sub order 57 carrying one gold mine's id, type id and position, the
 * occupying guild's id, three guild strings and a collecting team count. It has no lists: the body
 * is 32 fixed bytes plus the three strings, and fields are written and read in declaration order.
 * Compared with the 055 response, it lacks the result code, remaining value, spied flag and team
 * list.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	/**查看金矿部队看到的占领方信息通知*/
	public class GC2GS_005_057_WorldGoldMineOwnerInfoNotify: _IALProtocolStructure
	{
		private long rid; //野外金矿ID
		private int rItemId; //金矿类型ID
		private int posX; //野外位置x
		private int posY; //野外位置y
		private long guildId; //占领公会ID
		private string guildCode; //占领公会 Code
		private string guildName; //占领公会名称
		private string guildFlag; //占领公会 Flag
		private int collectingUserTeamCount; //采集者部队数量

		public GC2GS_005_057_WorldGoldMineOwnerInfoNotify()
		{
			rid = 0;
			rItemId = 0;
			posX = 0;
			posY = 0;
			guildId = 0;
			guildCode = string.Empty;
			guildName = string.Empty;
			guildFlag = string.Empty;
			collectingUserTeamCount = 0;
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 57;
		}

		public long getRid()
		{
			return rid;
		}

		public void setRid(long _rid)
		{
			this.rid = _rid;
		}

		public int getRItemId()
		{
			return rItemId;
		}

		public void setRItemId(int _rItemId)
		{
			this.rItemId = _rItemId;
		}

		public int getPosX()
		{
			return posX;
		}

		public void setPosX(int _posX)
		{
			this.posX = _posX;
		}

		public int getPosY()
		{
			return posY;
		}

		public void setPosY(int _posY)
		{
			this.posY = _posY;
		}

		public long getGuildId()
		{
			return guildId;
		}

		public void setGuildId(long _guildId)
		{
			this.guildId = _guildId;
		}

		public string getGuildCode()
		{
			return guildCode;
		}

		public void setGuildCode(string _guildCode)
		{
			this.guildCode = _guildCode;
		}

		public string getGuildName()
		{
			return guildName;
		}

		public void setGuildName(string _guildName)
		{
			this.guildName = _guildName;
		}

		public string getGuildFlag()
		{
			return guildFlag;
		}

		public void setGuildFlag(string _guildFlag)
		{
			this.guildFlag = _guildFlag;
		}

		public int getCollectingUserTeamCount()
		{
			return collectingUserTeamCount;
		}

		public void setCollectingUserTeamCount(int _collectingUserTeamCount)
		{
			this.collectingUserTeamCount = _collectingUserTeamCount;
		}

		public int GetBufSize()
		{
			// 32 is two longs (rid, guildId) at 8 bytes each plus four ints (rItemId, posX, posY,
			// collectingUserTeamCount) at 4 bytes each: 16+16.
			int _size = 32;
			// The size is recomputed from the current strings on every call, so it reflects any
			// setter called before it.
			_size+=ALProtocolCommon.GetStringBufSize(guildCode);
			_size+=ALProtocolCommon.GetStringBufSize(guildName);
			_size+=ALProtocolCommon.GetStringBufSize(guildFlag);
			return _size;
		}

		public int GetFullPackBufSize()
		{
			// The same sum as GetBufSize, but starting at 34 to count the two order bytes.
			int _fullPackSize = 34;
			_fullPackSize+=ALProtocolCommon.GetStringBufSize(guildCode);
			_fullPackSize+=ALProtocolCommon.GetStringBufSize(guildName);
			_fullPackSize+=ALProtocolCommon.GetStringBufSize(guildFlag);
			return _fullPackSize;
		}

		/// <summary>
		/// Order matters: the strings sit between guildId and collectingUserTeamCount, so reading
		/// them out of sequence would shift every later field.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			rid = _buf.getLong();
			rItemId = _buf.getInt();
			posX = _buf.getInt();
			posY = _buf.getInt();
			guildId = _buf.getLong();
			guildCode = _buf.getString();
			guildName = _buf.getString();
			guildFlag = _buf.getString();
			collectingUserTeamCount = _buf.getInt();
		}

		/// <summary>
		/// Mirrors ReadUnzipBuf field for field; adding a field means updating both methods and the
		/// 32 and 34 constants together.
		/// </summary>
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(rid);
			_buf.putInt(rItemId);
			_buf.putInt(posX);
			_buf.putInt(posY);
			_buf.putLong(guildId);
			_buf.putString(guildCode);
			_buf.putString(guildName);
			_buf.putString(guildFlag);
			_buf.putInt(collectingUserTeamCount);
		}

		public byte[] makeFullPackage()
		{
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(57);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		/// <summary>
		/// Writes 5 and 57, then the body, into the caller's buffer, which needs room for
		/// GetFullPackBufSize() bytes; a null buffer is ignored.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(5);
			_recBuf.put(57);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int size = GetBufSize();
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		/// <summary>
		/// Expects the body only, as makePackage returns it, not the output of makeFullPackage.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _sendBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_sendBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}
}
