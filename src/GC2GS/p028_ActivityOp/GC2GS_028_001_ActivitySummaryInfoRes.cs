/*
 * Reply for main order 28, sub order 1 that carries a list of GC2GS_ActivitySummary entries.
 * PutUnzipBuf writes a short count and then each entry through the entry's own PutUnzipBuf.
 * ReadUnzipBuf reads the count, builds that many new entries and appends them to the list. The
 * builders take their buffer size from GetBufSize, which counts a fixed 21 bytes per entry.
 */
namespace GC2GS.p028_ActivityOp
{
	using System;
	using System.Collections.Generic;
	using ALBasicProtocolPack;

	// 拿活动信息-结果返回
	public class GC2GS_028_001_ActivitySummaryInfoRes : _IALProtocolStructure
	{

		// 每以活动信息
		private List<GC2GS_ActivitySummary> infos;

		public GC2GS_028_001_ActivitySummaryInfoRes ()
		{
			infos = new List<GC2GS_ActivitySummary> ();
		}

		public byte getMainOrder ()
		{
			return 28;
		}
		public byte getSubOrder ()
		{
			return 1;
		}
		// 获取 每以活动信息
		public List<GC2GS_ActivitySummary> getInfos ()
		{
			return infos;
		}
		// 设置 每以活动信息
		public void addInfos (GC2GS_ActivitySummary _infos)
		{
			infos.Add (_infos);
		}
		// 获取包尺寸
		public int GetBufSize ()
		{
			int total_size = 0;
			// Counts 2 bytes for the count and 21 per entry; with 2 entries the body is 2 + 42 =
			// 44 bytes, or 46 with the header.
			total_size += 2 + infos.Count * 21;

			return total_size;
		}

		public int GetFullPackBufSize ()
		{
			int total_size = 0 + 2;
			total_size += 2 + infos.Count * 21;

			return total_size;
		}
		// 解包
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{

			short infos_Len = _buf.getShort ();
			// A count of zero or less reads no entries, and any entries already in the list stay
			// in front of the new ones.
			for (int i_infos = 0; i_infos < infos_Len; i_infos++) {

				GC2GS_ActivitySummary item_infos = new GC2GS_ActivitySummary ();
				item_infos.ReadUnzipBuf (_buf);
				infos.Add (item_infos);

			}


		}
		// 封包
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{

			// The count goes on the wire as a short taken from List.Count.
			_buf.putShort ((short)infos.Count);
			for (int i_infos = 0; i_infos < infos.Count; i_infos++) {

				infos [i_infos].PutUnzipBuf (_buf);

			}

		}

		// 封ALF头包，在PutUnzipBuf().后面添加的，也要封进来
		public byte[] makeFullPackage ()
		{

			int total_size = GetBufSize () + 2;
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			newBuf.put ((byte)28);
			newBuf.put ((byte)1);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 封ALF头包（使用已经分配好的包），_recBuf：接收到的包，一般做转发，用于减少Byte[]的分配
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{

			if (_recBuf == null) {
				return;
			}

			_recBuf.put ((byte)28);
			_recBuf.put ((byte)1);
			PutUnzipBuf (_recBuf);
		}
		// 封包，转发包的时候用，不带ALF头的包
		public byte[] makePackage ()
		{

			int total_size = GetBufSize ();
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 从缓存读包
		public void readPackage (byte[] _buf)
		{

			ALProtocolBuf ab = new ALProtocolBuf (_buf);
			ReadUnzipBuf (ab);

		}
		// 从缓存读包
		public void readPackage (ALProtocolBuf _buf)
		{

			ReadUnzipBuf (_buf);

		}
	}

}
