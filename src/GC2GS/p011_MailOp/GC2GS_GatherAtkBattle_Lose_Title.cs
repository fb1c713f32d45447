using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
//=======================================
	// 掠夺战斗(失败模板)(标题)
//=======================================
	public class GC2GS_GatherAtkBattle_Lose_Title : _IALProtocolStructure
	{

		/// <summary>
		/// Both order bytes are 0; makeFullPackage writes literal zeros rather than calling these.
		/// </summary>
		public byte getMainOrder() { return 0; }
		public byte getSubOrder() { return 0; }
		
		private long resourceId;		// 资源ID
		private long resourceType;		// 资源类型
		public GC2GS_GatherAtkBattle_Lose_Title()
		{
			resourceId = 0;
			resourceType = 0;
		}

		public long getResourceId()
		{
			return this.resourceId;
		}

		public void setResourceId(long _resourceId)
		{
			this.resourceId = _resourceId;
		}

		public long getResourceType()
		{
			return this.resourceType;
		}

		public void setResourceType(long _resourceType)
		{
			this.resourceType = _resourceType;
		}

		/// <summary>
		/// Two longs, 8 bytes each, give 16. There are no variable-length fields, so the size never
		/// depends on the values.
		/// </summary>
		public int GetBufSize()
		{
			// pre-compiled fields types
			//	resourceId = long
			//	resourceType = long
			int ret_buf_size = 16;
			return ret_buf_size;
		}

		/// <summary>
		/// 16 for the body plus 2 order bytes gives 18.
		/// </summary>
		public int GetFullPackBufSize()
		{
			// pre-compiled fields types
			//	resourceId = long
			//	resourceType = long
			//	main-order(B) = 0
			//	sub-order(B) = 0
			int ret_buf_size = 18;
			return ret_buf_size;
		}

		/// <summary>
		/// resourceId must be read before resourceType, mirroring PutUnzipBuf; swapping one side
		/// silently swaps the values.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// resourceId
			this.resourceId = _buf.getLong();
			// resourceType
			this.resourceType = _buf.getLong();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// resourceId
			_buf.putLong(this.resourceId);
			// resourceType
			_buf.putLong(this.resourceType);
		}
		// making full-package part(including const integer(2)) and echo buffer bytes
		public byte[] makeFullPackage()
		{
			int bufSize = GetBufSize()+2;// the GetBufSize method don't count const integer(2)
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);
			// put protocol main proto number
			_buf.put(0);
			// put protocol sub proto number
			_buf.put(0);

			this.PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// A null buffer is ignored silently. The caller must have room for 18 bytes.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(null == _recBuf)
			{
				return;
			}

			// put protocol main proto number
			_recBuf.put(0);
			// put protocol sub proto number
			_recBuf.put(0);


			{
				this.PutUnzipBuf(_recBuf);
			}
		}
		// making package bytes
		public byte[] makePackage()
		{
			int bufSize = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(bufSize);

			{
				this.PutUnzipBuf(_buf);
			}

			return _buf.getBuf();
		}
		//// protocol structure reading, not including main and sub order.
		public void readPackage(byte[] _buf)
		{
			// The bytes must begin at resourceId, with the order bytes already skipped.
			ALProtocolBuf _recBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_recBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}


}
