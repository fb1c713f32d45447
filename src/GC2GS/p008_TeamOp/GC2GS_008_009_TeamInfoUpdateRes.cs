///**********************************************
/// 团队信息更新
///**********************************************
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	public class GC2GS_008_009_TeamInfoUpdateRes:_IALProtocolStructure
	{
		public GC2GS_008_009_TeamInfoUpdateRes()
		{
			// The list is created here so ReadUnzipBuf and addTeamList can append to it without a
			// null check.
			teamList = new List<GC2GS_TeamDetailedInfo>();
			isHide = false;
		}
		public byte getMainOrder(){return 8;}
		public byte getSubOrder(){return 9;}
		List<GC2GS_TeamDetailedInfo> teamList;
		public List<GC2GS_TeamDetailedInfo> getTeamList(){return teamList;}
		public void addTeamList(GC2GS_TeamDetailedInfo _teamList)
		{
			teamList.Add(_teamList);
		}
		bool isHide;
		public bool getIsHide(){return isHide;}
		public void setIsHide(bool _isHide){isHide = _isHide;}
		/// <summary>
		/// The body is 1 byte for isHide, 2 bytes for the short count, and each entry's own size.
		/// An empty list gives 3; two entries of 10 and 12 bytes give 25.
		/// </summary>
		public int GetBufSize()
		{
			int size = 1;// isHide
			size += 2;
			for(int i=0;i<teamList.Count;i++)
			{
				size += teamList[i].GetBufSize();
			}
			return size;
		}
		public int GetFullPackBufSize()
		{
			// The starting 3 covers the two header bytes plus the isHide byte, and the extra 2 is
			// the count, so an empty list gives 5.
			int size = 3;
			size += 2;
			for(int i=0;i<teamList.Count;i++)
			{
				size += teamList[i].GetBufSize();
			}
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The count comes first and isHide last, mirroring PutUnzipBuf. Entries are appended
			// to whatever the list already holds, so reading twice into one object doubles it.
			short teamList_cnt = _buf.getShort();
			for(short i=0;i<teamList_cnt;i++)
			{
				GC2GS_TeamDetailedInfo temp;temp = new GC2GS_TeamDetailedInfo();temp.ReadUnzipBuf(_buf);
				teamList.Add(temp);}
			isHide = (_buf.get() != 0);
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count is written as a short, so the list must stay within what a short holds for
			// the count to come back the same.
			_buf.putShort((short)teamList.Count);
			for(int i=0;i<teamList.Count;i++)
			{
				teamList[i].PutUnzipBuf(_buf);
			}
			// Written after the entries as 0 or 1; ReadUnzipBuf treats any nonzero byte as true.
			_buf.put(isHide == false ? (byte)0 : (byte)1);
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// The 2 extra bytes hold the main and sub order written before the body.
			int _bufsize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(_bufsize);
			buf.put(8);
			buf.put(9);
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
			_recBuf.put(9);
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
