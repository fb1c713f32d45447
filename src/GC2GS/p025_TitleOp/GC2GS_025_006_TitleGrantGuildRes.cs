/*
 * Serialises and parses a reply of an int resultCode followed by a nested GC2GS_TitleGuildInfo
 * that sizes, writes and reads itself. The outer methods handle only the result code and pass the
 * same buffer on to the nested object, so its encoding sits directly after the 4 result bytes.
 * makeFullPackage adds the two order bytes ahead of all of it.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_006_TitleGrantGuildRes : _IALProtocolStructure
		{
			private int	resultCode;
			/// <summary>
			/// Created in the constructor and dereferenced by sizing, packing and reading, so it
			/// must stay non-null.
			/// </summary>
			private GC2GS_TitleGuildInfo			guildTitle;


			//construct
			public GC2GS_025_006_TitleGrantGuildRes()
			{
				resultCode	= 0;
				guildTitle	= new GC2GS_TitleGuildInfo();
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEGRANTGUILDRES;
			}

			public int	getResultCode ()
			{
				return resultCode;
			}

			public void setResultCode ( int _resultCode )
			{
				resultCode = _resultCode;
			}
			public GC2GS_TitleGuildInfo	getGuildTitle ()
			{
				return guildTitle;
			}

			public void setGuildTitle ( GC2GS_TitleGuildInfo _guildTitle )
			{
				guildTitle = _guildTitle;
			}

			/// <summary>
			/// 4 bytes for resultCode plus the size the nested guild entry reports for itself.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//int
				bufSize += 4;
				//struct
				bufSize += guildTitle.GetBufSize();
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
				bufSize += guildTitle.GetBufSize();
				return bufSize;
			}

			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				resultCode 	= _buf.getInt ();
				// The nested object is filled in place, so a reference taken from getGuildTitle
				// before the read shows the parsed values afterwards.
				guildTitle.ReadUnzipBuf ( _buf );

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( resultCode );
				guildTitle.PutUnzipBuf ( _buf );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTGUILDRES );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			/// <summary>
			/// A null buffer writes nothing. Otherwise the order bytes and then the body go into
			/// the caller's buffer.
			/// </summary>
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEGRANTGUILDRES );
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
