/*
 * Answers a level commit for module 16, sub-order 6 with a result code and three lists:
 * GC2GS_ActorExp entries, first-pass items and dropped items. Each list travels as a 16-bit count
 * followed by its entries, in the fixed order infoList, firstPass, prize, and ReadUnzipBuf
 * consumes them in that same order. The size methods charge a flat 20 bytes per experience entry
 * and 8 per item entry instead of asking the entries, so the allocated buffers fit only while
 * those entries serialize to exactly those widths.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_006_LevelCommitRes : ALBasicProtocolPack._IALProtocolStructure 
	{
		private int resultCode;
		private System.Collections.Generic.List<GC2GS_ActorExp> infoList;
		private System.Collections.Generic.List<GC2GS_ItemInfo> firstPass;
		private System.Collections.Generic.List<GC2GS_ItemInfo> prize;
		public GC2GS_016_006_LevelCommitRes()
		{
			resultCode = 0;
			infoList = new System.Collections.Generic.List<GC2GS_ActorExp> ();
			firstPass = new System.Collections.Generic.List<GC2GS_ItemInfo> ();
			prize = new System.Collections.Generic.List<GC2GS_ItemInfo> ();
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
			return 6;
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
		/// Got  经验信息
		/// </summary>
		public System.Collections.Generic.List<GC2GS_ActorExp> getInfoList()
		{
			return infoList;
		}
		/// <summary>
		/// Add  经验信息
		/// </summary>
		public void addInfoList(GC2GS_ActorExp _infoList)
		{
			infoList.Add (_infoList);
		}
		/// <summary>
		/// Got  首次通关奖励
		/// </summary>
		public System.Collections.Generic.List<GC2GS_ItemInfo> getFirstPass()
		{
			return firstPass;
		}
		/// <summary>
		/// Add  首次通关奖励
		/// </summary>
		public void addFirstPass(GC2GS_ItemInfo _firstPass)
		{
			firstPass.Add (_firstPass);
		}
		/// <summary>
		/// Got  掉落奖励
		/// </summary>
		public System.Collections.Generic.List<GC2GS_ItemInfo> getPrize()
		{
			return prize;
		}
		/// <summary>
		/// Add  掉落奖励
		/// </summary>
		public void addPrize(GC2GS_ItemInfo _prize)
		{
			prize.Add (_prize);
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// 4 bytes for resultCode, then per list a 2-byte count plus 20 bytes per experience
			// entry or 8 per item. Example: 1 experience entry, 2 first-pass items and no drops
			// give 4 + 22 + 18 + 2 = 46.
			int _retSize = 4;
			_retSize += 2 + infoList.Count*20;
			_retSize += 2 + firstPass.Count*8;
			_retSize += 2 + prize.Count*8;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Starts from 6 to include the order bytes; the example above gives 48.
			int _retSize = 6;
			_retSize += 2 + infoList.Count*20;
			_retSize += 2 + firstPass.Count*8;
			_retSize += 2 + prize.Count*8;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Result code first, then the three counted lists in the order PutUnzipBuf writes
			// them; entries are appended to whatever the lists already hold.
			resultCode = _buf.getInt ();
			Int16 infoList_count = _buf.getShort ();
			for( int _iter_infoList = 0; _iter_infoList < infoList_count; _iter_infoList ++ )
			{
				GC2GS_ActorExp _infoList = new GC2GS_ActorExp();
				_infoList.ReadUnzipBuf(_buf);
				infoList.Add (_infoList);
			}
			Int16 firstPass_count = _buf.getShort ();
			for( int _iter_firstPass = 0; _iter_firstPass < firstPass_count; _iter_firstPass ++ )
			{
				GC2GS_ItemInfo _firstPass = new GC2GS_ItemInfo();
				_firstPass.ReadUnzipBuf(_buf);
				firstPass.Add (_firstPass);
			}
			Int16 prize_count = _buf.getShort ();
			for( int _iter_prize = 0; _iter_prize < prize_count; _iter_prize ++ )
			{
				GC2GS_ItemInfo _prize = new GC2GS_ItemInfo();
				_prize.ReadUnzipBuf(_buf);
				prize.Add (_prize);
			}
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt (resultCode);
			// Each list's count is cast to a 16-bit short and written ahead of its entries.
			_buf.putShort ((Int16)infoList.Count);
			for( int _iter = 0; _iter < infoList.Count; _iter ++ )
			{
				infoList[_iter].PutUnzipBuf(_buf);
			}
			_buf.putShort ((Int16)firstPass.Count);
			for( int _iter = 0; _iter < firstPass.Count; _iter ++ )
			{
				firstPass[_iter].PutUnzipBuf(_buf);
			}
			_buf.putShort ((Int16)prize.Count);
			for( int _iter = 0; _iter < prize.Count; _iter ++ )
			{
				prize[_iter].PutUnzipBuf(_buf);
			}
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Body plus two bytes for order bytes 16 and 6, the same header
			// GC2GS_016_006_LevelCommit writes.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)6);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// With a null target it returns without writing.
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)16);
			_recBuf.put((byte)6);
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
