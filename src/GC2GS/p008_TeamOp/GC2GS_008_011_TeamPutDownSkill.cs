///**********************************************
/// 取消上阵技能
///**********************************************
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	/// <summary>
	/// Request to take a skill off a team slot, identified by team and slot index, under order pair
	/// 8/11. Unlike the put-on request, it has no skillType field.
	/// </summary>
	public class GC2GS_008_011_TeamPutDownSkill:_IALProtocolStructure
	{
		public GC2GS_008_011_TeamPutDownSkill()
		{
			teamId = 0;
			indexId = 0;
		}
		public byte getMainOrder(){return 8;}
		public byte getSubOrder(){return 11;}
		int teamId;
		public int getTeamId(){return teamId;}
		public void setTeamId(int _teamId){teamId = _teamId;}
		int indexId;
		public int getIndexId(){return indexId;}
		public void setIndexId(int _indexId){indexId = _indexId;}
		/// <summary>
		/// Two 4-byte ints make 8 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int size = 8;// teamId
			// indexId;
			return size;
		}
		/// <summary>
		/// The 8 body bytes plus the 2 header bytes.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int size = 10;// teamId
			// indexId;
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// teamId is read before indexId, the same order PutUnzipBuf writes them.
			teamId = _buf.getInt();
			indexId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(teamId);
			_buf.putInt(indexId);
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(8);
			buf.put(11);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// Null is ignored. Otherwise this writes 8, 11, then teamId and indexId, 10 bytes in all.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(11);
			PutUnzipBuf(_recBuf);
		}
		//内部转换成字节码时使用
		public byte[] makePackage()
		{
			// Produces the body only, 8 bytes. Pass this, not the full package, to readPackage.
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
