/*
 * Serialises and parses a reply carrying a list of GC2GS_TitlePlayerInfo entries. On the wire the
 * list is a 16-bit count followed by each entry's own encoding. Each entry writes itself with its
 * PutUnzipBuf and reads itself back with its ReadUnzipBuf. Sizing walks the list and sums each
 * entry's GetBufSize, so the buffer length follows the entries present when packing starts.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    namespace p025_TitleOp
    {
        public class GC2GS_025_004_TitleSelectPlayerRes : _IALProtocolStructure
		{
			/// <summary>
			/// getPlayerTitle returns this list by reference, so callers can change it directly,
			/// and those changes are what gets packed.
			/// </summary>
			private List< GC2GS_TitlePlayerInfo>		playerTitle;


			//construct
			public GC2GS_025_004_TitleSelectPlayerRes()
			{
				playerTitle = new List<GC2GS_TitlePlayerInfo>();
			}

			public byte	getMainOrder ()
			{
				return (byte)pe_GC2GS_Define.GC_TITLE;
			}

			public byte	getSubOrder ()
			{
				return (byte)GC2GS_025_TitleOp.TITLESELECTPLAYERRES;
			}

			public List< GC2GS_TitlePlayerInfo>	getPlayerTitle ()
			{
				return playerTitle;
			}

			public void addPlayerTitle ( GC2GS_TitlePlayerInfo _playerTitle )
			{
				playerTitle.Add ( _playerTitle );
			}

			/// <summary>
			/// 2 bytes for the count plus each entry's own size. For example, two entries of 20
			/// bytes each give 2 + 20 + 20 = 42 bytes, and an empty list gives 2.
			/// </summary>
			public int	GetBufSize ()
			{
				int bufSize = 0;
				//List
				bufSize += 2;
				for ( int i = 0; i < playerTitle.Count; i++ )
				{
					bufSize += playerTitle[i].GetBufSize();
				}
				return bufSize;
			}

			public int	GetFullPackBufSize ()
			{
				int bufSize = 0;
				//head (mainOrder,subOrder)
				bufSize += ALProtocolCommon.PACK_HEADER_SIZE;
				//List
				bufSize += 2;
				for ( int i = 0; i < playerTitle.Count; i++ )
				{
					bufSize += playerTitle[i].GetBufSize();
				}
				return bufSize;
			}

			public void	ReadUnzipBuf ( ALProtocolBuf _buf )
			{
				// A zero or negative count reads no entries. Parsed entries are appended to
				// whatever the list already holds, so reading twice into one instance doubles it.
				short playerTitleCount = _buf.getShort ();
				for ( int i = 0 ; i < playerTitleCount; i++ )
				{
					GC2GS_TitlePlayerInfo playerTitleTemp = new GC2GS_TitlePlayerInfo();
					playerTitleTemp.ReadUnzipBuf ( _buf );
					playerTitle.Add( playerTitleTemp );
				}

			}

			public void	PutUnzipBuf ( ALProtocolBuf _buf )
			{
				// The count is narrowed to a short to fit the 2 bytes GetBufSize counts for it.
				_buf.putShort ( (short)playerTitle.Count );
				for ( int i = 0;  i < playerTitle.Count; i++)
					playerTitle[i].PutUnzipBuf( _buf );

			}

			public byte[] makeFullPackage ()
			{
				int bufSize = GetBufSize( ) + ALProtocolCommon.PACK_HEADER_SIZE;
				ALProtocolBuf buf = ALProtocolBuf.allocate ( bufSize );
				buf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				buf.put ( (byte)GC2GS_025_TitleOp.TITLESELECTPLAYERRES );
				PutUnzipBuf ( buf );
				return buf.getBuf ();
			}
			
			public void	makeFullPackage ( ALProtocolBuf _recBuf )
			{
				if ( _recBuf == null )
					return;
				_recBuf.put ( (byte)pe_GC2GS_Define.GC_TITLE );
				_recBuf.put ( (byte)GC2GS_025_TitleOp.TITLESELECTPLAYERRES );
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
