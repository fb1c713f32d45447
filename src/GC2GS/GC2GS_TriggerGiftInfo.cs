using ALBasicProtocolPack;

namespace GC2GS
{
	/// <summary>
	/// Fixed 16-byte record with main and sub order 0. It carries no length, so a reader relies on
	/// the exact field count and order.
	/// </summary>
	public class GC2GS_TriggerGiftInfo :_IALProtocolStructure
	{
		private int giftId;
		private int notifyFlag;
		private int freeItemsStage;
		private int payItemsStage;

		public  GC2GS_TriggerGiftInfo()
		{
			giftId = 0;
			notifyFlag = 0;
			freeItemsStage = 0;
			payItemsStage = 0;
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
		/// 得到属性notifyFlag的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getNotifyFlag()
		{
			return this.notifyFlag;
		}
		/// <summary>
		/// 设置属性notifyFlag的值
		/// </summary>
		/// <param name="_notifyFlag">属性新值</param>
		public void setNotifyFlag(int _notifyFlag)
		{
			this.notifyFlag = _notifyFlag;
		}
		/// <summary>
		/// 得到属性freeItemsStage的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getFreeItemsStage()
		{
			return this.freeItemsStage;
		}
		/// <summary>
		/// 设置属性freeItemsStage的值
		/// </summary>
		/// <param name="_freeItemsStage">属性新值</param>
		public void setFreeItemsStage(int _freeItemsStage)
		{
			this.freeItemsStage = _freeItemsStage;
		}
		/// <summary>
		/// 得到属性payItemsStage的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getPayItemsStage()
		{
			return this.payItemsStage;
		}
		/// <summary>
		/// 设置属性payItemsStage的值
		/// </summary>
		/// <param name="_payItemsStage">属性新值</param>
		public void setPayItemsStage(int _payItemsStage)
		{
			this.payItemsStage = _payItemsStage;
		}


		/// <summary>
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			// giftId, notifyFlag, freeItemsStage and payItemsStage at 4 bytes each give 16, or 18
			// with the two order bytes.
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
			// The order must match PutUnzipBuf exactly. With four same-typed ints, a swap would
			// not fail. It would only put values in the wrong fields.
			this.giftId  = _buf.getInt();
			this.notifyFlag  = _buf.getInt();
			this.freeItemsStage  = _buf.getInt();
			this.payItemsStage  = _buf.getInt();
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.giftId);
			_buf.putInt(this.notifyFlag);
			_buf.putInt(this.freeItemsStage);
			_buf.putInt(this.payItemsStage);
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

			// Both order bytes are zero for this record.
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
			// A null buffer returns without writing anything.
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
			// Reads from the start of the array, so the array must hold the payload alone, without
			// the two order bytes.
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
