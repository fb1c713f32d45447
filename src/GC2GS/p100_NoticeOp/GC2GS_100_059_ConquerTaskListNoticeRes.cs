/*
 * Carries a list of task entries under main order 100 and sub order 59. The list is filled through
 * addTaskList or ReadUnzipBuf, sized by GetBufSize, and written by PutUnzipBuf as a 16-bit count
 * followed by each entry's own bytes. The makeFullPackage overloads put the two order bytes in
 * front, while makePackage and readPackage handle the payload alone.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS.p100_NoticeOp
{
	/// <summary>
	/// 贪婪按钮列表通知
	/// </summary>
	public class GC2GS_100_059_ConquerTaskListNoticeRes :_IALProtocolStructure
	{	/// <summary>
		/// 任务列表
		/// </summary>
		private List<GC2GS_TaskInfo> taskList;

		public  GC2GS_100_059_ConquerTaskListNoticeRes()
		{
			// The list starts empty rather than null, so the count-prefixed write and read paths
			// can use it without a null check.
			taskList = new List<GC2GS_TaskInfo>();
		}
		
		/// <summary>
		/// 获得协议主序号
		/// </summary>
		/// <returns>协议的主序号</returns>
		public byte getMainOrder()
		{
			return (byte)100;
		}
		
		/// <summary>
		/// 获得协议子序号
		/// </summary>
		/// <returns>协议的子序号</returns>
		public byte getSubOrder()
		{
			return (byte)59;
		}
		
		/// <summary>
		/// 得到属性taskList的值
		/// <summary>
		/// <returns>属性值</returns>
		public List<GC2GS_TaskInfo> getTaskList()
		{
			return this.taskList;
		}

		/// <summary>
		/// 加入属性_taskList的值到属性taskList中
		/// </summary>
		/// <param name="_taskList">属性元素</param> 
		public void addTaskList(GC2GS_TaskInfo _taskList)
		{
			this.taskList.Add(_taskList);
		}

		/// <summary>
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			// Counts 2 bytes for the length prefix plus a fixed 16 bytes per entry, so 3 tasks
			// give 2 + 3 × 16 = 50 bytes. This equals the written size only when each entry's
			// PutUnzipBuf writes exactly 16 bytes.
			retValue += (short)2 + this.taskList.Count * 16;
			return retValue;
		}

		/// <summary>
		/// 返回整个包占用的缓冲区大小
		/// <summary>
		/// <returns>this整个协议包占用的空间字节数</returns>
		public int GetFullPackBufSize()
		{
			int retValue = 2;
			retValue += (short)2 + this.taskList.Count * 16;
			return retValue;
		}


		/// <summary>
		/// 从ByteBuffer中反序列化出对象
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Entries are appended to whatever the list already holds, so reading into a used
			// object adds to its earlier tasks.
			short LtaskList1 = _buf.getShort();
			for(int i = 0; i < LtaskList1; i++)
			{
                GC2GS_TaskInfo elementDateTemp = new GC2GS_TaskInfo();
				elementDateTemp.ReadUnzipBuf(_buf);
				this.taskList.Add(elementDateTemp);
			}
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The count goes out as a short, so it must stay at or below 32767 for the reader's
			// getShort to get the same number back.
			_buf.putShort((short)this.taskList.Count);
			for(int i = 0; i < this.taskList.Count; i++)
			{
                this.taskList[i].PutUnzipBuf(_buf);
			}
		}


		/// <summary>
		/// 返回整个协议包序列化后的字节流
		/// <summary>
		/// <returns>this整个协议包序列化后的字节流</returns>
		public byte[] makeFullPackage()
		{
			int bufSize = GetBufSize();
			bufSize += 2;

			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);

			_buf.put((byte)100);
			_buf.put((byte)59);

			PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// 返回整个协议包序列化后的字节流
		/// <param name="_recBuf">传入的缓冲区,效率高</param> 
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			
			_recBuf.put((byte)100);
			_recBuf.put((byte)59);
			
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// 获得协议的有效载荷（不包括主序号、子序号）字节流
		/// </summary>
		/// <returns>有效载荷字节流</returns>
		public byte[] makePackage()
		{
			int bufSize = GetBufSize();

			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);

			PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// 从字节流中读取有效载荷
		/// </summary>
		/// <param name="_buf">有效载荷字节流（不包括主序号、子序号）</param> 
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf inByteBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf( inByteBuf );
		}

		/// <summary>
		/// 从字节流中读取有效载荷
		/// </summary>
		/// <param name="_buf">有效载荷字节流（不包括主序号、子序号）</param> 
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	};
};
