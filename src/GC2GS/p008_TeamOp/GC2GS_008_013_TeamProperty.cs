///**********************************************
/// 阵容内容
///**********************************************
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	/// <summary>
	/// Request for a team's lineup, naming the team by one int id under order pair 8/13.
	/// </summary>
	public class GC2GS_008_013_TeamProperty:_IALProtocolStructure
	{
		public GC2GS_008_013_TeamProperty()
		{
			teamId = 0;
		}
		public byte getMainOrder(){return 8;}
		public byte getSubOrder(){return 13;}
		int teamId;
		public int getTeamId(){return teamId;}
		public void setTeamId(int _teamId){teamId = _teamId;}
		/// <summary>
		/// One int makes 4 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int size = 4;// teamId
			return size;
		}
		/// <summary>
		/// Adds the 2 header bytes to the 4-byte id.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int size = 6;// teamId
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The id is the whole body, so it is read from the buffer's current position.
			teamId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(teamId);
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Produces 8, 13 and then the four bytes of teamId.
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(8);
			buf.put(13);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(13);
			PutUnzipBuf(_recBuf);
		}
		//内部转换成字节码时使用
		public byte[] makePackage()
		{
			// Produces the body only; calling readPackage on this output restores teamId.
			int _bufsize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf)//S2C时使用
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf)//S2C时使用
		{
			ReadUnzipBuf(_buf);
		}
	}
}
