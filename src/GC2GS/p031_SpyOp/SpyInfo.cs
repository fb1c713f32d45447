using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS.p031_SpyOp
{
	/// <summary>
	/// Fixed-size record: one long and seven ints, 36 bytes of payload, with no strings or lists.
	/// </summary>
	public class SpyInfo :_IALProtocolStructure
	{
		private long id;
		private int totalValue;
		private int completedValue;
		private int stageStartTime;
		private int stageEndTime;
		private int x;
		private int y;
		private int speedUpTimes;

		public  SpyInfo()
		{
			id = 0;
			totalValue = 0;
			completedValue = 0;
			stageStartTime = 0;
			stageEndTime = 0;
			x = 0;
			y = 0;
			speedUpTimes = 0;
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
		/// 得到属性id的值
		/// <summary>
		/// <returns>属性值</returns>
		public long getId()
		{
			return this.id;
		}
		/// <summary>
		/// 设置属性id的值
		/// </summary>
		/// <param name="_id">属性新值</param>
		public void setId(long _id)
		{
			this.id = _id;
		}
		/// <summary>
		/// 得到属性totalValue的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getTotalValue()
		{
			return this.totalValue;
		}
		/// <summary>
		/// 设置属性totalValue的值
		/// </summary>
		/// <param name="_totalValue">属性新值</param>
		public void setTotalValue(int _totalValue)
		{
			this.totalValue = _totalValue;
		}
		/// <summary>
		/// 得到属性completedValue的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getCompletedValue()
		{
			return this.completedValue;
		}
		/// <summary>
		/// 设置属性completedValue的值
		/// </summary>
		/// <param name="_completedValue">属性新值</param>
		public void setCompletedValue(int _completedValue)
		{
			this.completedValue = _completedValue;
		}
		/// <summary>
		/// 得到属性stageStartTime的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getStageStartTime()
		{
			return this.stageStartTime;
		}
		/// <summary>
		/// 设置属性stageStartTime的值
		/// </summary>
		/// <param name="_stageStartTime">属性新值</param>
		public void setStageStartTime(int _stageStartTime)
		{
			this.stageStartTime = _stageStartTime;
		}
		/// <summary>
		/// 得到属性stageEndTime的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getStageEndTime()
		{
			return this.stageEndTime;
		}
		/// <summary>
		/// 设置属性stageEndTime的值
		/// </summary>
		/// <param name="_stageEndTime">属性新值</param>
		public void setStageEndTime(int _stageEndTime)
		{
			this.stageEndTime = _stageEndTime;
		}
		/// <summary>
		/// 得到属性x的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getX()
		{
			return this.x;
		}
		/// <summary>
		/// 设置属性x的值
		/// </summary>
		/// <param name="_x">属性新值</param>
		public void setX(int _x)
		{
			this.x = _x;
		}
		/// <summary>
		/// 得到属性y的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getY()
		{
			return this.y;
		}
		/// <summary>
		/// 设置属性y的值
		/// </summary>
		/// <param name="_y">属性新值</param>
		public void setY(int _y)
		{
			this.y = _y;
		}
		/// <summary>
		/// 得到属性speedUpTimes的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getSpeedUpTimes()
		{
			return this.speedUpTimes;
		}
		/// <summary>
		/// 设置属性speedUpTimes的值
		/// </summary>
		/// <param name="_speedUpTimes">属性新值</param>
		public void setSpeedUpTimes(int _speedUpTimes)
		{
			this.speedUpTimes = _speedUpTimes;
		}


		/// <summary>
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			// The 8 is the long id. The seven 4s follow totalValue through speedUpTimes in field
			// order, for 36 in all and 38 with the order bytes.
			retValue += 8;
			retValue += 4;
			retValue += 4;
			retValue += 4;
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
			retValue += 8;
			retValue += 4;
			retValue += 4;
			retValue += 4;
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
			// Field order here, in PutUnzipBuf and in GetBufSize must stay identical. A swap among
			// the int fields would not fail. It would only misassign values.
			this.id  = _buf.getLong();
			this.totalValue  = _buf.getInt();
			this.completedValue  = _buf.getInt();
			this.stageStartTime  = _buf.getInt();
			this.stageEndTime  = _buf.getInt();
			this.x  = _buf.getInt();
			this.y  = _buf.getInt();
			this.speedUpTimes  = _buf.getInt();
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(this.id);
			_buf.putInt(this.totalValue);
			_buf.putInt(this.completedValue);
			// Stage start and end times are 32-bit ints, so any value stored here must fit int
			// range.
			_buf.putInt(this.stageStartTime);
			_buf.putInt(this.stageEndTime);
			_buf.putInt(this.x);
			_buf.putInt(this.y);
			_buf.putInt(this.speedUpTimes);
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
			// A null buffer is ignored silently.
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
			// Payload only, 36 bytes, with no order bytes.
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
