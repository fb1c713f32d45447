/*
 * Packs a city ID and a team ID into an 8-byte body under main order 5, sub order 46. PutUnzipBuf
 * writes cityId then teamId, and ReadUnzipBuf reads them back in that order, so the two ints are
 * told apart only by position. makeFullPackage puts the two order bytes before the body, while
 * readPackage takes a buffer that already starts at the body.
 */
using ALBasicProtocolPack;

namespace GC2GS.p005_WorldCityOp
{
	public class GC2GS_005_046_MarchCityVisit : _IALProtocolStructure
	{
		private int cityId;
		private int teamId;

		public GC2GS_005_046_MarchCityVisit ()
		{
			cityId = 0;
			teamId = 0;
		}

		/**获取协议主命令类型*/
		public byte getMainOrder() 
		{
			return (byte)5;
		}
		
		/**获取协议子命令类型*/
		public byte getSubOrder() 
		{
			return (byte)46;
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

		/**获取协议传输包长*/
		public int GetBufSize()
		{
			// Two ints of 4 bytes make 8 for the body, or 10 with the order bytes.
			int val = 8;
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
			// The order must match PutUnzipBuf, cityId first and teamId second; otherwise the two
			// IDs swap.
			cityId = _buf.getInt();
			teamId = _buf.getInt();
		}

		/**协议写协议体入口*/
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(cityId);
			_buf.putInt(teamId);
		}

		/**协议打包入口*/
		public byte[] makeFullPackage()
		{
			int bsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate( bsize );
			//写入协议头
			buf.put((byte)5);
			buf.put((byte)46);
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
			_recBuf.put((byte)46);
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

	} //GC2GS_005_046_MarchCityVisit
}
