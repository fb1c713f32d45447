/*
 * Reply with a city's details: result code, city id, city level, owning guild id, guild name and
 * guild code, under main order 5 and sub order 37. The fixed fields come first and the two strings
 * last, so the body size is a constant plus the two string sizes. guildName is packed before
 * guildCode here, the reverse of the order used in GC2GS_005_029_CityStateNoticeRes.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_037_GetCityInfoRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private int cityId;
		private int cityLv;
		private long guildId;
		private string guildName;
		private string guildCode;

		public GC2GS_005_037_GetCityInfoRes()
		{
            // Both strings start empty rather than null, so a new instance can be sized and packed
            // at once.
            resultCode = 0;
            cityId = 0;
            cityLv = 0;
            guildId = 0;
            guildName = string.Empty;
            guildCode = string.Empty;
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 37;
		}

		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		public int getCityId()
		{
			return cityId;
		}

		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		public int getCityLv()
		{
			return cityLv;
		}

		public void setCityLv(int _cityLv)
		{
			cityLv = _cityLv;
		}

		public long getGuildId()
		{
			return guildId;
		}

		public void setGuildId(long _guildId)
		{
			guildId = _guildId;
		}

		public string getGuildName()
		{
			return guildName;
		}

		public void setGuildName(string _guildName)
		{
			guildName = _guildName;
		}

		public string getGuildCode()
		{
			return guildCode;
		}

		public void setGuildCode(string _guildCode)
		{
			guildCode = _guildCode;
		}

		public int GetBufSize()
		{
			// 20 = resultCode 4 + cityId 4 + cityLv 4 + guildId 8. Each string then adds what
			// GetStringBufSize reports for it.
			int eSize = 20;
			eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
			eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
			return eSize;
        }
        public int GetFullPackBufSize(){
             // The body sum plus 2 for the order bytes, so 22 before the strings.
             int eSize = 22;
            
            eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildName);
            
            eSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.guildCode);
            
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			cityId = _buf.getInt();
			cityLv = _buf.getInt();
			guildId = _buf.getLong();
			// Name before code, as PutUnzipBuf writes them. Swapping these reads would put each
			// string into the other field.
			guildName = _buf.getString();
			guildCode = _buf.getString();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(cityId);
			_buf.putInt(cityLv);
			_buf.putLong(guildId);
			_buf.putString(guildName);
			_buf.putString(guildCode);
		}

		public byte[] makeFullPackage()
		{
			// Body size plus 2, because the two order bytes go in front of the body.
			int protocolBufSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
            buf.put((byte)this.getMainOrder());
			buf.put((byte)this.getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // With a null target buffer, the method writes nothing and returns.
            if (_recBuf == null)
                return;

            _recBuf.put((byte)this.getMainOrder());
            _recBuf.put((byte)this.getSubOrder());
            
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
		{
			// Body only, with no order bytes, sized by GetBufSize.
			int protocolBufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
