/*
 * Notice about a resource point: a remove flag byte followed by one GC2GS_WorldCityResourceInfo,
 * under main order 5 and sub order 32. The flag is written as 1 or 0. resourceInfo packs and reads
 * itself immediately after the flag. The constructor creates resourceInfo, so a read fills the
 * object already held rather than creating a new one.
 */
using UnityEngine;

namespace GC2GS.p005_WorldCityOp
{
	//服务端通知资源点剩余资源刷新
	public class GC2GS_005_032_NoticeResourceUpdateRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private bool remove;
		/// <summary>
		/// setResourceInfo replaces the held object, and later reads and packs use whichever object
		/// is held at that moment.
		/// </summary>
		private GC2GS_WorldCityResourceInfo resourceInfo;

		public GC2GS_005_032_NoticeResourceUpdateRes()
		{
            remove = false;
            resourceInfo = new GC2GS_WorldCityResourceInfo();
		}

		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 32;
		}

		public bool getRemove()
		{
			return remove;
		}

		public void setRemove(bool _remove)
		{
			remove = _remove;
		}

		public GC2GS_WorldCityResourceInfo getResourceInfo()
		{
			return resourceInfo;
		}

		public void setResourceInfo(GC2GS_WorldCityResourceInfo _resourceInfo)
		{
			resourceInfo = _resourceInfo;
		}

		public int GetBufSize()
		{
			// 25 is a constant: 1 byte for remove plus 24 counted for resourceInfo without calling
			// its own GetBufSize. This number has to follow that type's packed size.
			int eSize = 25;
			return eSize;
        }
        public int GetFullPackBufSize(){
             // 25 plus the two order bytes.
             int eSize = 27;
            return eSize;
        }

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Any nonzero byte reads as true; only 0 reads as false.
			remove = _buf.get() == 0 ? false : true;
			resourceInfo.ReadUnzipBuf(_buf);
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.put(remove ? (byte)1 : (byte)0);
			// resourceInfo must come after the flag byte on both sides, since the reader consumes
			// the flag first.
			resourceInfo.PutUnzipBuf(_buf);
		}

		public byte[] makeFullPackage()
		{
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
