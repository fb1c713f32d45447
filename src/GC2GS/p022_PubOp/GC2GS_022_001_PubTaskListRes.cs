/*
 * Reply listing tasks: a short count followed by each GC2GS_PubTask, written by that task's own
 * PutUnzipBuf, under order bytes 0x16, 0x01. Its size depends on every entry, so GetBufSize asks
 * each task for its own size. ReadUnzipBuf builds new tasks and appends them to the shared list,
 * which addTaskList also fills.
 */
using UnityEngine;
using ALBasicProtocolPack;
using System.Collections.Generic;

namespace GC2GS.p022_PubOp
{
        public class GC2GS_022_001_PubTaskListRes :_IALProtocolStructure
        {
                	/// <summary>
                	/// Created in the constructor and returned live by getTaskList, so changes
                	/// callers make to it show up in the next write.
                	/// </summary>
                	private List<GC2GS_PubTask> taskList;

		

                public GC2GS_022_001_PubTaskListRes()
                {
                                        taskList = new List<GC2GS_PubTask>();
                                }


		public byte getMainOrder()
		{
			return 0x16;
		}

		public byte getSubOrder()
		{
			return 0x01;
		}

		/// <summary>
		/// 任务列表
		/// </summary>
		public List<GC2GS_PubTask> getTaskList()
		{
			return taskList;
		}

		/// <summary>
		/// 任务列表
		/// </summary>
		public void addTaskList(GC2GS_PubTask _taskList)
		{
			taskList.Add(_taskList);
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			int bufSize = 0;
			// 2 bytes for the short count, then each task's own size. For example, two tasks of 10
			// and 14 bytes give 2 + 24 = 26.
			bufSize += 2;
			for(int i = 0;i < taskList.Count; i++)
			{
				bufSize += taskList[i].GetBufSize();
			}
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Starts from the two order bytes, then adds the same sum as GetBufSize.
			int bufSize = 2;
			bufSize += 2;
			for(int i = 0;i < taskList.Count; i++)
			{
				bufSize += taskList[i].GetBufSize();
			}
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			// A count of zero or less reads no tasks; new tasks are appended after any already in
			// the list.
			short taskListSize = _buf.getShort();
				for(int taskListIndex =0; taskListIndex < taskListSize; taskListIndex++)
				{
					GC2GS_PubTask taskListItemVal = new GC2GS_PubTask();
					taskListItemVal.ReadUnzipBuf(_buf);
					taskList.Add (taskListItemVal);
				}
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Written as a two-byte short to match getShort on the read side.
			_buf.putShort((short)taskList.Count);
				foreach(GC2GS_PubTask taskListItemVal in taskList)
				{
					taskListItemVal.PutUnzipBuf(_buf);
				}
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put(0x16);
			buf.put(0x01);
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
			_recBuf.put(0x01);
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
