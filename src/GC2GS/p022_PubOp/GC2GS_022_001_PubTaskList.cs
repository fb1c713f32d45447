/*
 * Empty-bodied request identified only by main order 0x16 and sub order 0x01. Every serialization
 * method writes or reads nothing beyond those two order bytes.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p022_PubOp
{
        public class GC2GS_022_001_PubTaskList :_IALProtocolStructure
        {
                

                public GC2GS_022_001_PubTaskList()
                {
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
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// No fields, so the body is 0 bytes.
			int bufSize = 0;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Only the two order bytes.
			int bufSize = 2;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// 2 bytes: 0x16 then 0x01, with PutUnzipBuf adding nothing.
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
			// Null target: nothing is written.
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
			// Allocates with a size of 0 and writes nothing into it.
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
			// Wrapping the bytes is the only work, since ReadUnzipBuf consumes nothing.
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
