/*
 * Defines the level messages under main order 16: an empty level-list request, a result carrying
 * two variable-length lists, and a sweep request with a level id and a count. Each list is written
 * as a 2-byte count followed by each element's own PutUnzipBuf bytes, and read back by creating
 * and appending one new element per count. GetBufSize walks the lists so that makeFullPackage and
 * makePackage allocate to fit the current contents. Only the full package carries the two order
 * bytes.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace GC2GS.p016_LevelOp
{
	// 【16-001】GC2GS_016_001_LevelList
	public class GC2GS_016_001_LevelList : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 16;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 1;}

		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// There is no payload, so makeFullPackage produces just the bytes 16, 1.
			int size = 0;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 0;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【16-001】GC2GS_016_001_LevelListRes
	public class GC2GS_016_001_LevelListRes : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 16;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 1;}

		////////////////////////////////////////////////////////////

		//Level
		private List<GC2GS_LevelInfo> levelInfos;

		//RewardC
		private List<GC2GS_RewardChapter> rewardChapter;
		/// <summary>
		/// Both lists start empty so ReadUnzipBuf can append to them. An unfilled result writes two
		/// zero counts, 4 bytes in all.
		/// </summary>
		public GC2GS_016_001_LevelListRes()
		{
			levelInfos = new List<GC2GS_LevelInfo>();
			rewardChapter = new List<GC2GS_RewardChapter>();
		}

		//Level
		public List<GC2GS_LevelInfo> getLevelInfos()
		{
			// This returns the live list, so changes made through it are what GetBufSize and
			// PutUnzipBuf see.
			return levelInfos;        
		}

		public void addLevelInfos(GC2GS_LevelInfo _levelInfos)
		{
			this.levelInfos.Add(_levelInfos);
		}

		//RewardC
		public List<GC2GS_RewardChapter> getRewardChapter()
		{
			return rewardChapter;        
		}

		public void addRewardChapter(GC2GS_RewardChapter _rewardChapter)
		{
			this.rewardChapter.Add(_rewardChapter);
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			int size = 0;

			// This adds a 2-byte count plus a fixed 16 bytes per level entry, which matches only
			// while GC2GS_LevelInfo writes exactly 16 bytes. The chapter list below is instead
			// summed element by element.
			size += 2 + this.levelInfos.Count * 16;

			size += 2;
			for (int i = 0; i < this.rewardChapter.Count; ++i)
			{
				// For example, 3 levels and 2 chapters of 10 bytes each give 2 + 48 + 2 + 20 = 72,
				// and makeFullPackage then allocates 74.
				size += this.rewardChapter[i].GetBufSize();
			}
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 0;

			size += 2 + this.levelInfos.Count * 16;

			size += 2;
			for (int i = 0; i < this.rewardChapter.Count; ++i)
			{
				size += this.rewardChapter[i].GetBufSize();
			}
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			//Level
			short levelInfos_count = _buf.getShort();
			// The count is a signed short, so a zero or negative value skips the loop. Entries are
			// appended rather than replaced, so reading twice into the same object doubles the
			// list.
			for (int i = 0; i < levelInfos_count; ++i){
				GC2GS_LevelInfo levelInfos_value = new GC2GS_LevelInfo();
				levelInfos_value.ReadUnzipBuf(_buf);
				levelInfos.Add(levelInfos_value);
			}

			//RewardC
			short rewardChapter_count = _buf.getShort();
			for (int i = 0; i < rewardChapter_count; ++i){
				GC2GS_RewardChapter rewardChapter_value = new GC2GS_RewardChapter();
				rewardChapter_value.ReadUnzipBuf(_buf);
				rewardChapter.Add(rewardChapter_value);
			}
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Each count is cast to short to fill the 2-byte prefix. A list must stay at or below
			// 32767 entries for the count to match the elements written after it.
			_buf.putShort((short)levelInfos.Count);
			for (int i = 0; i < this.levelInfos.Count; ++i)
			{
				this.levelInfos[i].PutUnzipBuf(_buf);
			}
			_buf.putShort((short)rewardChapter.Count);
			for (int i = 0; i < this.rewardChapter.Count; ++i)
			{
				this.rewardChapter[i].PutUnzipBuf(_buf);
			}
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}

	// 【16-002】GC2GS_016_002_LevelSweep
	public class GC2GS_016_002_LevelSweep : _IALProtocolStructure
	{
		//获取协议主码， 表示消息大类， 必须唯一
		public byte getMainOrder(){ return 16;}

		//获取协议的次码，表示某个大类下的小类， 在每个大类内唯一
		public byte getSubOrder(){ return 2;}

		////////////////////////////////////////////////////////////
		//关卡 ID
		private int refId;

		//扫荡次数
		private int times;

		public GC2GS_016_002_LevelSweep()
		{  
			refId = 0;
			times = 0;
		}

		//关卡 ID
		public int getRefId()
		{
			return refId;        
		}

		public void setRefId(int _refId)
		{
			refId = _refId;
		}

		//扫荡次数
		public int getTimes()
		{
			return times;        
		}

		public void setTimes(int _times)
		{
			times = _times;
		}
		////////////////////////////////////////////////////////////
		//获取结构体数据长度
		public int GetBufSize()
		{
			// 8 bytes: refId then times.
			int size = 8;
			return size;
		}
		//获取完整协议长度
		public int GetFullPackBufSize()
		{
			int size = 2 + 8;
			return size;
		}
		//数据解压
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// refId is read before times, matching the order in PutUnzipBuf.
			refId = _buf.getInt();
			times = _buf.getInt();
		}
		//压包到buf里
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(refId);
			_buf.putInt(times);
		}

		//打包成 IGroupManage 处理的完整包格式
		public Byte[] makeFullPackage()
		{
			// This gives 10 bytes: 16, 2, refId, times.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf finalBuf = ALProtocolBuf.allocate(bufSize);
			finalBuf.put(getMainOrder());
			finalBuf.put(getSubOrder());
			PutUnzipBuf(finalBuf);
			return finalBuf.getBuf();
		}

		//作为子包加入到其他协议buf里
		//例如 List<AA2BB_Test> dataTests; 可以直接把 AA2BB_Test 结构协议存入 dataTest,再把 dataTest 存入 List<AA2BB_Test>...
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (null == _recBuf) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);        
		}
		///////////////////// 协议使用...
		//打包发送 不需要ClientIndex等参数的（c -> s）
		public Byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		//解包收到的数据 不需要ClientIndex等参数的（s -> c）
		public void readPackage(Byte[] _buf)
		{
			// This expects the 8-byte payload without order bytes, as makePackage builds it.
			ALProtocolBuf protoBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(protoBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
