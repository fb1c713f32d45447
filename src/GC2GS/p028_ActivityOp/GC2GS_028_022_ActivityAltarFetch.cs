/*
 * Request for 28/22 with one integer index as its whole payload. PutUnzipBuf and ReadUnzipBuf move
 * that 4-byte int. makeFullPackage puts the 28 and 22 header bytes in front, the same pair the
 * 28/22 reply class uses.
 */
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_022_ActivityAltarFetch:ALBasicProtocolPack._IALProtocolStructure
	{
		private int index;
		public GC2GS_028_022_ActivityAltarFetch()
		{
			index=0;
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 22;
		}
		public int getIndex()
		{
			return index;
		}
		public void setIndex(int _index)
		{
			this.index=_index;
		}
		public int GetBufSize()
		{
			int _retSize=4;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			// 2 header bytes plus the 4-byte index, matching the 6 bytes makeFullPackage
			// allocates.
			int _retSize=2+4;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			index=_buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(index);
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(22);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf==null)
			{
				return;
			}
			_recBuf.put(28);
			_recBuf.put(22);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int _bufSize=GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// Wraps the array and reads the index straight away, so the array must hold the
			// payload without the two header bytes.
			ALBasicProtocolPack.ALProtocolBuf _bufTemp=new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(_bufTemp);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
