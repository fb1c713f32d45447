using ALBasicProtocolPack;

namespace US2FS
{
	/// <summary>
	/// Pairs a hero's property block with its position index. The team record below counts it at
	/// 168 bytes each.
	/// </summary>
	public class US2FS_FightingHero :_IALProtocolStructure
	{
		private US2FS_HeroPropertyInfo property;
		private int posIdx;

		public  US2FS_FightingHero()
		{
			// property is created up front because ReadUnzipBuf fills the existing instance rather
			// than making a new one.
			property = new US2FS_HeroPropertyInfo();
			posIdx = 0;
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
		/// 得到属性property的值
		/// <summary>
		/// <returns>属性值</returns>
		public US2FS_HeroPropertyInfo getProperty()
		{
			return this.property;
		}
		/// <summary>
		/// 设置属性property的值
		/// </summary>
		/// <param name="_property">属性新值</param>
		public void setProperty(US2FS_HeroPropertyInfo _property)
		{
			// A null value makes later PutUnzipBuf and ReadUnzipBuf calls throw
			// NullReferenceException.
			this.property = _property;
		}
		/// <summary>
		/// 得到属性posIdx的值
		/// <summary>
		/// <returns>属性值</returns>
		public int getPosIdx()
		{
			return this.posIdx;
		}
		/// <summary>
		/// 设置属性posIdx的值
		/// </summary>
		/// <param name="_posIdx">属性新值</param>
		public void setPosIdx(int _posIdx)
		{
			this.posIdx = _posIdx;
		}


		/// <summary>
		/// 返回真正使用的缓冲区大小
		/// <summary>
		/// <returns>this占用的空间字节数</returns>
		public int GetBufSize()
		{
			int retValue = 0;
			// The property block is counted as a fixed 164 bytes rather than asked for its size,
			// so it must always write exactly 164. With the 4-byte posIdx that is 168, or 170
			// full.
			retValue += 164;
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
			retValue += 164;
			retValue += 4;
			return retValue;
		}


		/// <summary>
		/// 从ByteBuffer中反序列化出对象
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Overwrites the object already held in property, so a reference taken earlier from
			// getProperty sees the new values.
			this.property.ReadUnzipBuf(_buf);
			this.posIdx  = _buf.getInt();
		}

		/// <summary>
		/// 串行化对象到缓冲区中
		/// </summary>
		/// <param name="_buf">缓冲器</param> 
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			this.property.PutUnzipBuf(_buf);
			_buf.putInt(this.posIdx);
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
