/*
 * Carries the result code answering main order 5, sub order 48 as one int. The constructor sets it
 * to 0. makeFullPackage writes order bytes 5 and 48 and then the int, while makePackage writes the
 * int alone and readPackage reads it back from a body-only buffer.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_048_SimulationCollectionRes : _IALProtocolStructure
	{
		private int resultCode;

		public GC2GS_005_048_SimulationCollectionRes ()
		{
			resultCode = 0;
		}

		/**获取协议主命令类型*/
		public byte getMainOrder() 
		{
			return (byte)5;
		}
		
		/**获取协议子命令类型*/
		public byte getSubOrder() 
		{
			return (byte)48;
		}
		
		/**获取结果码确认0为执行成功确认-1为执行失败*/
		public int getResultCode()
		{
			return resultCode;
		}

		/**设置结果码确认0为执行成功确认-1为执行失败*/
		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// The body is 4 bytes for the one int, and GetFullPackBufSize adds 2 for a total of 6.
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
			resultCode = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
			// Allocates 6 bytes in all: the two order bytes, then the 4-byte result code.
			int bsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议头
			buf.put((byte)5);
			buf.put((byte)48);
			//写入协议体
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/**协议打包入口*/
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With no buffer, the method returns and writes neither header nor body.
			if(_recBuf==null)
			{	 return;  }

			//写入协议头
			_recBuf.put((byte)5);
			_recBuf.put((byte)48);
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

	} //GC2GS_005_048_SimulationCollectionRes
}
