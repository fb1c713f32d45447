/*
 * Request that pairs a long task id with a list of int ids, under order bytes 0x16, 0x02. It is
 * serialized as the long, a short count and then each int. The list is shared state filled by
 * addActorRefId or by ReadUnzipBuf, and PutUnzipBuf writes it in list order.
 */
using UnityEngine;
using ALBasicProtocolPack;
using System.Collections.Generic;

namespace GC2GS.p022_PubOp
{
        public class GC2GS_022_002_PubTaskProcessing :_IALProtocolStructure
        {
                	private long taskSid;
	/// <summary>
	/// Never reassigned after the constructor; getActorRefId exposes this same list, so edits
	/// through it are what gets serialized.
	/// </summary>
	private List<int> actorRefId;

		

                public GC2GS_022_002_PubTaskProcessing()
                {
                                        taskSid = 0L;
                        actorRefId = new List<int>();
                                }


		public byte getMainOrder()
		{
			return 0x16;
		}

		public byte getSubOrder()
		{
			return 0x02;
		}

		/// <summary>
		/// 任务id
		/// </summary>
		public long getTaskSid()
		{
			return taskSid;
		}

		/// <summary>
		/// 任务id
		/// </summary>
		public void setTaskSid(long _taskSid)
		{
			taskSid = _taskSid;
		}

		/// <summary>
		/// 进行中任务格子集合
		/// </summary>
		public List<int> getActorRefId()
		{
			return actorRefId;
		}

		/// <summary>
		/// 进行中任务格子集合
		/// </summary>
		public void addActorRefId(int _actorRefId)
		{
			actorRefId.Add(_actorRefId);
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// 8 for taskSid, then 2 for the count and 4 per id. For example, 3 ids give 8 + 2 + 12
			// = 22.
			int bufSize = 8;
			bufSize += 2 + actorRefId.Count * 4;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Same as GetBufSize plus the two order bytes, so 3 ids give 24.
			int bufSize = 10;
			bufSize += 2 + actorRefId.Count * 4;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			taskSid = _buf.getLong();
			// A count of zero or below reads no ids; each id read is appended after any existing
			// entries.
			short actorRefIdSize = _buf.getShort();
				for(int actorRefIdIndex =0; actorRefIdIndex < actorRefIdSize; actorRefIdIndex++)
				{
					int actorRefIdItemVal = 0;
					actorRefIdItemVal = _buf.getInt();
					actorRefId.Add (actorRefIdItemVal);
				}
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putLong(taskSid);
			// The count goes out as a two-byte short, matching the 2 in the size sums.
			_buf.putShort((short)actorRefId.Count);
				foreach(int actorRefIdItemVal in actorRefId)
				{
					_buf.putInt(actorRefIdItemVal);
				}
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Adds the two order bytes to the computed body size.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put(0x16);
			buf.put(0x02);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  写入ALProtocolBuf
		/// </summary>
        /// <param name="_recBuf">需要被写入的ALProtocolBuf</param>
        public  void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0x16);
			_recBuf.put(0x02);
			PutUnzipBuf(_recBuf);
		}
		/// <summary>
		///  写入byte[]
		/// </summary>
		public  byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  从byte[]中读取
		/// </summary>
		public  void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		/// <summary>
		///  从ALProtocolBuf中读取
		/// </summary>
		public  void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
        }
}
