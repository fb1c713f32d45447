/*
 * Serialises and parses a reply made of an integer result code followed by a string announcement.
 * PutUnzipBuf writes the int and then the string. ReadUnzipBuf reads them back in that same order,
 * and every pack method goes through PutUnzipBuf, so the order in those two methods is the wire
 * layout. makeFullPackage puts the main and sub order bytes in front, while makePackage writes
 * only the body. GetFullPackBufSize and GetBufSize give the matching sizes.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_002_TitleAnnouncementUpdateRes : _IALProtocolStructure
		{
			private int	resultCode;
			private string	announcement;


			//construct
			public GC2GS_025_002_TitleAnnouncementUpdateRes()
			{
				resultCode	= 0;
				announcement = string.Empty;
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLEANNOUNCEMENTUPDATERES;
			}

			public int	getResultCode ()
			{
				return resultCode;
			}

			public void setResultCode ( int _resultCode )
			{
				resultCode = _resultCode;
			}
			public string	getAnnouncement ()
			{
				return announcement;
			}

			public void setAnnouncement ( string _announcement )
			{
				announcement = _announcement;
			}

			/// <summary>
			/// Sizes the body only: 4 bytes for resultCode plus whatever ALProtocolCommon reports
			/// for the announcement. The total changes with the text, so it must be computed after
			/// setAnnouncement, not before.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//int
				bufSize += 4;
				//string
				bufSize += ALProtocolCommon.GetStringBufSize( announcement );
				return bufSize;
			}

			public int	GetFullPackBufSize ()
			{
				int bufSize = 0;
				//head (mainOrder,subOrder)
				bufSize += ALProtocolCommon.PACK_HEADER_SIZE;
				//int
				bufSize += 4;
				//string
				bufSize += ALProtocolCommon.GetStringBufSize( announcement );
				return bufSize;
			}

			/// <summary>
			/// Reads from the buffer as given, with no header check, so the caller must already
			/// have consumed the main and sub order bytes.
			/// </summary>
			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				resultCode 	= _buf.getInt ();
				announcement = _buf.getString ();

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( resultCode );
				_buf.putString ( announcement );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLEANNOUNCEMENTUPDATERES );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			/// <summary>
			/// A null buffer is skipped and nothing is written. Otherwise the caller's buffer needs
			/// room for GetFullPackBufSize() bytes: header first, then body.
			/// </summary>
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLEANNOUNCEMENTUPDATERES );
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
