/*
 * Holds the reply to a level fetch for module 16, sub-order 3: a list of item entries and a result
 * code. Unlike the sweep and commit replies, the list comes before the result code on the wire,
 * and ReadUnzipBuf and PutUnzipBuf both keep that order. The package methods size their buffers
 * from GetBufSize, so any change to the fields must be reflected in the size methods too.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_003_LevelFetchRes : ALBasicProtocolPack._IALProtocolStructure 
	{
		private System.Collections.Generic.List<GC2GS_ItemInfo> itemList;
		private int resultCode;
		public GC2GS_016_003_LevelFetchRes()
		{
			itemList = new System.Collections.Generic.List<GC2GS_ItemInfo> ();
			resultCode = 0;
		}

		/// <summary>
		/// 模块
		/// </summary>
		public byte getMainOrder()
		{
			return 16;
		}
		/// <summary>
		/// 模块子项
		/// </summary>
		public byte getSubOrder()
		{
			return 3;
		}
		/// <summary>
		/// Got  奖励
		/// </summary>
		public System.Collections.Generic.List<GC2GS_ItemInfo> getItemList()
		{
			return itemList;
		}
		/// <summary>
		/// Add  奖励
		/// </summary>
		public void addItemList(GC2GS_ItemInfo _itemList)
		{
			itemList.Add (_itemList);
		}
		/// <summary>
		/// Got  result code
		/// </summary>
		public int getResultCode()
		{
			return resultCode;
		}
		/// <summary>
		/// Set  result code
		/// </summary>
		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			int _retSize = 4;
			// After the 4-byte result code, 2 bytes for the item count plus a flat 8 bytes per
			// item; 5 items give 4 + 2 + 40 = 46.
			_retSize += 2 + itemList.Count*8;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Two more bytes than GetBufSize for the order bytes, so 5 items give 48.
			int _retSize = 6;
			_retSize += 2 + itemList.Count*8;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The count comes first; items read here are appended to itemList, and resultCode is
			// read only after all of them.
			Int16 itemList_count = _buf.getShort ();
			for( int _iter_itemList = 0; _iter_itemList < itemList_count; _iter_itemList ++ )
			{
				GC2GS_ItemInfo _itemList = new GC2GS_ItemInfo();
				_itemList.ReadUnzipBuf(_buf);
				itemList.Add (_itemList);
			}
			resultCode = _buf.getInt ();
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The result code is written last to match the read order; swapping the two sides'
			// order would misalign every field.
			_buf.putShort ((Int16)itemList.Count);
			for( int _iter = 0; _iter < itemList.Count; _iter ++ )
			{
				itemList[_iter].PutUnzipBuf(_buf);
			}
			_buf.putInt (resultCode);
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Order bytes 16 and 3 precede the body, hence the two extra bytes.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)3);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// With no target buffer it returns without writing.
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)16);
			_recBuf.put((byte)3);
			this.PutUnzipBuf (_recBuf);
		}
		/// <summary>
		/// 包体长度
		/// </summary>
		public byte[] makePackage()
		{
			int _pkg_size = this.GetBufSize ();
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 从一个整包里读取消息协议。
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf _tmp_buf = new ALBasicProtocolPack.ALProtocolBuf (_buf);
			this.ReadUnzipBuf (_tmp_buf);
		}
		/// <summary>
		/// 从一个整包里读取消息协议。
		/// </summary>
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf (_buf);
		}
	}
}
