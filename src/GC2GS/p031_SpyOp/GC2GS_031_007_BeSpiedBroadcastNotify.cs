/*
 * Carries a map position and a true/false flag under order pair 31/7, and turns them into bytes
 * and back. Setters fill the fields. makePackage then yields the bare 9-byte body, and
 * makeFullPackage puts the two order bytes in front of it. The read side walks the same field
 * order through ReadUnzipBuf.
 */
using UnityEngine;

namespace GC2GS.p031_SpyOp
{
	public class GC2GS_031_007_BeSpiedBroadcastNotify : ALBasicProtocolPack._IALProtocolStructure {
		private int x;
		private int y;
		private bool beSpied;

		public GC2GS_031_007_BeSpiedBroadcastNotify()
		{
			this.x = 0;
			this.y = 0;
			this.beSpied = false;
		}
		

		public byte getMainOrder()
		{
			return 31;
		}

		public byte getSubOrder()
		{
			return 7;
		}
		
		// x
		public int getX()
		{
			return x;
		}

		public void setX(int _x)
		{
			this.x = _x;
		}
		


		// y
		public int getY()
		{
			return y;
		}

		public void setY(int _y)
		{
			this.y = _y;
		}
		


		// beSpied
		public bool getBeSpied()
		{
			return beSpied;
		}

		public void setBeSpied(bool _beSpied)
		{
			this.beSpied = _beSpied;
		}
		

		/// <summary>
		/// Body size only: x and y take 4 bytes each and the flag takes 1, giving 4+4+1 = 9.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// x

			packetSize += 4;// y

			packetSize += 1;// beSpied


			return packetSize;
		}

		/// <summary>
		/// Adds the 2 order bytes to the body, so 2+9 = 11, the same length that makeFullPackage()
		/// allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;

			packetSize += 2;
			
			packetSize += 4;// x

			packetSize += 4;// y

			packetSize += 1;// beSpied


			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.x  = _buf.getInt();
			this.y  = _buf.getInt();
			// Any nonzero byte reads as true, so only 0 gives false; PutUnzipBuf writes just 1 or
			// 0.
			this.beSpied  = _buf.get() == 0? false : true;
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.x);
			_buf.putInt(this.y);
			_buf.put((this.beSpied) ? ((byte)1):((byte)0));

		}

		public byte[] makeFullPackage()
		{
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(31);
			buf.put(7);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// Writes at the caller's buffer position. A null buffer is skipped without error, and the
		/// caller must leave room for GetFullPackBufSize() bytes.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(31);
			_recBuf.put(7);
			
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
		/// ReadUnzipBuf starts at the first field. The bytes must therefore be the body from
		/// makePackage(), not a makeFullPackage() result that has two order bytes in front.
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
