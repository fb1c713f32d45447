/*
 * Response with main order 5 and sub order 55 describing one gold mine: a result code, ids,
 * position, remaining value, a spied flag, the occupying guild's id and three strings, a
 * collecting team count and a list of GC2GS_WorldGoldMineInfoCollectingTeamInfo entries. Setters
 * fill the fields, GetBufSize sizes the buffer and PutUnzipBuf writes them. On the reading side,
 * ReadUnzipBuf restores them in the same order. Team entries are sized by each one's own
 * GetBufSize, so they may differ in length.
 */
using ALBasicProtocolPack;
using System;
using System.Collections.Generic;

namespace GC2GS.p005_WorldCityOp
{
	/**响应获取野外金矿信息*/
	public class GC2GS_005_055_GetWorldGoldMineInfoRes: _IALProtocolStructure
	{
		private int resultCode; //0成功1失败
		private long rid; //野外金矿ID
		private int rItemId; //金矿类型ID
		private int posX; //野外位置x
		private int posY; //野外位置y
		private int remainValue; //野外会金矿剩余产值
		private bool beSpied; //地图是否已被侦察
		private long guildId; //占领公会ID
		private string guildCode; //占领公会 Code
		private string guildName; //占领公会名称
		private string guildFlag; //占领公会 Flag
		/// <summary>
		/// Written as its own int, independent of collectingUserTeamInfos.Count, which is sent
		/// separately as a short.
		/// </summary>
		private int collectingUserTeamCount; //采集者部队数量
		private List<GC2GS_WorldGoldMineInfoCollectingTeamInfo> collectingUserTeamInfos; //采集者部队数据队列

		public GC2GS_005_055_GetWorldGoldMineInfoRes()
		{
			resultCode = 0;
			rid = 0;
			rItemId = 0;
			posX = 0;
			posY = 0;
			remainValue = 0;
			beSpied = false;
			guildId = 0;
			guildCode = string.Empty;
			guildName = string.Empty;
			guildFlag = string.Empty;
			collectingUserTeamCount = 0;
			collectingUserTeamInfos = new List<GC2GS_WorldGoldMineInfoCollectingTeamInfo>();
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 55;
		}

		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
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

		public int getRemainValue()
		{
			return remainValue;
		}

		public void setRemainValue(int _remainValue)
		{
			this.remainValue = _remainValue;
		}

		public bool getBeSpied()
		{
			return beSpied;
		}

		public void setBeSpied(bool _beSpied)
		{
			this.beSpied = _beSpied;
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

		public List<GC2GS_WorldGoldMineInfoCollectingTeamInfo> getCollectingUserTeamInfos()
		{
			return collectingUserTeamInfos;
		}

		public void addCollectingUserTeamInfos(GC2GS_WorldGoldMineInfoCollectingTeamInfo _collectingUserTeamInfos)
		{
			collectingUserTeamInfos.Add(_collectingUserTeamInfos);
		}

		public int GetBufSize()
		{
			// 41 is the fixed part: six ints (24 bytes), two longs (16) and one byte for beSpied.
			int _size = 41;
			// Each string adds whatever ALProtocolCommon.GetStringBufSize reports for it, so the
			// total is computed from the current strings on every call.
			_size+=ALProtocolCommon.GetStringBufSize(guildCode);
			_size+=ALProtocolCommon.GetStringBufSize(guildName);
			_size+=ALProtocolCommon.GetStringBufSize(guildFlag);
			// 2 bytes for the short count written before the team entries, then each entry adds
			// its own GetBufSize.
			_size+=2;
			for(int _pos1 = 0;_pos1 < collectingUserTeamInfos.Count;_pos1++)
			{
				_size+=collectingUserTeamInfos[_pos1].GetBufSize();
			}
			return _size;
		}

		/// <summary>
		/// Repeats GetBufSize but starts at 43 instead of 41, to include the two order bytes.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int _fullPackSize = 43;
			_fullPackSize+=ALProtocolCommon.GetStringBufSize(guildCode);
			_fullPackSize+=ALProtocolCommon.GetStringBufSize(guildName);
			_fullPackSize+=ALProtocolCommon.GetStringBufSize(guildFlag);
			_fullPackSize+=2;
			for(int _pos1 = 0;_pos1 < collectingUserTeamInfos.Count;_pos1++)
			{
				_fullPackSize+=collectingUserTeamInfos[_pos1].GetBufSize();
			}
			return _fullPackSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			rid = _buf.getLong();
			rItemId = _buf.getInt();
			posX = _buf.getInt();
			posY = _buf.getInt();
			remainValue = _buf.getInt();
			// Any nonzero byte reads as true; PutUnzipBuf writes only 1 or 0.
			beSpied = (_buf.get()==0)?false:true;
			guildId = _buf.getLong();
			guildCode = _buf.getString();
			guildName = _buf.getString();
			guildFlag = _buf.getString();
			collectingUserTeamCount = _buf.getInt();
			// The list count is a short read after collectingUserTeamCount. The loop appends that
			// many entries to the existing list and reads none when the count is zero or negative.
			short collectingUserTeamInfosCount = _buf.getShort();
			for(int i=0;i<collectingUserTeamInfosCount;i++)
			{
				GC2GS_WorldGoldMineInfoCollectingTeamInfo var = new GC2GS_WorldGoldMineInfoCollectingTeamInfo();
				var.ReadUnzipBuf(_buf);
				collectingUserTeamInfos.Add(var);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putLong(rid);
			_buf.putInt(rItemId);
			_buf.putInt(posX);
			_buf.putInt(posY);
			_buf.putInt(remainValue);
			// The boolean goes out as a single byte, matching the 1 byte counted for beSpied in
			// GetBufSize.
			_buf.put((byte)((beSpied)?1:0));
			_buf.putLong(guildId);
			_buf.putString(guildCode);
			_buf.putString(guildName);
			_buf.putString(guildFlag);
			_buf.putInt(collectingUserTeamCount);
			// The count is cast to short, so the written count matches the list only while it
			// holds at most 32767 entries.
			_buf.putShort((short)collectingUserTeamInfos.Count);
			for(int i=0;i<collectingUserTeamInfos.Count;i++)
			{
				collectingUserTeamInfos[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			// Uses GetBufSize()+2 rather than GetFullPackBufSize(); both give the same figure
			// because the latter starts 2 higher.
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(55);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(5);
			_recBuf.put(55);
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
		/// Expects the body only, as makePackage produces it; bytes from makeFullPackage would have
		/// their two order bytes read as the start of resultCode.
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
