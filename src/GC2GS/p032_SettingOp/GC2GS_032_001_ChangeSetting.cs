/*
 * Packs a settings-change request under order pair 32/1. It holds two ints, type and value. They
 * go out and come back in type-then-value order as an 8-byte body, and makeFullPackage adds the
 * main and sub order bytes ahead of them.
 */
using UnityEngine;

// 환경설정 변경 요청
namespace GC2GS.p032_SettingOp
{
	public class GC2GS_032_001_ChangeSetting : ALBasicProtocolPack._IALProtocolStructure {
		private int type;
		private int value;

		public GC2GS_032_001_ChangeSetting()
		{
			this.type = 0;
			this.value = 0;
		}
		

		public byte getMainOrder()
		{
			return 32;
		}

		public byte getSubOrder()
		{
			return 1;
		}
		
		// type
		public int getType()
		{
			return type;
		}

		public void setType(int _type)
		{
			this.type = _type;
		}
		


		// value
		public int getValue()
		{
			return value;
		}

		public void setValue(int _value)
		{
			this.value = _value;
		}
		

		/// <summary>
		/// 4 bytes for type plus 4 for value gives 8, and GetFullPackBufSize adds 2 for a total of
		/// 10.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// type

			packetSize += 4;// value


			return packetSize;
		}

		public int GetFullPackBufSize()
		{
			int packetSize = 0;

			packetSize += 2;
			
			packetSize += 4;// type

			packetSize += 4;// value


			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Reads in the same order PutUnzipBuf writes. Swapping either side would swap type and
			// value on the other end.
			this.type  = _buf.getInt();
			this.value  = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.type);
			_buf.putInt(this.value);

		}

		public byte[] makeFullPackage()
		{
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(32);
			buf.put(1);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer is ignored without error. Otherwise the bytes 32 and 1 and then the 8-byte
		/// body are appended at the buffer's current position.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(32);
			_recBuf.put(1);
			
			PutUnzipBuf(_recBuf);
		}
		
		public byte[] makePackage()
		{
			int nBufSize = GetBufSize();

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}


		/// <summary>
		/// Expects a body without the order bytes, since reading starts straight at type.
		/// </summary>
		public void readPackage( byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf( _buf);

			ReadUnzipBuf(buf);
		}


		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
