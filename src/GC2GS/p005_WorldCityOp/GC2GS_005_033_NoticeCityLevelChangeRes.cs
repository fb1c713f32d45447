/*
 * City level change notice with four fixed-width fields, city id, guild id, level and state, under
 * main order 5 and sub order 33. With no strings or lists, the body size is a constant. The put
 * and read methods mirror each other field by field.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_033_NoticeCityLevelChangeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int cityId;
		private long guildId;
		private int level;
		private int state;

		public GC2GS_005_033_NoticeCityLevelChangeRes()
		{
            cityId = 0;
            guildId = 0;
            level = 0;
            state = 0;
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 33;
		}

		public int getCityId()
		{
			return cityId;
		}

		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		public long getGuildId()
		{
			return guildId;
		}

		public void setGuildId(long _guildId)
		{
			guildId = _guildId;
		}

		public int getLevel()
		{
			return level;
		}

		public void setLevel(int _level)
		{
			level = _level;
		}

		public int getState()
		{
			return state;
		}

		public void setState(int _state)
		{
			state = _state;
		}

		public int GetBufSize()
		{
			// 20 = cityId 4 + guildId 8 + level 4 + state 4. It never varies with content.
			int eSize = 20;
			return eSize;
        }
        public int GetFullPackBufSize(){
             // 20 body bytes plus the 2 order bytes gives 22.
             int eSize = 22;
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The order must match PutUnzipBuf. The 8-byte guildId sits between the first int and
			// the last two, so moving any field shifts every later read.
			cityId = _buf.getInt();
			guildId = _buf.getLong();
			level = _buf.getInt();
			state = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putLong(guildId);
			_buf.putInt(level);
			_buf.putInt(state);
		}

		public byte[] makeFullPackage()
		{
			// A 22-byte buffer: order bytes 5 and 33, then the 20-byte body.
			int protocolBufSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
            buf.put((byte)this.getMainOrder());
			buf.put((byte)this.getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // With no target buffer, the method writes nothing and returns.
            if (_recBuf == null)
                return;

            _recBuf.put((byte)this.getMainOrder());
            _recBuf.put((byte)this.getSubOrder());

            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
		{
			int protocolBufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// The array has to start at cityId, without the order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
