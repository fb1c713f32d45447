/*
 * Serialises and parses a reply made of an int resultCode followed by a nested
 * GC2GS_TitlePlayerInfo. The nested object encodes itself. After the result code is handled,
 * sizing, writing and reading are handed to its GetBufSize, PutUnzipBuf and ReadUnzipBuf. The
 * constructor creates that object so a read can fill it in place.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_005_TitleGrantPlayerRes : _IALProtocolStructure
		{
			private int	resultCode;
			/// <summary>
			/// GetBufSize, PutUnzipBuf and ReadUnzipBuf all dereference this, so setPlayerTitle
			/// must not be given null.
			/// </summary>
			private GC2GS_TitlePlayerInfo			playerTitle;


			//construct
			public GC2GS_025_005_TitleGrantPlayerRes()
			{
				resultCode	= 0;
				playerTitle	= new GC2GS_TitlePlayerInfo();
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEGRANTPLAYERRES;
			}

			public int	getResultCode ()
			{
				return resultCode;
			}

			public void setResultCode ( int _resultCode )
			{
				resultCode = _resultCode;
			}
			public GC2GS_TitlePlayerInfo	getPlayerTitle ()
			{
				return playerTitle;
			}

			public void setPlayerTitle ( GC2GS_TitlePlayerInfo _playerTitle )
			{
				playerTitle = _playerTitle;
			}

			/// <summary>
			/// 4 bytes for resultCode plus whatever the nested entry reports, so the total follows
			/// the entry's current contents.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//int
				bufSize += 4;
				//struct
				bufSize += playerTitle.GetBufSize();
				return bufSize;
			}

			public int	GetFullPackBufSize ()
			{
				int bufSize = 0;
				//head (mainOrder,subOrder)
				bufSize += ALProtocolCommon.PACK_HEADER_SIZE;
				//int
				bufSize += 4;
				//struct
				bufSize += playerTitle.GetBufSize();
				return bufSize;
			}

			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				resultCode 	= _buf.getInt ();
				// Fills the existing object in place rather than creating a new one. A reference
				// obtained earlier from getPlayerTitle therefore sees the parsed values.
				playerTitle.ReadUnzipBuf ( _buf );

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( resultCode );
				playerTitle.PutUnzipBuf ( _buf );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTPLAYERRES );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTPLAYERRES );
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
