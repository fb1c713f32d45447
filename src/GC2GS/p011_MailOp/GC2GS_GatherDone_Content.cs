/*
 * Serializes two int coordinates, targetX then targetY, to and from an ALProtocolBuf. makePackage
 * writes only these fields. makeFullPackage puts two order bytes in front of them. Both
 * readPackage overloads hand the buffer to ReadUnzipBuf, which reads the same two fields back.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
public class GC2GS_GatherDone_Content : _IALProtocolStructure
	{
		private int targetX;
		private int targetY;
		public GC2GS_GatherDone_Content()
		{
			targetX = 0;
			targetY = 0;
		}
		public byte getMainOrder()
		{
			return 0;		
		}
		public byte getSubOrder()
		{
			return 0;		
		}
		public int getTargetX()
		{
			return targetX;		
		}
		public void setTargetX(int _targetX)
		{
			targetX = _targetX;		
		}
		public int getTargetY()
		{
			return targetY;		
		}
		public void setTargetY(int _targetY)
		{
			targetY = _targetY;		
		}
		public  int GetBufSize(){
			int iRet = 0;
			// Two 4-byte ints give 8 payload bytes.
			iRet += 8;
			return iRet;
		}
		public int GetFullPackBufSize(){
			int iRet = 0;
			// The 8 payload bytes plus the two order bytes give 10, the same size makeFullPackage
			// allocates.
			iRet += 10;
			return iRet;
		}
		/// <summary>
		/// Fields are read in the order PutUnzipBuf writes them; reversing either side would swap X
		/// and Y.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		   {
			targetX = _buf.getInt();
			targetY = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(targetX);
			_buf.putInt(targetY);
		}
		public byte[] makeFullPackage()
		{
			// Both order bytes are 0, so the array holds 0, 0, targetX, targetY.
			int iPackSize = this.GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(iPackSize);
			_buf.put(this.getMainOrder());
			_buf.put(this.getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer writes nothing and raises no error.
			if (_recBuf == null)
				return;
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int iPackSize = this.GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(iPackSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			// ReadUnzipBuf starts at targetX, so the bytes must be a bare payload like
			// makePackage's output, without the order header.
			ALProtocolBuf _pbuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_pbuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
