///**********************************************
/// 返回阵容内容
///**********************************************
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p008_TeamOp
{
	/// <summary>
	/// Reply to the lineup request, also under order pair 8/13: a US2FS_FightingHeroTeam followed
	/// by a list of int attribute enums to compare.
	/// </summary>
	public class GC2GS_008_013_TeamPropertyRes:_IALProtocolStructure
	{
		public GC2GS_008_013_TeamPropertyRes()
		{
			// Both members are created here so ReadUnzipBuf has objects to fill. setMyHeros can
			// replace the team, and a null team would make sizing, reading and writing throw.
			myHeros = new US2FS.US2FS_FightingHeroTeam();
			needCheckEnumAttr = new List<int>();
		}
		public byte getMainOrder(){return 8;}
		public byte getSubOrder(){return 13;}
		US2FS.US2FS_FightingHeroTeam myHeros;//队伍
		public US2FS.US2FS_FightingHeroTeam getMyHeros(){return myHeros;}
		public void setMyHeros(US2FS.US2FS_FightingHeroTeam _myHeros){myHeros = _myHeros;}
		List<int> needCheckEnumAttr;//需要比较的属性枚举表
		public List<int> getNeedCheckEnumAttr(){return needCheckEnumAttr;}
		public void addNeedCheckEnumAttr(int _needCheckEnumAttr)
		{
			needCheckEnumAttr.Add(_needCheckEnumAttr);
		}
		/// <summary>
		/// Team size plus 2 for the count plus 4 per enum; with three enums that is the team's size
		/// plus 14.
		/// </summary>
		public int GetBufSize()
		{
			int size = 0;
			size += myHeros.GetBufSize();
			size += 2 + needCheckEnumAttr.Count * 4;
			return size;
		}
		public int GetFullPackBufSize()
		{
			int size = 2;
			size += myHeros.GetBufSize();
			size += 2 + needCheckEnumAttr.Count * 4;
			return size;
		}
		//收到的时候
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// The team is read first, then the count and that many ints, the same order
			// PutUnzipBuf writes them. The ints are appended to any already in the list.
			myHeros.ReadUnzipBuf(_buf);
			short needCheckEnumAttr_cnt = _buf.getShort();
			for(short i=0;i<needCheckEnumAttr_cnt;i++)
			{
				int temp = 0;temp = _buf.getInt();
				needCheckEnumAttr.Add(temp);}
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			myHeros.PutUnzipBuf(_buf);
			// The count is a short, so the enum list must stay within what a short holds.
			_buf.putShort((short)needCheckEnumAttr.Count);
			for(int i=0;i<needCheckEnumAttr.Count;i++)
			{
				_buf.putInt(needCheckEnumAttr[i]);
			}
		}
		//外部发送时使用
		public byte[] makeFullPackage()
		{
			// Header 8, 13, then the team and the enum list.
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
