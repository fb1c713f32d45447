/*
 * Answers main order 5, sub order 49 with a result code, a monster ID and the monster's x, y
 * position in a 20-byte body. Unlike the other fields, monsterId is a long, so it takes 8 bytes
 * and is written with putLong and read with getLong. Treating it as an int would shift posX and
 * posY by 4 bytes. Writing and reading use the same field order, and makeFullPackage adds order
 * bytes 5 and 49 in front.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_049_TaskCheckMonsterRes : _IALProtocolStructure
	{
		private int resultCode;
		private long monsterId;
		private int posX;
		private int posY;

		public GC2GS_005_049_TaskCheckMonsterRes ()
		{
			resultCode = 0;
			monsterId = 0L;
			posX = 0;
			posY = 0;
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

		/**获取怪物id*/
		public long getMonsterId()
		{
			return monsterId;
		}

		/**设置怪物id*/
		public void setMonsterId(long _monsterId)
		{
			monsterId = _monsterId;
		}

		/**获取怪物位置X*/
		public int getPosX()
		{
			return posX;
		}

		/**设置怪物位置X*/
		public void setPosX(int _posX)
		{
			posX = _posX;
		}

		/**获取怪物位置Y*/
		public int getPosY()
		{
			return posY;
		}

		/**设置怪物位置Y*/
		public void setPosY(int _posY)
		{
			posY = _posY;
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// Three ints and one long give 4 + 8 + 4 + 4 = 20, or 22 with the order bytes.
			int val = 20;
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
			// Reads resultCode, then the 8-byte monsterId, then posX and posY, mirroring
			// PutUnzipBuf. A reply for monster 9 at (3, 4) fills body bytes 0–3, 4–11, 12–15 and
			// 16–19 in that order.
			resultCode = _buf.getInt();
			monsterId = _buf.getLong();
			posX = _buf.getInt();
			posY = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putLong(monsterId);
			_buf.putInt(posX);
			_buf.putInt(posY);
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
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

	} //GC2GS_005_049_TaskCheckMonsterRes
}
