/*
 * Request for one city's details by its int cityId, under main order 5 and sub order 37. The body
 * is that single 4-byte value. GC2GS_005_037_GetCityInfoRes uses the same order pair.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_037_GetCityInfo : ALBasicProtocolPack._IALProtocolStructure
	{
		private int cityId;

		public GC2GS_005_037_GetCityInfo()
		{
            cityId = 0;
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 37;
		}

		public int getCityId()
		{
			return cityId;
		}

		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		public int GetBufSize()
		{
			// 4 bytes for the single int cityId.
			int eSize = 4;
			return eSize;
        }
        public int GetFullPackBufSize(){
             // 4 + 2 order bytes = 6.
             int eSize = 6;
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The cityId is the whole body, so reading stops after these 4 bytes.
			cityId = _buf.getInt();
			
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
		}

		public byte[] makeFullPackage()
		{
			// 6 bytes in all: bytes 5 and 37, then cityId.
			int protocolBufSize = this.GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
            buf.put((byte)this.getMainOrder());
			buf.put((byte)this.getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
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
			// The array has to begin at cityId, without the order bytes.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
