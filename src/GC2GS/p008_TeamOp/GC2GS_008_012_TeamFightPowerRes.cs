///**********************************************
/// 队伍战力
///**********************************************
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	/// <summary>
	/// Reply listing team fight-power entries under order pair 8/12, laid out as a short count
	/// followed by the entries.
	/// </summary>
	public class GC2GS_008_012_TeamFightPowerRes:_IALProtocolStructure
	{
		public GC2GS_008_012_TeamFightPowerRes()
		{
			teamPowers = new List<GC2GS_TeamFightPowerInfo>();
		}
		public byte getMainOrder(){return 8;}
		public byte getSubOrder(){return 12;}
		List<GC2GS_TeamFightPowerInfo> teamPowers;
		public List<GC2GS_TeamFightPowerInfo> getTeamPowers(){return teamPowers;}
		public void addTeamPowers(GC2GS_TeamFightPowerInfo _teamPowers)
		{
			teamPowers.Add(_teamPowers);
		}
		/// <summary>
		/// Counts 12 bytes for each GC2GS_TeamFightPowerInfo instead of asking each entry, so three
		/// entries give 2 + 36 = 38 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int size = 0;
			size += 2 + teamPowers.Count * 12;
			return size;
		}
		/// <summary>
		/// Same as GetBufSize plus the 2 header bytes: 40 for three entries, 4 for none.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int size = 2;
			size += 2 + teamPowers.Count * 12;
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Entries are appended to the existing list, so a fresh object is needed for each read
			// to avoid keeping earlier entries.
			short teamPowers_cnt = _buf.getShort();
			for(short i=0;i<teamPowers_cnt;i++)
			{
				GC2GS_TeamFightPowerInfo temp;temp = new GC2GS_TeamFightPowerInfo();temp.ReadUnzipBuf(_buf);
				teamPowers.Add(temp);}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count goes out as a short, and the entries follow in list order, which is the
			// order they are read back.
			_buf.putShort((short)teamPowers.Count);
			for(int i=0;i<teamPowers.Count;i++)
			{
				teamPowers[i].PutUnzipBuf(_buf);
			}
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Header bytes 8 and 12, then the body.
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(8);
			buf.put(12);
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
			_recBuf.put(12);
			PutUnzipBuf(_recBuf);
		}
		//内部转换成字节码时使用
		public byte[] makePackage()
		{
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
