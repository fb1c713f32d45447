/*
 * Serialises and parses a message whose whole body is one nested GC2GS_PlayerTitleInfo. Writing
 * and reading are handed to that object, while the size methods count it as a fixed 8 bytes.
 * makeFullPackage prefixes the main and sub order bytes, and makePackage writes the nested object
 * alone.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_007_TitleAddRes : _IALProtocolStructure
		{
			private GC2GS_PlayerTitleInfo			title;


			//construct
			public GC2GS_025_007_TitleAddRes()
			{
				title	= new GC2GS_PlayerTitleInfo();
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEADDRES;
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
			/// The nested object is counted as a fixed 8 bytes rather than asked for its size.
			/// Whatever title.PutUnzipBuf writes has to fit in the 8 bytes allocated from this
			/// value.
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
			/// Fills the existing title object in place. After setTitle with null, this and
			/// PutUnzipBuf would throw when they dereference it.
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
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEADDRES );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEADDRES );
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
