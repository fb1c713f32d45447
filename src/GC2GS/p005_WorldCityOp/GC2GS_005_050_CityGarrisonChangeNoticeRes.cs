/*
 * Carries a garrison count as a single-int body under main order 5, sub order 50. setGarrisonCount
 * fills it before makeFullPackage writes order bytes 5 and 50 and then the int. On receipt,
 * readPackage reads the int back from a buffer that starts at the body.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_050_CityGarrisonChangeNoticeRes : _IALProtocolStructure
	{
		private int garrisonCount;

		public GC2GS_005_050_CityGarrisonChangeNoticeRes ()
		{
			// The count starts at 0, so a notice built without setGarrisonCount reports zero.
			garrisonCount = 0;
		}

		/**获取协议主命令类型*/
		public byte getMainOrder() 
		{
			return (byte)5;
		}
		
		/**获取协议子命令类型*/
		public byte getSubOrder() 
		{
			return (byte)50;
		}
		
		/**获取驻防数量*/
		public int getGarrisonCount()
		{
			return garrisonCount;
		}

		/**设置驻防数量*/
		public void setGarrisonCount(int _garrisonCount)
		{
			garrisonCount = _garrisonCount;
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// The body is one 4-byte int, and the full package is 6 bytes.
			int val = 4;
			return val;
		}
		/**获取包含包头和mainOrder的完整的协议包的长度*/
		public int GetFullPackBufSize() 
		{
			int val = 2+GetBufSize();
			return val;
		}

		/**协议读协议体入口*/
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			garrisonCount = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(garrisonCount);
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
			int bsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议头
			buf.put((byte)5);
			buf.put((byte)50);
			//写入协议体
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/**协议打包入口*/
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer returns at once and nothing is written.
			if(_recBuf==null)
			{	 return;  }

			//写入协议头
			_recBuf.put((byte)5);
			_recBuf.put((byte)50);
			//写入协议体
			PutUnzipBuf(_recBuf);
		}

		/**协议打包入口*/
		public byte[] makePackage()
		{
			// Produces the 4-byte body only, with no order bytes, so the array alone names no main
			// or sub order.
			int bsize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议体
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/**协议解包入口*/
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		/**协议解包入口*/
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	} //GC2GS_005_050_CityGarrisonChangeNoticeRes
}
