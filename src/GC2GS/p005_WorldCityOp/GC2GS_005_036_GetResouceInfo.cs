/*
 * Request for one resource point by its long rid, under main order 5 and sub order 36. The body is
 * that single 8-byte value. The reply type GC2GS_005_036_GetResouceInfoRes uses the same order
 * pair, so the two share an identifier.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_036_GetResouceInfo : ALBasicProtocolPack._IALProtocolStructure
	{
		private long rid;

		public GC2GS_005_036_GetResouceInfo()
		{
            rid = 0;
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 36;
		}

		public long getRid()
		{
			return rid;
		}

		public void setRid(long _rid)
		{
			rid = _rid;
		}

		public int GetBufSize()
		{
			// 8 bytes for the single long rid.
			int eSize = 8;
			return eSize;
        }
        public int GetFullPackBufSize(){
             // 8 + 2 order bytes = 10.
             int eSize = 10;
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			rid = _buf.getLong();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putLong(rid);
		}

		public byte[] makeFullPackage()
		{
			// The full package is bytes 5 and 36 followed by the rid, 10 bytes in all.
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
			// Body only: the 8 rid bytes.
			int protocolBufSize = this.GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(protocolBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// The wrapped array has to start at the rid, with no order bytes in front.
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
