using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS.p031_SpyOp
{
	/// <summary>
	/// One spied-on entry. Its size varies with spyName and spyGuildCode, so GetBufSize has to be
	/// taken after those are set.
	/// </summary>
	public class SpiedInfo :_IALProtocolStructure
	{
		private long id;
		private int remainingTime;
		private int x;
		private int y;
		private long spyUid;
		private string spyName;
		private int spyIcon;
		private string spyGuildCode;
		private int level;
		private int totalValue;
		private int completedValue;

		public  SpiedInfo()
		{
			id = 0;
			remainingTime = 0;
			x = 0;
			y = 0;
			spyUid = 0;
			// Strings start empty rather than null, so a fresh instance can be sized and written
			// without setting them.
			spyName = string.Empty;
			spyIcon = 0;
			spyGuildCode = string.Empty;
			level = 0;
			totalValue = 0;
			completedValue = 0;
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
		/// 得到属性remainingTime的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getRemainingTime()
		{
			return this.remainingTime;
		}
		/// <summary>
		/// 设置属性remainingTime的值
		/// </summary>
		/// <param name="_remainingTime">属性新值</param>
		public void setRemainingTime(int _remainingTime)
		{
			this.remainingTime = _remainingTime;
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
		/// 得到属性spyUid的值
		/// <summary>
		/// <returns>属性值</returns>
		public long getSpyUid()
		{
			return this.spyUid;
		}
		/// <summary>
		/// 设置属性spyUid的值
		/// </summary>
		/// <param name="_spyUid">属性新值</param>
		public void setSpyUid(long _spyUid)
		{
			this.spyUid = _spyUid;
		}
		/// <summary>
		/// 得到属性spyName的值
		/// <summary>
		/// <returns>属性值</returns>
		public string getSpyName()
		{
			return this.spyName;
		}
		/// <summary>
		/// 设置属性spyName的值
		/// </summary>
		/// <param name="_spyName">属性新值</param>
		public void setSpyName(string _spyName)
		{
			this.spyName = _spyName;
		}
		/// <summary>
		/// 得到属性spyIcon的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getSpyIcon()
		{
			return this.spyIcon;
		}
		/// <summary>
		/// 设置属性spyIcon的值
		/// </summary>
		/// <param name="_spyIcon">属性新值</param>
		public void setSpyIcon(int _spyIcon)
		{
			this.spyIcon = _spyIcon;
		}
		/// <summary>
		/// 得到属性spyGuildCode的值
		/// <summary>
		/// <returns>属性值</returns>
		public string getSpyGuildCode()
		{
			return this.spyGuildCode;
		}
		/// <summary>
		/// 设置属性spyGuildCode的值
		/// </summary>
		/// <param name="_spyGuildCode">属性新值</param>
		public void setSpyGuildCode(string _spyGuildCode)
		{
			this.spyGuildCode = _spyGuildCode;
		}
		/// <summary>
		/// 得到属性level的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getLevel()
		{
			return this.level;
		}
		/// <summary>
		/// 设置属性level的值
		/// </summary>
		/// <param name="_level">属性新值</param>
		public void setLevel(int _level)
		{
			this.level = _level;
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
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			// The fixed part is 44 bytes: two longs (id, spyUid) and seven ints. The rest comes
			// from the two string sizes reported by ALProtocolCommon.
			retValue += 8;
			retValue += 4;
			retValue += 4;
			retValue += 4;
			retValue += 8;
			// Depends on the string's current value. makePackage allocates exactly this sum, so it
			// must match what putString writes for the same string.
			retValue += ALProtocolCommon.GetStringBufSize(this.spyName);
			retValue += 4;
			retValue += ALProtocolCommon.GetStringBufSize(this.spyGuildCode);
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
			retValue += 8;
			retValue += ALProtocolCommon.GetStringBufSize(this.spyName);
			retValue += 4;
			retValue += ALProtocolCommon.GetStringBufSize(this.spyGuildCode);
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
			// Reads mirror PutUnzipBuf field by field. The strings sit between fixed fields, so a
			// mismatch in string length misplaces spyIcon and everything after it.
			this.id  = _buf.getLong();
			this.remainingTime  = _buf.getInt();
			this.x  = _buf.getInt();
			this.y  = _buf.getInt();
			this.spyUid  = _buf.getLong();
			this.spyName  = _buf.getString();
			this.spyIcon  = _buf.getInt();
			this.spyGuildCode  = _buf.getString();
			this.level  = _buf.getInt();
			this.totalValue  = _buf.getInt();
			this.completedValue  = _buf.getInt();
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(this.id);
			_buf.putInt(this.remainingTime);
			_buf.putInt(this.x);
			_buf.putInt(this.y);
			// spyUid is the second long. Keep it after the three ints, since the 44-byte fixed
			// count assumes these exact field types.
			_buf.putLong(this.spyUid);
			_buf.putString(this.spyName);
			_buf.putInt(this.spyIcon);
			_buf.putString(this.spyGuildCode);
			_buf.putInt(this.level);
			_buf.putInt(this.totalValue);
			_buf.putInt(this.completedValue);
		}


		/// <summary>
		/// 返回整个协议包序列化后的字节流
		/// <summary>
		/// <returns>this整个协议包序列化后的字节流</returns>
		public byte[] makeFullPackage()
		{
			int bufSize = GetBufSize();
			// The two order bytes bring the total to 44 + both string sizes + 2.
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
