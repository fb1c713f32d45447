/*
 * Carries the result of the order 14/8 exchange: an int result code and a list of GC2GS_ItemInfo
 * entries, each of which writes and reads itself. The body is the four-byte code, a two-byte
 * count, then the entries in list order. makeFullPackage prefixes main order 14 and sub order 8,
 * and makePackage does not. readPackage expects a body without those two order bytes, since
 * ReadUnzipBuf starts straight at the result code.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_008_EquipResolveRes : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> 错误码 </summary>
			private int resultCode = 0;
			/// <summary> 分解出来获得材料 </summary>
			private List<GC2GS_ItemInfo> items = null;

			public GC2GS_014_008_EquipResolveRes ()
			{
				resultCode = 0;
				items = new List<GC2GS_ItemInfo> ();
			}

			public byte getMainOrder ()
			{
				return 14;
			}

			public byte getSubOrder ()
			{
				return  8;
			}

			public int getResultCode ()
			{
				return resultCode;
			}

			public void setResultCode (int _resultCode)
			{
				this.resultCode = _resultCode;
			}

			public List<GC2GS_ItemInfo> getItems ()
			{
				return items;
			}

			public void addItems (GC2GS_ItemInfo _items)
			{
				this.items.Add (_items);
			}

			public int GetBufSize ()
			{
				int num = 0;
				num+=4;
				// Counts eight bytes per item; two items give 4 + 2 + 16 = 22 bytes for the body.
				num+=2+items.Count*8;
				return num;
			}

			public int GetFullPackBufSize ()
			{
				int num = 2;
				num+=4;
				num+=2+items.Count*8;
				return num;
			}

			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				resultCode = _buf.getInt ();
				// Each entry is built fresh and filled by its own ReadUnzipBuf, then appended
				// after any entries the list already holds.
				short itemsLength = _buf.getShort();
				for(int i=0;i<itemsLength;i++){
					GC2GS_ItemInfo witems = new GC2GS_ItemInfo();
					witems.ReadUnzipBuf(_buf);
					items.Add(witems);
				}
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				_buf.putInt(resultCode);
				_buf.putShort((short)items.Count);
				for(int i=0;i<items.Count;i++){
					items[i].PutUnzipBuf(_buf);
				}
			}

			public byte[] makeFullPackage ()
			{
				int length=GetBufSize()+2;
				ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(length);
				_buf.put (getMainOrder ());
				_buf.put (getSubOrder ());
				PutUnzipBuf (_buf);
				return _buf.getBuf();
			}

			/// <summary>
			/// A null buffer is ignored and nothing is written.
			/// </summary>
			public void makeFullPackage (ALBasicProtocolPack.ALProtocolBuf _recBuf)
			{
				if (_recBuf == null) {
					return;
				}
			
				_recBuf.put (getMainOrder ());
				_recBuf.put (getSubOrder ());
				PutUnzipBuf (_recBuf);
			}

			public byte[] makePackage ()
			{

				int length=GetBufSize();
				ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(length);
				PutUnzipBuf (_buf);             
				return _buf.getBuf();
			}

			public void readPackage (byte[] _buf)
			{
				ALBasicProtocolPack.ALProtocolBuf _mBuf=new ALBasicProtocolPack.ALProtocolBuf(_buf);
				ReadUnzipBuf(_mBuf);
			}

			public void readPackage (ALBasicProtocolPack.ALProtocolBuf _buf)
			{
				ReadUnzipBuf(_buf);
			}
		}
		}


}
