/*
 * Reply to the resource point request: a result code, the point's rid, its remaining value,
 * collect speed, collectOwn and its position. It is sent under main order 5 and sub order 36. All
 * seven fields are fixed width, so the body size is a constant. Writing and reading follow the
 * same field order: the int resultCode comes first, then the long rid, then five ints.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_036_GetResouceInfoRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private long rid;
		private int remainValue;
		private int collectSpeed;
		private int collectOwn;
		private int posX;
		private int posY;

		public GC2GS_005_036_GetResouceInfoRes()
		{
            resultCode = 0;
            rid = 0;
            remainValue = 0;
            collectSpeed = 0;
            collectOwn = 0;
            posX = 0;
            posY = 0;
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 36;
		}

		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		public long getRid()
		{
			return rid;
		}

		public void setRid(long _rid)
		{
			rid = _rid;
		}

		public int getRemainValue()
		{
			return remainValue;
		}

		public void setRemainValue(int _remainValue)
		{
			remainValue = _remainValue;
		}

		public int getCollectSpeed()
		{
			return collectSpeed;
		}

		public void setCollectSpeed(int _collectSpeed)
		{
			collectSpeed = _collectSpeed;
		}

		public int getCollectOwn()
		{
			return collectOwn;
		}

		public void setCollectOwn(int _collectOwn)
		{
			collectOwn = _collectOwn;
		}

		public int getPosX()
		{
			return posX;
		}

		public void setPosX(int _posX)
		{
			posX = _posX;
		}

		public int getPosY()
		{
			return posY;
		}

		public void setPosY(int _posY)
		{
			posY = _posY;
		}

		public int GetBufSize()
		{
			// 32 = resultCode 4 + rid 8 + five ints of 4 (remainValue, collectSpeed, collectOwn,
			// posX, posY) = 4 + 8 + 20.
			int eSize = 32;
			return eSize;
        }
        public int GetFullPackBufSize(){
             // 32 body bytes plus 2 order bytes.
             int eSize = 34;
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// resultCode is read before rid here. The rid therefore starts 4 bytes into the body,
			// unlike the request, where it is the whole body.
			resultCode = _buf.getInt();
			rid = _buf.getLong();
			remainValue = _buf.getInt();
			collectSpeed = _buf.getInt();
			collectOwn = _buf.getInt();
			posX = _buf.getInt();
			posY = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putLong(rid);
			_buf.putInt(remainValue);
			_buf.putInt(collectSpeed);
			_buf.putInt(collectOwn);
			_buf.putInt(posX);
			_buf.putInt(posY);
		}

		public byte[] makeFullPackage()
		{
			// A 34-byte buffer: order bytes 5 and 36, then the 32-byte body.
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
			// The body alone, sized by the constant 32.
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
