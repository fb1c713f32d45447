/*
 * Serialises and parses a reply of three integers in a fixed order: resultCode, titleRefId, then
 * remainTime. With no variable-length fields the body is always 12 bytes. Every packing path
 * allocates from GetBufSize before PutUnzipBuf fills the buffer. The constructor zeroes all three
 * fields, so a reply nobody set packs as twelve zero bytes.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_003_TitleGrantCancelRes : _IALProtocolStructure
		{
			private int	resultCode;
			private int	titleRefId;
			private int	remainTime;


			//construct
			public GC2GS_025_003_TitleGrantCancelRes()
			{
				resultCode	= 0;
				titleRefId	= 0;
				remainTime	= 0;
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEGRANTCANCELRES;
			}

			public int	getResultCode ()
			{
				return resultCode;
			}

			public void setResultCode ( int _resultCode )
			{
				resultCode = _resultCode;
			}
			public int	getTitleRefId ()
			{
				return titleRefId;
			}

			public void setTitleRefId ( int _titleRefId )
			{
				titleRefId = _titleRefId;
			}
			public int	getRemainTime ()
			{
				return remainTime;
			}

			public void setRemainTime ( int _remainTime )
			{
				remainTime = _remainTime;
			}

			/// <summary>
			/// Three ints at 4 bytes each gives 12. makeFullPackage and makePackage allocate
			/// exactly this much, so the sum must match what PutUnzipBuf writes.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//int
				bufSize += 4;
				//int
				bufSize += 4;
				//int
				bufSize += 4;
				return bufSize;
			}

			public int	GetFullPackBufSize ()
			{
				int bufSize = 0;
				//head (mainOrder,subOrder)
				bufSize += ALProtocolCommon.PACK_HEADER_SIZE;
				//int
				bufSize += 4;
				//int
				bufSize += 4;
				//int
				bufSize += 4;
				return bufSize;
			}

			/// <summary>
			/// Overwrites all three fields in write order, so a reused instance keeps no values
			/// from an earlier read.
			/// </summary>
			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				resultCode 	= _buf.getInt ();

				titleRefId 	= _buf.getInt ();

				remainTime 	= _buf.getInt ();

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( resultCode );

				_buf.putInt ( titleRefId );

				_buf.putInt ( remainTime );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTCANCELRES );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			/// <summary>
			/// Unlike the parameterless overload, this writes into a buffer the caller owns and
			/// returns nothing. A null buffer is skipped silently.
			/// </summary>
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTCANCELRES );
				PutUnzipBuf( _recBuf );
			}

			/// <summary>
			/// Produces the 12-byte body with no order bytes, which is the form readPackage reads
			/// from its start.
			/// </summary>
			public byte[] makePackage ()
			{
				int bufSize = GetBufSize( );
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}

			public void readPackage ( byte[] _buf )
			{
				ALProtocolBuf buf = new ALProtocolBuf ( _buf );
				ReadUnzipBuf ( buf );
			}

			public void readPackage ( ALProtocolBuf _buf )
			{
				ReadUnzipBuf ( _buf );
			}
        }
    }
}
