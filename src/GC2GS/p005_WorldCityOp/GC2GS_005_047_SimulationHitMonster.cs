/*
 * Packs a monster ID, a team ID and an x, y click position into a 16-byte body under main order 5,
 * sub order 47. Each field is a plain int told apart only by position, so PutUnzipBuf and
 * ReadUnzipBuf share one fixed order: monsterId, teamId, posX, posY. makeFullPackage adds the two
 * order bytes in front, while makePackage and readPackage deal with the body alone.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_047_SimulationHitMonster : _IALProtocolStructure
	{
		private int monsterId;
		private int teamId;
		private int posX;
		private int posY;

		public GC2GS_005_047_SimulationHitMonster ()
		{
			monsterId = 0;
			teamId = 0;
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
			return (byte)47;
		}
		
		/**获取怪物id*/
		public int getMonsterId()
		{
			return monsterId;
		}

		/**设置怪物id*/
		public void setMonsterId(int _monsterId)
		{
			monsterId = _monsterId;
		}

		/**获取队伍id*/
		public int getTeamId()
		{
			return teamId;
		}

		/**设置队伍id*/
		public void setTeamId(int _teamId)
		{
			teamId = _teamId;
		}

		/**获取点击位置x*/
		public int getPosX()
		{
			return posX;
		}

		/**设置点击位置x*/
		public void setPosX(int _posX)
		{
			posX = _posX;
		}

		/**获取点击位置y*/
		public int getPosY()
		{
			return posY;
		}

		/**设置点击位置y*/
		public void setPosY(int _posY)
		{
			posY = _posY;
		}

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// Four ints at 4 bytes give 4 × 4 = 16, or 18 with the order bytes.
			int val = 16;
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
			// This is the same order PutUnzipBuf uses. For example, a body for monster 7, team 2
			// at point (10, 20) comes back with posX 10 and posY 20 only if these lines keep this
			// order.
			monsterId = _buf.getInt();
			teamId = _buf.getInt();
			posX = _buf.getInt();
			posY = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(monsterId);
			_buf.putInt(teamId);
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
			buf.put((byte)47);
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
			_recBuf.put((byte)47);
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

	} //GC2GS_005_047_SimulationHitMonster
}
