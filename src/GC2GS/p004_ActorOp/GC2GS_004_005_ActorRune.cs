namespace GC2GS.p004_ActorOp
{
	using System.Security.Cryptography.X509Certificates;
	using ALBasicProtocolPack;
	
	/// <summary>
	/// Request that sockets a rune on a hero: category 0x4, command 0x5, with a fixed 8-byte body.
	/// </summary>
	public class GC2GS_004_005_ActorRune : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_004_005_ActorRune()
		{
			actorItemId = (int)(0);
			index = (int)(0);

		}

		/// <summary>
		/// The category byte, written first in a full package; it must match the reply class so the
		/// two can be paired.
		/// </summary>
		public byte getMainOrder()
		{
			return 0x4;
		}

		/// <summary>
		/// The command byte, written second; requests and replies in this category share it.
		/// </summary>
		public byte getSubOrder()
		{
			return 0x5;
		}
	
		public int getActorItemId()
		{
			return actorItemId;
		}

		public void setActorItemId(int _actorItemId)
		{
			this.actorItemId = _actorItemId;
		}
	
		public int getIndex()
		{
			return index;
		}

		public void setIndex(int _index)
		{
			this.index = _index;
		}
	
		/// <summary>
		/// Body only, without the two order bytes: two 4-byte ints give 8.
		/// </summary>
		public int GetBufSize()
		{
			int iSize = 0;
	
			iSize += 4;
			iSize += 4;
		
			return iSize;
		}

		/// <summary>
		/// Body plus the two order bytes, so 2 + 4 + 4 = 10, the size makeFullPackage allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int iSize = 2;
			// Main & Sub Order length
	
			iSize += 4;
			iSize += 4;
		
			return iSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Fields must be read in the same order PutUnzipBuf writes them.
			actorItemId = _buf.getInt();
			index = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Fill the packet
			_buf.putInt(actorItemId);
			_buf.putInt(index);
		}

		/// <summary>
		/// Builds the category and command bytes followed by the body, allocated at GetBufSize() +
		/// 2.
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
			buf.put(0x5);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		/// <summary>
		/// Appends to a caller-supplied buffer; a null buffer is skipped without writing anything.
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
			_recBuf.put(0x5);

			// Fill the packet
			PutUnzipBuf(_recBuf);
		}

		/// <summary>
		/// Body only, with no order bytes, for callers that frame the command themselves.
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
		/// Expects a body without the two order bytes, as makePackage produces.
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
		private int index;
	};
};
