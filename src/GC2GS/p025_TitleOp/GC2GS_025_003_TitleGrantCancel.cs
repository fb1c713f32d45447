/*
 * Serialises and parses a two-integer request, serverId then titleRefId, under the title main
 * order. The body is a fixed 8 bytes, so GetBufSize is constant and GetFullPackBufSize is that
 * plus the header. Nothing on the wire labels the fields, so PutUnzipBuf and ReadUnzipBuf must
 * keep the same order.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_003_TitleGrantCancel : _IALProtocolStructure
		{
			private int	serverId;
			private int	titleRefId;


			//construct
			public GC2GS_025_003_TitleGrantCancel()
			{
				serverId	= 0;
				titleRefId	= 0;
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEGRANTCANCEL;
			}

			public int	getServerId ()
			{
				return serverId;
			}

			public void setServerId ( int _serverId )
			{
				serverId = _serverId;
			}
			public int	getTitleRefId ()
			{
				return titleRefId;
			}

			public void setTitleRefId ( int _titleRefId )
			{
				titleRefId = _titleRefId;
			}

			/// <summary>
			/// Constant 8: 4 bytes for serverId and 4 for titleRefId. A field added to PutUnzipBuf
			/// and ReadUnzipBuf must also be counted here, or the allocated buffer falls out of
			/// step with what is written.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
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
				return bufSize;
			}

			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				serverId 	= _buf.getInt ();

				titleRefId 	= _buf.getInt ();

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( serverId );

				_buf.putInt ( titleRefId );

			}

			/// <summary>
			/// Allocates exactly the header plus 8 body bytes, then writes the two order bytes and
			/// the fields, so the returned array begins with the main order byte.
			/// </summary>
			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTCANCEL );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTCANCEL );
				PutUnzipBuf( _recBuf );
			}

			public byte[] makePackage ()
			{
				int bufSize = GetBufSize( );
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}

			/// <summary>
			/// Wraps the raw bytes and reads serverId straight away, so it pairs with the
			/// headerless output of makePackage rather than with makeFullPackage output.
			/// </summary>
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
