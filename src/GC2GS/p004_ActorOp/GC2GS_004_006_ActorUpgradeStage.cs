namespace GC2GS.p004_ActorOp
{
	using System.Security.Cryptography.X509Certificates;
	using ALBasicProtocolPack;
	
	/// <summary>
	/// Request to raise a hero's stage once: category 0x4, command 0x6, carrying only the hero's
	/// item id.
	/// </summary>
	public class GC2GS_004_006_ActorUpgradeStage : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_004_006_ActorUpgradeStage()
		{
			actorItemId = (int)(0);

		}

		public byte getMainOrder()
		{
			return 0x4;
		}

		public byte getSubOrder()
		{
			return 0x6;
		}
	
		public int getActorItemId()
		{
			return actorItemId;
		}

		public void setActorItemId(int _actorItemId)
		{
			this.actorItemId = _actorItemId;
		}
	
		/// <summary>
		/// One int, so the body is 4 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int iSize = 0;
	
			iSize += 4;
		
			return iSize;
		}

		/// <summary>
		/// Two order bytes plus the 4-byte id, giving 6.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int iSize = 2;
			// Main & Sub Order length
	
			iSize += 4;
		
			return iSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			actorItemId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Fill the packet
			_buf.putInt(actorItemId);
		}

		/// <summary>
		/// Allocates 6 bytes: the order bytes 0x4 and 0x6, then the id.
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Calculate packet size(Real data size + 2bytes(protocol))
			int iPacketSize = iProtocolSize + 2;

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iPacketSize);

			// Write protocol order.
			buf.put(0x4);
			buf.put(0x6);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		/// <summary>
		/// Appends to the given buffer; does nothing when that buffer is null.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// null check
			if (null == _recBuf)
			{
				return;
			}

			// Write protocol order.
			_recBuf.put(0x4);
			_recBuf.put(0x6);

			// Fill the packet
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Body only; the receiver must already know the command.
		/// </summary>
		public byte[] makePackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iProtocolSize);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		/// <summary>
		/// Reads a body without the order bytes.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

		private int actorItemId;
	};
};
