/*
 * Request under main order 14, sub order 12 carrying one int reference id. Its body is the
 * four-byte id, and the full form adds the order bytes for 6 bytes. With one field, PutUnzipBuf
 * and ReadUnzipBuf each make a single putInt or getInt call.
 */
using UnityEngine;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_012_EquipForgeCancel : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> 图纸ID </summary>
			private int refId = 0;

			public GC2GS_014_012_EquipForgeCancel ()
			{
				refId = 0;
			}

			public byte getMainOrder ()
			{
				return 14;
			}

			public byte getSubOrder ()
			{
				return 12;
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
				// Two extra bytes for main order 14 and sub order 12 ahead of the id.
				int length=GetBufSize()+2;
				ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(length);
				_buf.put (getMainOrder ());
				_buf.put (getSubOrder ());
				PutUnzipBuf (_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// Skips a null buffer; otherwise appends the order bytes and the id.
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
			/// The array must hold the body only, since the id is read from its first four bytes.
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
