///**********************************************
/// 上阵技能
///**********************************************
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	/// <summary>
	/// Request to put a skill on a team slot: three ints sent under main order 8 and sub order 10.
	/// </summary>
	public class GC2GS_008_010_TeamPutOnSkill:_IALProtocolStructure
	{
		public GC2GS_008_010_TeamPutOnSkill()
		{
			skillType = 0;
			teamId = 0;
			indexId = 0;
		}
		public byte getMainOrder(){return 8;}
		public byte getSubOrder(){return 10;}
		int skillType;
		public int getSkillType(){return skillType;}
		public void setSkillType(int _skillType){skillType = _skillType;}
		int teamId;
		public int getTeamId(){return teamId;}
		public void setTeamId(int _teamId){teamId = _teamId;}
		int indexId;
		public int getIndexId(){return indexId;}
		public void setIndexId(int _indexId){indexId = _indexId;}
		/// <summary>
		/// Three 4-byte ints give a fixed 12 bytes, whatever the field values are.
		/// </summary>
		public int GetBufSize()
		{
			int size = 12;// skillType
			// teamId
			// indexId;
			return size;
		}
		/// <summary>
		/// The 12 body bytes plus the 2 header bytes.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int size = 14;// skillType
			// teamId
			// indexId;
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The read order must match PutUnzipBuf exactly (skillType, teamId, indexId) because
			// the body carries no field tags.
			skillType = _buf.getInt();
			teamId = _buf.getInt();
			indexId = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(skillType);
			_buf.putInt(teamId);
			_buf.putInt(indexId);
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Header bytes 8 and 10 come before the 12-byte body, giving a 14-byte package.
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(8);
			buf.put(10);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		/// <summary>
		/// A null buffer is ignored and nothing is written. Otherwise the header and body are
		/// appended to the caller's buffer.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(8);
			_recBuf.put(10);
			PutUnzipBuf(_recBuf);
		}
		//内部转换成字节码时使用
		public byte[] makePackage()
		{
			// Produces only the 12 body bytes, with no header, which is the form readPackage
			// expects.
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
