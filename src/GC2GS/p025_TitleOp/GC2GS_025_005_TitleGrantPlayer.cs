/*
 * Serialises and parses a request of serverId and titleRefId as ints, followed by uid as a long.
 * The body is a fixed 16 bytes. PutUnzipBuf and ReadUnzipBuf use the same int, int, long order,
 * and every pack and read method goes through them. makeFullPackage adds the main and sub order
 * bytes in front, while makePackage emits the body alone.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_005_TitleGrantPlayer : _IALProtocolStructure
		{
			private int	serverId;
			private int	titleRefId;
			private long uid;


			//construct
			public GC2GS_025_005_TitleGrantPlayer()
			{
				serverId	= 0;
				titleRefId	= 0;
				uid = 0;
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEGRANTPLAYER;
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
			public long getUid ()
			{
				return uid;
			}

			public void setUid ( long _uid )
			{
				uid = _uid;
			}

			/// <summary>
			/// 4 + 4 + 8 = 16 bytes, with the long taking 8. Changing uid's type would need this
			/// sum, PutUnzipBuf and ReadUnzipBuf changed together.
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

				// getLong consumes the last 8 bytes of the body, after both ints, matching where
				// putLong wrote them.
				uid	= _buf.getLong ();

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( serverId );

				_buf.putInt ( titleRefId );

				_buf.putLong ( uid );

			}

			/// <summary>
			/// Allocates exactly the header plus 16 bytes, then writes the main order, the sub
			/// order and the body, in that order.
			/// </summary>
			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTPLAYER );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTPLAYER );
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
			/// Reads serverId from the start of the array, so it expects the body bytes without the
			/// two order bytes in front.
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
