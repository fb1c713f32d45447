using ALBasicProtocolPack;

namespace GC2GS
{
	/// <summary>
	/// Nested record with main and sub order 0. As a standalone full package it still gets two
	/// leading zero bytes.
	/// </summary>
	public class GC2GS_MonthGiftInfo :_IALProtocolStructure
	{
		private int giftId;
		private int stage;
		private int heroCard;
		private int count;

		public  GC2GS_MonthGiftInfo()
		{
			giftId = 0;
			stage = 0;
			heroCard = 0;
			count = 0;
		}
		
		/// <summary>
		/// 获得协议主序号
		/// </summary>
		/// <returns>协议的主序号</returns>
		public byte getMainOrder()
		{
			return (byte)0;
		}
		
		/// <summary>
		/// 获得协议子序号
		/// </summary>
		/// <returns>协议的子序号</returns>
		public byte getSubOrder()
		{
			return (byte)0;
		}
		
		/// <summary>
		/// 得到属性giftId的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getGiftId()
		{
			return this.giftId;
		}
		/// <summary>
		/// 设置属性giftId的值
		/// </summary>
		/// <param name="_giftId">属性新值</param>
		public void setGiftId(int _giftId)
		{
			this.giftId = _giftId;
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
		/// 得到属性heroCard的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getHeroCard()
		{
			return this.heroCard;
		}
		/// <summary>
		/// 设置属性heroCard的值
		/// </summary>
		/// <param name="_heroCard">属性新值</param>
		public void setHeroCard(int _heroCard)
		{
			this.heroCard = _heroCard;
		}
		/// <summary>
		/// 得到属性count的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getCount()
		{
			return this.count;
		}
		/// <summary>
		/// 设置属性count的值
		/// </summary>
		/// <param name="_count">属性新值</param>
		public void setCount(int _count)
		{
			this.count = _count;
		}


		/// <summary>
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			// Four 4-byte ints: 16 bytes of payload, 18 with the order bytes.
			retValue += 4;
			retValue += 4;
			retValue += 4;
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
			retValue += 4;
			retValue += 4;
			retValue += 4;
			return retValue;
		}


		/// <summary>
		/// 从ByteBuffer中反序列化出对象
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads follow the write order giftId, stage, heroCard, count. Reordering one side
			// without the other shifts every later value, because there are no field tags or
			// length prefix.
			this.giftId  = _buf.getInt();
			this.stage  = _buf.getInt();
			this.heroCard  = _buf.getInt();
			this.count  = _buf.getInt();
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.giftId);
			_buf.putInt(this.stage);
			_buf.putInt(this.heroCard);
			_buf.putInt(this.count);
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

			_buf.put((byte)0);
			_buf.put((byte)0);

			PutUnzipBuf(_buf);

			return _buf.getBuf();
		}

		/// <summary>
		/// 返回整个协议包序列化后的字节流
		/// <param name="_recBuf">传入的缓冲区,效率高</param> 
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer leaves the call as a silent no-op.
			if(_recBuf == null)
			{
				return;
			}
			
			_recBuf.put((byte)0);
			_recBuf.put((byte)0);
			
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// 获得协议的有效载荷（不包括主序号、子序号）字节流
		/// </summary>
		/// <returns>有效载荷字节流</returns>
		public byte[] makePackage()
		{
			// Payload only (16 bytes). Pair it with readPackage, which reads from the first byte.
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
