/*
 * Carries one task ID as the request body of main order 5, sub order 49. makeFullPackage writes
 * the two order bytes and then the ID through PutUnzipBuf. readPackage passes a body-only buffer
 * to ReadUnzipBuf, which reads the ID back as one int.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_049_TaskCheckMonster : _IALProtocolStructure
	{
		private int taskId;

		public GC2GS_005_049_TaskCheckMonster ()
		{
			taskId = 0;
		}

		/**获取协议主命令类型*/
		public byte getMainOrder() 
		{
			return (byte)5;
		}
		
		/**获取协议子命令类型*/
		public byte getSubOrder() 
		{
			return (byte)49;
		}
		
		/**获取任务id*/
		public int getTaskId()
		{
			return taskId;
		}

		/**设置任务id*/
		public void setTaskId(int _taskId)
		{
			taskId = _taskId;
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// The body is one 4-byte int, so the full package is 2 + 4 = 6.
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
			taskId = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(taskId);
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
			// Leaves room for order bytes 5 and 49 plus the 4-byte task ID, 6 bytes with none left
			// over.
			int bsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议头
			buf.put((byte)5);
			buf.put((byte)49);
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
			_recBuf.put((byte)49);
			//写入协议体
			PutUnzipBuf(_recBuf);
		}

		/**协议打包入口*/
		public byte[] makePackage()
		{
			// Allocates only the 4 body bytes and leaves the order bytes out.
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

	} //GC2GS_005_049_TaskCheckMonster
}
