/*
 * Reply under main order 14, sub order 9 holding the reference id and an int result code. Both
 * ints are written and read in the same order, refId first, so the body is always 8 bytes and the
 * full package 10. The put calls and the get calls must stay in matching order, or each value
 * lands in the other field on the reading side.
 */
using UnityEngine;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_009_EquipForgeRes : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> 图纸ID </summary>
			private int refId = 0;
			/// <summary> FORGE_OPERATION_SUCCESS 成功 FORGE_REQUEST_CD操作cd中 FORGE_FUNIDS图纸未解锁 FORGE_CRYSTALNOT水晶不足</summary>
			private int resultCode = 0;

			public GC2GS_014_009_EquipForgeRes ()
			{
				refId = 0;
				resultCode = 0;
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

			public int getResultCode ()
			{
				return resultCode;
			}

			public void setResultCode (int _resultCode)
			{
				this.resultCode = _resultCode;
			}

			public int GetBufSize ()
			{
				int num = 0;
				num+=4;
				num+=4;
				return num;
			}

			/// <summary>
			/// Starts at 2 for the main and sub order bytes that makeFullPackage writes ahead of
			/// the body.
			/// </summary>
			public int GetFullPackBufSize ()
			{
				int num = 2;
				num+=4;
				num+=4;
				return num;
			}

			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				refId = _buf.getInt ();
				resultCode = _buf.getInt ();
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				_buf.putInt(refId);
				_buf.putInt(resultCode);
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
			/// A null buffer is skipped; otherwise the order bytes and both ints go into it, 10
			/// bytes in all.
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
			/// Expects only the 8-byte body, refId first.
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
