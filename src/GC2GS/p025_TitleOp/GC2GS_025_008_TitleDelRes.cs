/*
 * Serialises and parses a message carrying a single nested GC2GS_PlayerTitleInfo under its own sub
 * order. The nested object writes and reads its own fields. The size methods count it as a
 * constant 8 bytes, so the full package is the header plus 8.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_008_TitleDelRes : _IALProtocolStructure
		{
			private GC2GS_PlayerTitleInfo			title;


			//construct
			public GC2GS_025_008_TitleDelRes()
			{
				title	= new GC2GS_PlayerTitleInfo();
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEDELRES;
			}

			public GC2GS_PlayerTitleInfo	getTitle ()
			{
				return title;
			}

			public void setTitle ( GC2GS_PlayerTitleInfo _title )
			{
				title = _title;
			}

			/// <summary>
			/// A fixed 8 bytes for the nested title, not taken from the object. The buffers that
			/// makeFullPackage and makePackage allocate assume title.PutUnzipBuf writes no more
			/// than that.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//struct
				bufSize += 8;
				return bufSize;
			}

			public int	GetFullPackBufSize ()
			{
				int bufSize = 0;
				//head (mainOrder,subOrder)
				bufSize += ALProtocolCommon.PACK_HEADER_SIZE;
				//struct
				bufSize += 8;
				return bufSize;
			}

			/// <summary>
			/// Reads into the title object created by the constructor, or the one given to
			/// setTitle, so it must not be null.
			/// </summary>
			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				title.ReadUnzipBuf ( _buf );

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				title.PutUnzipBuf ( _buf );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEDELRES );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			/// <summary>
			/// Skipped for a null buffer. Otherwise it writes the two order bytes, then hands the
			/// same buffer to the title.
			/// </summary>
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEDELRES );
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

			public void readPackage ( ALProtocolBuf _buf )
			{
				ReadUnzipBuf ( _buf );
			}
        }
    }
}
