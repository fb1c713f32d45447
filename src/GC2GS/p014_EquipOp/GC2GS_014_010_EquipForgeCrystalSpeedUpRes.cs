/*
 * Reply under main order 14, sub order 10 holding a single int result code. The body is that
 * four-byte code. makeFullPackage prefixes the order bytes for 6 bytes, and makePackage gives the
 * 4-byte body. The request class for order 10 returns the same main and sub order, so the order
 * pair alone does not tell request and reply apart.
 */
using UnityEngine;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_010_EquipForgeCrystalSpeedUpRes : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> FORGE_OPERATION_SUCCESS 成功 FORGE_NOT_INFORGE不在打造中 FORGE_CRYSTALNOT水晶不足</summary>
			private int resultCode = 0;

			/// <summary>
			/// The code stays 0 until setResultCode or a read replaces it.
			/// </summary>
			public GC2GS_014_010_EquipForgeCrystalSpeedUpRes ()
			{
				resultCode = 0;
			}

			public byte getMainOrder ()
			{
				return 14;
			}

			public byte getSubOrder ()
			{
				return 10;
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
				return num;
			}

			public int GetFullPackBufSize ()
			{
				int num = 2;
				num+=4;
				return num;
			}

			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				resultCode = _buf.getInt ();
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				_buf.putInt(resultCode);
			}

			public byte[] makeFullPackage ()
			{
				// Allocates 6 bytes: two order bytes and the four-byte code.
				int length=GetBufSize()+2;
				ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(length);
				_buf.put (getMainOrder ());
				_buf.put (getSubOrder ());
				PutUnzipBuf (_buf);
				return _buf.getBuf();
			}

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
			/// Wraps the array directly and reads the code from its first four bytes.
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
