/*
 * Holds the altar fetch reply, an int result code and a list of item entries, and moves it between
 * objects and ALProtocolBuf buffers. PutUnzipBuf writes the code, then a short count, then each
 * item through the item's own PutUnzipBuf. ReadUnzipBuf reads them back in the same order, so the
 * two must always change together. The package builders size a buffer from GetBufSize, write main
 * order 27 and sub order 3 first when a header is wanted, and then call PutUnzipBuf.
 */
namespace GC2GS.p027_AltarOp
{
	using System;
	using System.Collections.Generic;
	using ALBasicProtocolPack;

	// 占卜取包拆包返回
	public class GC2GS_027_003_AltarFetchRes : _IALProtocolStructure
	{

		// 返回结果码（0成功）
		private int resultCode;

		// 物品包
		private List<GC2GS_ItemInfo> prize;

		public GC2GS_027_003_AltarFetchRes ()
		{
			resultCode = 0;
			prize = new List<GC2GS_ItemInfo> ();
		}

		public byte getMainOrder ()
		{
			return 27;
		}
		public byte getSubOrder ()
		{
			return 3;
		}
		// 获取 返回结果码（0成功）
		public int getResultCode ()
		{
			return resultCode;
		}
		// 设置 返回结果码（0成功）
		public void setResultCode (int _resultCode)
		{
			resultCode = _resultCode;
		}
		// 获取 物品包
		public List<GC2GS_ItemInfo> getPrize ()
		{
			// Returns the list field itself, not a copy, so changes the caller makes show up in
			// the next pack.
			return prize;
		}
		// 设置 物品包
		public void addPrize (GC2GS_ItemInfo _prize)
		{
			prize.Add (_prize);
		}
		// 获取包尺寸
		public int GetBufSize ()
		{
			int total_size = 4;
			// Counts 2 bytes for the count and 8 per item; with 3 items the body is 4 + 2 + 24 =
			// 30 bytes, or 32 with the header.
			total_size += 2 + prize.Count * 8;

			return total_size;
		}

		public int GetFullPackBufSize ()
		{
			int total_size = 4 + 2;
			total_size += 2 + prize.Count * 8;

			return total_size;
		}
		// 解包
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{

			resultCode = _buf.getInt ();

			short prize_Len = _buf.getShort ();
			// Items are appended to the list without clearing it first; a count of zero or less
			// reads no items.
			for (int i_prize = 0; i_prize < prize_Len; i_prize++) {

				GC2GS_ItemInfo item_prize = new GC2GS_ItemInfo ();
				item_prize.ReadUnzipBuf (_buf);
				prize.Add (item_prize);

			}


		}
		// 封包
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{

			_buf.putInt (resultCode);

			_buf.putShort ((short)prize.Count);
			for (int i_prize = 0; i_prize < prize.Count; i_prize++) {

				prize [i_prize].PutUnzipBuf (_buf);

			}

		}

		// 封ALF头包，在PutUnzipBuf().后面添加的，也要封进来
		public byte[] makeFullPackage ()
		{

			int total_size = GetBufSize () + 2;
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			newBuf.put ((byte)27);
			newBuf.put ((byte)3);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 封ALF头包（使用已经分配好的包），_recBuf：接收到的包，一般做转发，用于减少Byte[]的分配
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{

			if (_recBuf == null) {
				return;
			}

			_recBuf.put ((byte)27);
			_recBuf.put ((byte)3);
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
