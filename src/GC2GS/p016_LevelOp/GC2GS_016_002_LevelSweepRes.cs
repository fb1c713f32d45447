/*
 * Carries the result of a level sweep for protocol module 16, sub-order 2: a result code, a list
 * of item groups and a list of extra items. Callers fill it through the setter and add methods,
 * then serialize it with PutUnzipBuf, either bare through makePackage or behind the two order
 * bytes through makeFullPackage. The receiving side rebuilds it with readPackage, which hands the
 * buffer to ReadUnzipBuf. The size methods must match the byte layout PutUnzipBuf writes, because
 * the package methods allocate exactly that many bytes.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_002_LevelSweepRes : ALBasicProtocolPack._IALProtocolStructure 
	{
		private int resultCode;
		private System.Collections.Generic.List<GC2GS_ItemGroup> prize;
		private System.Collections.Generic.List<GC2GS_ItemInfo> prizeExt;
		public GC2GS_016_002_LevelSweepRes()
		{
			resultCode = 0;
			prize = new System.Collections.Generic.List<GC2GS_ItemGroup> ();
			prizeExt = new System.Collections.Generic.List<GC2GS_ItemInfo> ();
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
			return 2;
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
		/// Got  奖励
		/// </summary>
		public System.Collections.Generic.List<GC2GS_ItemGroup> getPrize()
		{
			return prize;
		}
		/// <summary>
		/// Add  奖励
		/// </summary>
		public void addPrize(GC2GS_ItemGroup _prize)
		{
			prize.Add (_prize);
		}
		/// <summary>
		/// Got  额外奖励
		/// </summary>
		public System.Collections.Generic.List<GC2GS_ItemInfo> getPrizeExt()
		{
			return prizeExt;
		}
		/// <summary>
		/// Add  额外奖励
		/// </summary>
		public void addPrizeExt(GC2GS_ItemInfo _prizeExt)
		{
			prizeExt.Add (_prizeExt);
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// Body size: 4 bytes for resultCode, 2 for the group count, each group's own reported
			// size, then 2 for the extra count plus a flat 8 bytes per extra item. Example: no
			// groups and 3 extras give 4 + 2 + 2 + 24 = 32.
			int _retSize = 4;
			
			_retSize += 2;
			for( int _iter_prize = 0; _iter_prize < prize.Count; _iter_prize ++ )
			{
				_retSize += prize[_iter_prize].GetBufSize();
			}
			_retSize += 2 + prizeExt.Count*8;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Same sum as GetBufSize but starting from 6, which adds the two order bytes, so the
			// example above gives 34.
			int _retSize = 6;
			
			_retSize += 2;
			for( int _iter_prize = 0; _iter_prize < prize.Count; _iter_prize ++ )
			{
				_retSize += prize[_iter_prize].GetBufSize();
			}
			_retSize += 2 + prizeExt.Count*8;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Fields are read in the order PutUnzipBuf writes them: result code, group count and
			// groups, then extra count and items. Decoded entries are appended, so an instance
			// that already holds entries keeps them.
			resultCode = _buf.getInt ();
			Int16 prize_count = _buf.getShort ();
			for( int _iter_prize = 0; _iter_prize < prize_count; _iter_prize ++ )
			{
				GC2GS_ItemGroup _prize = new GC2GS_ItemGroup ();
				_prize.ReadUnzipBuf(_buf);
				prize.Add (_prize);
			}
			Int16 prizeExt_count = _buf.getShort ();
			for( int _iter_prizeExt = 0; _iter_prizeExt < prizeExt_count; _iter_prizeExt ++ )
			{
				GC2GS_ItemInfo _prizeExt = new GC2GS_ItemInfo();
				_prizeExt.ReadUnzipBuf(_buf);
				prizeExt.Add (_prizeExt);
			}
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt (resultCode);
			// Each list is preceded by its count as a 16-bit short, which tells the reader how
			// many entries to parse.
			_buf.putShort ((Int16)prize.Count);
			for( int _iter = 0; _iter < prize.Count; _iter ++ )
			{
				prize[_iter].PutUnzipBuf(_buf);
			}
			_buf.putShort ((Int16)prizeExt.Count);
			for( int _iter = 0; _iter < prizeExt.Count; _iter ++ )
			{
				prizeExt[_iter].PutUnzipBuf(_buf);
			}
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// The two extra bytes hold the main and sub order, which are written before the body.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)2);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null target buffer is ignored and nothing is written.
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)16);
			_recBuf.put((byte)2);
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
			// Skips no order bytes itself: the wrapped array is parsed directly as the body, so it
			// must be shaped like makePackage output.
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
