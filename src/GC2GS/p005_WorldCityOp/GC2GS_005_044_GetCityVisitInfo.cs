/*
 * Carries one city ID as the request body of main order 5, sub order 44. Callers set the ID, then
 * makeFullPackage writes the two order bytes followed by the body from PutUnzipBuf. On receipt,
 * readPackage hands the buffer to ReadUnzipBuf, which reads the same single int back, so the
 * buffer it gets must already start at the body.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_044_GetCityVisitInfo : _IALProtocolStructure
	{
		private int cityId;

		public GC2GS_005_044_GetCityVisitInfo ()
		{
			cityId = 0;
		}

		/**获取协议主命令类型*/
		public byte getMainOrder() 
		{
			return (byte)5;
		}
		
		/**获取协议子命令类型*/
		public byte getSubOrder() 
		{
			return (byte)44;
		}
		
		/**获取城ID*/
		public int getCityId()
		{
			return cityId;
		}

		/**设置城ID*/
		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// The body is one int of 4 bytes, and GetFullPackBufSize adds the 2 order bytes,
			// giving 6.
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
			cityId = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
			// The buffer is sized for the body plus the main and sub order bytes written next: 4 +
			// 2 = 6 bytes.
			int bsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议头
			buf.put((byte)5);
			buf.put((byte)44);
			//写入协议体
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/**协议打包入口*/
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf==null)
			{	 return;  }

			//写入协议头
			_recBuf.put((byte)5);
			_recBuf.put((byte)44);
			//写入协议体
			PutUnzipBuf(_recBuf);
		}

		/**协议打包入口*/
		public byte[] makePackage()
		{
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

	} //GC2GS_005_044_GetCityVisitInfo
}
