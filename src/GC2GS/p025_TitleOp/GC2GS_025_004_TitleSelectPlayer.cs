/*
 * Serialises and parses a request holding an integer serverId followed by a string name. The
 * string makes the body length variable, so GetBufSize and GetFullPackBufSize ask ALProtocolCommon
 * for the string's size on every call. PutUnzipBuf and ReadUnzipBuf share the int-then-string
 * order that defines the layout.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_004_TitleSelectPlayer : _IALProtocolStructure
		{
			private int	serverId;
			private string	name;


			//construct
			public GC2GS_025_004_TitleSelectPlayer()
			{
				serverId	= 0;
				// Starts as an empty string rather than null, so a fresh instance has a non-null
				// name to size and pack before setName is called.
				name = string.Empty;
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLESELECTPLAYER;
			}

			public int	getServerId ()
			{
				return serverId;
			}

			public void setServerId ( int _serverId )
			{
				serverId = _serverId;
			}
			public string	getName ()
			{
				return name;
			}

			public void setName ( string _name )
			{
				name = _name;
			}

			/// <summary>
			/// 4 bytes for serverId plus the string's size. The name can change after construction,
			/// so the size has to be taken right before packing.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//int
				bufSize += 4;
				//string
				bufSize += ALProtocolCommon.GetStringBufSize( name );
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
				bufSize += ALProtocolCommon.GetStringBufSize( name );
				return bufSize;
			}

			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				serverId 	= _buf.getInt ();
				// The string is read only after the 4-byte int has been consumed, which puts the
				// read at the offset where PutUnzipBuf wrote it.
				name 	= _buf.getString ();

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				_buf.putInt ( serverId );
				_buf.putString ( name );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLESELECTPLAYER );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			/// <summary>
			/// Nothing is written for a null buffer. Otherwise the two order bytes go in ahead of
			/// the body.
			/// </summary>
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLESELECTPLAYER );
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
