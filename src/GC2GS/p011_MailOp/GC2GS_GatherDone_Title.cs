/*
 * Carries two long values, resourceId then resourceType, and writes or reads them through an
 * ALProtocolBuf. makePackage emits only the 16 field bytes. makeFullPackage first adds two order
 * bytes, both 0. The readPackage overloads pass the buffer to ReadUnzipBuf, which restores the
 * fields in write order.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
public class GC2GS_GatherDone_Title : _IALProtocolStructure
	{
		private long resourceId;
		private long resourceType;
		public GC2GS_GatherDone_Title()
		{
			resourceId = 0;
			resourceType = 0;
		}
		public byte getMainOrder()
		{
			return 0;		
		}
		public byte getSubOrder()
		{
			return 0;		
		}
		public long getResourceId()
		{
			return resourceId;		
		}
		public void setResourceId(long _resourceId)
		{
			resourceId = _resourceId;		
		}
		public long getResourceType()
		{
			return resourceType;		
		}
		public void setResourceType(long _resourceType)
		{
			resourceType = _resourceType;		
		}
		public  int GetBufSize(){
			int iRet = 0;
			// Two 8-byte longs make 16 bytes.
			iRet += 16;
			return iRet;
		}
		public int GetFullPackBufSize(){
			int iRet = 0;
			// The 16 field bytes plus the main and sub order bytes give 18.
			iRet += 18;
			return iRet;
		}
		/// <summary>
		/// The read order must mirror PutUnzipBuf exactly, or resourceId and resourceType trade
		/// places.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		   {
			resourceId = _buf.getLong();
			resourceType = _buf.getLong();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putLong(resourceId);
			_buf.putLong(resourceType);
		}
		public byte[] makeFullPackage()
		{
			// The allocation of 16 + 2 = 18 bytes matches GetFullPackBufSize.
			int iPackSize = this.GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(iPackSize);
			_buf.put(this.getMainOrder());
			_buf.put(this.getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// Passing null is ignored silently.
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
			// The array is read from its first field, so a full package's two leading order bytes
			// would be taken as field data.
			ALProtocolBuf _pbuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_pbuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
