/*
 * Packs targetX and targetY as two ints into an ALProtocolBuf and unpacks them in the same order.
 * makeFullPackage prepends two order bytes, both 0. makePackage writes only the 8 field bytes.
 * readPackage works from either a byte array or an existing buffer.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
public class GC2GS_GoldMineGatherFail_Ally_Content : _IALProtocolStructure
	{
		private int targetX;
		private int targetY;
		public GC2GS_GoldMineGatherFail_Ally_Content()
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
			// Two ints at 4 bytes each make 8 bytes.
			iRet += 8;
			return iRet;
		}
		public int GetFullPackBufSize(){
			int iRet = 0;
			// The 8 field bytes plus the 2 order bytes make 10.
			iRet += 10;
			return iRet;
		}
		/// <summary>
		/// Must mirror the write order in PutUnzipBuf, X before Y.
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
			// The 10-byte array reads 0, 0, targetX, targetY.
			int iPackSize = this.GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(iPackSize);
			_buf.put(this.getMainOrder());
			_buf.put(this.getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer leads to a silent return.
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
			// Reads from the first byte as targetX, so input must lack the order bytes that
			// makeFullPackage adds.
			ALProtocolBuf _pbuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_pbuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
