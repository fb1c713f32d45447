/*
 * Request carrying one long task id as an 8-byte body under main order 0x16 and sub order 0x03.
 * makeFullPackage writes the order bytes then the id, while makePackage and readPackage use the
 * bare 8-byte body.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p022_PubOp
{
        public class GC2GS_022_003_PubTaskCancel :_IALProtocolStructure
        {
                	/// <summary>
                	/// A long, so it takes 8 bytes on the wire rather than the 4 used for int ids.
                	/// </summary>
                	private long taskSid;

		

                public GC2GS_022_003_PubTaskCancel()
                {
                                        taskSid = 0L;
                                }


		public byte getMainOrder()
		{
			return 0x16;
		}

		public byte getSubOrder()
		{
			return 0x03;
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
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// A single long field: 8 bytes.
			int bufSize = 8;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The 8-byte body plus two order bytes.
			int bufSize = 10;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			taskSid = _buf.getLong();
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putLong(taskSid);
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Allocates 10 bytes for 0x16, 0x03 and the id.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put(0x16);
			buf.put(0x03);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  写入ALProtocolBuf
		/// </summary>
        /// <param name="_recBuf">需要被写入的ALProtocolBuf</param>
        public  void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// Null target: returns without writing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0x16);
			_recBuf.put(0x03);
			PutUnzipBuf(_recBuf);
		}
		/// <summary>
		///  写入byte[]
		/// </summary>
		public  byte[] makePackage()
		{
			// Only the 8-byte id.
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
			// Wraps the raw body bytes, which must start at the id, not at the order bytes.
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
