/*
 * Reply to a task-processing request carrying one int result code as a 4-byte body under order
 * bytes 0x16, 0x02, the same pair as the request. The makeFullPackage overloads prefix those
 * bytes, while makePackage and readPackage deal only with the 4-byte body.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p022_PubOp
{
        public class GC2GS_022_002_PubTaskProcessingRes :_IALProtocolStructure
        {
                	private int resultCode;

		

                public GC2GS_022_002_PubTaskProcessingRes()
                {
                                        resultCode = 0;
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
		/// 执行结果
		/// </summary>
		public int getResultCode()
		{
			return resultCode;
		}

		/// <summary>
		/// 执行结果
		/// </summary>
		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// One int, so always 4 bytes.
			int bufSize = 4;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// 4 body bytes + 2 order bytes.
			int bufSize = 6;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			// Reads from the current position, so any order bytes in front must already have been
			// consumed.
			resultCode = _buf.getInt();
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// 6 bytes: 0x16, 0x02, then the code.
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
			// Returns with nothing written when no buffer is given.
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
			// Just the 4-byte result code, with no order prefix.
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
