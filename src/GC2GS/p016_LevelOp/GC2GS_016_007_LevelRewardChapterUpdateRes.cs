/*
 * Sends an updated reward chapter for module 16, sub-order 7 by wrapping a single
 * GC2GS_RewardChapter. Every read, write and size query is forwarded to that nested object, so
 * this class adds only the two order bytes that makeFullPackage writes in front of it. The
 * constructor supplies an empty chapter, so the class can serialize before setRewardChapter is
 * called.
 */
using UnityEngine;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_007_LevelRewardChapterUpdateRes : ALBasicProtocolPack._IALProtocolStructure 
	{
		private GC2GS_RewardChapter rewardChapter;
		public GC2GS_016_007_LevelRewardChapterUpdateRes()
		{
			rewardChapter = new GC2GS_RewardChapter ();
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
			return 7;
		}
		/// <summary>
		/// Got  RewardChapter
		/// </summary>
		public GC2GS_RewardChapter getRewardChapter()
		{
			return rewardChapter;
		}
		/// <summary>
		/// Set  RewardChapter
		/// </summary>
		public void setRewardChapter(GC2GS_RewardChapter _rewardChapter)
		{
			// A null here makes the size, read and write methods throw NullReferenceException,
			// since each calls into rewardChapter.
			rewardChapter = _rewardChapter;
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// No fields of its own, so the body size is whatever the nested chapter reports.
			int _retSize = 0;
			_retSize += rewardChapter.GetBufSize();
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Two order bytes plus the chapter's reported size.
			int _retSize = 2;
			_retSize += rewardChapter.GetBufSize();
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Decodes into the existing chapter instance rather than a new one.
			rewardChapter.ReadUnzipBuf (_buf);
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			rewardChapter.PutUnzipBuf (_buf);
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Chapter size plus two bytes for order bytes 16 and 7.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)7);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)16);
			_recBuf.put((byte)7);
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
