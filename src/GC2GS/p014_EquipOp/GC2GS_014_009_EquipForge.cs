/*
 * Request under main order 14, sub order 9 carrying one int reference id. Its body is just that
 * four-byte int, so GetBufSize is 4, and the full package, with the two order bytes first, is 6.
 * makePackage yields the body alone, which is what readPackage expects, since it reads the int
 * from the first byte.
 */
using UnityEngine;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_009_EquipForge : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> 图纸ID </summary>
			private int refId = 0;

			public GC2GS_014_009_EquipForge ()
			{
				refId = 0;
			}

			public byte getMainOrder ()
			{
				return 14;
			}

			public byte getSubOrder ()
			{
				return  9;
			}

			public int getRefId ()
			{
				return refId;
			}

			public void setRefId (int _refId)
			{
				this.refId = _refId;
			}

			public int GetBufSize ()
			{
				int num = 0;
				num+=4;
				return num;
			}

			public int GetFullPackBufSize ()
			{
				int num = 2;
				num+=4;
				return num;
			}

			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				refId = _buf.getInt ();
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				_buf.putInt(refId);
			}

			public byte[] makeFullPackage ()
			{
				int length=GetBufSize()+2;
				ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(length);
				_buf.put (getMainOrder ());
				_buf.put (getSubOrder ());
				PutUnzipBuf (_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// Writes the same order bytes and id into the caller's buffer; a null buffer leaves
			/// nothing written.
			/// </summary>
			public void makeFullPackage (ALBasicProtocolPack.ALProtocolBuf _recBuf)
			{
				if (_recBuf == null) {
					return;
				}
			
				_recBuf.put (getMainOrder ());
				_recBuf.put (getSubOrder ());
				PutUnzipBuf (_recBuf);
			}

			public byte[] makePackage ()
			{

				int length=GetBufSize();
				ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(length);
				PutUnzipBuf (_buf);             
				return _buf.getBuf();
			}

			/// <summary>
			/// The array is wrapped as is, so it must start at the body; a full package passed here
			/// would have its order bytes read as part of refId.
			/// </summary>
			public void readPackage (byte[] _buf)
			{
				ALBasicProtocolPack.ALProtocolBuf _mBuf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
				ReadUnzipBuf(_mBuf);
			}

			public void readPackage (ALBasicProtocolPack.ALProtocolBuf _buf)
			{
				ReadUnzipBuf(_buf);
			}
		}
		}


}
