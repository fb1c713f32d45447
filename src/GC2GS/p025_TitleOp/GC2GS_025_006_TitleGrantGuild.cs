/*
 * Serialises and parses a request of serverId and titleRefId as ints, followed by onwerId as a
 * long, under the title main order. The body is a constant 16 bytes, and PutUnzipBuf and
 * ReadUnzipBuf both follow the int, int, long order. Every packing method goes through
 * PutUnzipBuf, and both readPackage overloads go through ReadUnzipBuf.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_006_TitleGrantGuild : _IALProtocolStructure
		{
			private int	serverId;
			private int	titleRefId;
			private long	onwerId;


			//construct
			public GC2GS_025_006_TitleGrantGuild()
			{
				serverId	= 0;
				titleRefId	= 0;
				onwerId	= 0;
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEGRANTGUILD;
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
			public long	getOnwerId ()
			{
				return onwerId;
			}

			public void setOnwerId ( long _onwerId )
			{
				onwerId = _onwerId;
			}

			/// <summary>
			/// 4 + 4 + 8 = 16 bytes whatever the field values, so a zeroed instance packs to the
			/// same length as a filled one.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//int
				bufSize += 4;
				//int
				bufSize += 4;
				//Long
				bufSize += 8;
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
				//Long
				bufSize += 8;
				return bufSize;
			}

			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				serverId 	= _buf.getInt ();

				titleRefId 	= _buf.getInt ();

				// The 8-byte long is read last, matching the order in which putLong is called in
				// PutUnzipBuf.
				onwerId	= _buf.getLong ();

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( serverId );

				_buf.putInt ( titleRefId );

				_buf.putLong ( onwerId );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTGUILD );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			/// <summary>
			/// A null buffer is skipped and nothing is written. Otherwise the caller's buffer needs
			/// GetFullPackBufSize() bytes: the header plus 16.
			/// </summary>
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTGUILD );
				PutUnzipBuf( _recBuf );
			}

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

			/// <summary>
			/// Reads from the caller's buffer as it stands; no header is skipped here.
			/// </summary>
			public void readPackage ( ALProtocolBuf _buf )
			{
				ReadUnzipBuf ( _buf );
			}
        }
    }
}
