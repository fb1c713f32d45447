/*
 * Moves two long fields, resourceId and resourceType, in and out of an ALProtocolBuf. makePackage
 * writes just the fields. makeFullPackage prefixes the main and sub order bytes, which are both 0
 * here. ReadUnzipBuf, reached through either readPackage overload, restores the fields in the
 * order PutUnzipBuf wrote them.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
public class GC2GS_GatherFail_Ally_Title : _IALProtocolStructure
	{
		private long resourceId;
		private long resourceType;
		public GC2GS_GatherFail_Ally_Title()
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
			// Two longs at 8 bytes each total 16.
			iRet += 16;
			return iRet;
		}
		public int GetFullPackBufSize(){
			int iRet = 0;
			// With the two order bytes the full size is 18.
			iRet += 18;
			return iRet;
		}
		/// <summary>
		/// The read sequence must stay identical to PutUnzipBuf's write sequence.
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
			// The 18 bytes allocated here are 0, 0, then the two longs.
			int iPackSize = this.GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(iPackSize);
			_buf.put(this.getMainOrder());
			_buf.put(this.getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null buffer causes an early return with nothing written.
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
			// Reading begins with resourceId, so the array must not include the order header that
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
