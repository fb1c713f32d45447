/*
 * Request with no payload: the whole message is main order 5 and sub order 30. Its body is empty,
 * so makeFullPackage yields just those two bytes and makePackage allocates a zero-sized buffer.
 * GC2GS_005_030_GetMyMarchListRes uses the same order pair.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_030_GetMyMarchList : ALBasicProtocolPack._IALProtocolStructure
	{

		public GC2GS_005_030_GetMyMarchList()
		{
		}

		public byte getMainOrder()
		{
			return 5;
		}
		
		public byte getSubOrder()
		{
			return 30;
		}

		public int GetBufSize()
		{
			// There are no fields, so the body is 0 bytes. GetFullPackBufSize reports 2, the order
			// bytes alone.
			int eSize = 0;
			return eSize;
        }
        public int GetFullPackBufSize(){
             int eSize = 2;
            return eSize;
        }

		/// <summary>
		/// Nothing is read, so readPackage consumes no bytes from the buffer.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
		}

		public byte[] makeFullPackage()
		{
			// 0 + 2 bytes: the full package holds only the order bytes 5 and 30.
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
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
