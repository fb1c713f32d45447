using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS.p100_NoticeOp
{
	/// <summary>
	/// 每日免费礼包领取通知
	/// </summary>
	public class GC2GS_100_060_DailyFreeGiftNoticeRes :_IALProtocolStructure
	{	/// <summary>
		/// 免费礼包等级階段
		/// </summary>
		private int stage;

		public  GC2GS_100_060_DailyFreeGiftNoticeRes()
		{
			stage = 0;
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
			return (byte)60;
		}
		
		/// <summary>
		/// 得到属性stage的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getStage()
		{
			return this.stage;
		}
		/// <summary>
		/// 设置属性stage的值
		/// </summary>
		/// <param name="_stage">属性新值</param>
		public void setStage(int _stage)
		{
			this.stage = _stage;
		}


		/// <summary>
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			// The payload is only the 4-byte stage int. The full package is 6 bytes with the two
			// order bytes.
			retValue += 4;
			return retValue;
		}

		/// <summary>
		/// 返回整个包占用的缓冲区大小
		/// <summary>
		/// <returns>this整个协议包占用的空间字节数</returns>
		public int GetFullPackBufSize()
		{
			int retValue = 2;
			retValue += 4;
			return retValue;
		}


		/// <summary>
		/// 从ByteBuffer中反序列化出对象
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reading, writing and GetBufSize all assume this single int, so a new field has to be
			// added to all three in the same position.
			this.stage  = _buf.getInt();
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.stage);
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
			_buf.put((byte)60);

			PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// 返回整个协议包序列化后的字节流
		/// <param name="_recBuf">传入的缓冲区,效率高</param> 
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer is ignored: nothing is written and no error is raised.
			if(_recBuf == null)
			{
				return;
			}
			
			_recBuf.put((byte)100);
			_recBuf.put((byte)60);
			
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// 获得协议的有效载荷（不包括主序号、子序号）字节流
		/// </summary>
		/// <returns>有效载荷字节流</returns>
		public byte[] makePackage()
		{
			// Payload only, without order bytes, which is the form readPackage expects.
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
