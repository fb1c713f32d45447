/*
 * Carries one city's state notice: city id, owning guild id, state, remaining seconds, guild code,
 * guild name and city level, under main order 5 and sub order 29. PutUnzipBuf and ReadUnzipBuf
 * walk the fields in the same fixed order, because the buffer carries no field tags. GetBufSize
 * sizes the body for makePackage, and makeFullPackage puts the two order bytes in front of that
 * body. readPackage expects the body alone, so any order bytes must already have been consumed
 * before it runs.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_029_CityStateNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int cityId;
		private long ownGuildId;
		private int state;
		private int remainSec;
		private string guildCode;
		private string guildName;
		private int cityLevel;

		/// <summary>
		/// Both strings start as empty strings rather than null, so a fresh instance can be sized
		/// and packed before any setter runs.
		/// </summary>
		public GC2GS_005_029_CityStateNoticeRes()
		{
            cityId = 0;
            ownGuildId = 0;
            state = 0;
            remainSec = 0;
            guildCode = string.Empty;
            guildName = string.Empty;
            cityLevel = 0;
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 29;
		}

		public int getCityId()
		{
			return cityId;
		}

		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		public long getOwnGuildId()
		{
			return ownGuildId;
		}

		public void setOwnGuildId(long _ownGuildId)
		{
			ownGuildId = _ownGuildId;
		}

		public int getState()
		{
			return state;
		}

		public void setState(int _state)
		{
			state = _state;
		}

		public int getRemainSec()
		{
			return remainSec;
		}

		public void setRemainSec(int _remainSec)
		{
			remainSec = _remainSec;
		}

		public string getGuildCode()
		{
			return guildCode;
		}

		public void setGuildCode(string _guildCode)
		{
			guildCode = _guildCode;
		}

		public string getGuildName()
		{
			return guildName;
		}

		public void setGuildName(string _guildName)
		{
			guildName = _guildName;
		}

		public int getCityLevel()
		{
			return cityLevel;
		}

		public void setCityLevel(int _cityLevel)
		{
			cityLevel = _cityLevel;
		}

		public int GetBufSize()
		{
			// 24 is the fixed part: four ints at 4 bytes plus one long at 8 (4+8+4+4+4). Each
			// string then adds whatever GetStringBufSize reports for it.
			int eSize = 24;
			eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
			eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
			return eSize;
        }
        public int GetFullPackBufSize(){
             // Same sum as GetBufSize plus 2 for the main and sub order bytes, so it starts at
             // 24+2=26 before the strings are added.
             int eSize = 26;
            
            eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildCode);
            
            eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildName);
            
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Reads follow the exact order PutUnzipBuf writes. cityLevel sits after both strings,
			// so it is reached only once both strings have been consumed.
			cityId = _buf.getInt();
			ownGuildId = _buf.getLong();
			state = _buf.getInt();
			remainSec = _buf.getInt();
			guildCode = _buf.getString();
			guildName = _buf.getString();
			cityLevel = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putLong(ownGuildId);
			_buf.putInt(state);
			_buf.putInt(remainSec);
			_buf.putString(guildCode);
			_buf.putString(guildName);
			_buf.putInt(cityLevel);
		}

		public byte[] makeFullPackage()
		{
			// Adds 2 to the body size for the two order bytes, which are written before the body.
			int protocolBufSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
            buf.put((byte)this.getMainOrder());
			buf.put((byte)this.getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null target is ignored and nothing is written.
            if (_recBuf == null)
                return;

            _recBuf.put((byte)this.getMainOrder());
            _recBuf.put((byte)this.getSubOrder());

            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
		{
			// Body only, with no order bytes, in a buffer sized exactly by GetBufSize.
			int protocolBufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// The wrapped array must begin at cityId, not at the order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
