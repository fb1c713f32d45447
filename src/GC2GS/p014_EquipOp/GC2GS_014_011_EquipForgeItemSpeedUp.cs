/*
 * Request under main order 14, sub order 11 carrying a reference id and a list of GC2GS_ItemInfo
 * entries. The body is the four-byte id, a two-byte count, and then each entry as written by its
 * own PutUnzipBuf. ReadUnzipBuf reads the same sequence back and builds one entry per counted
 * slot. makeFullPackage puts the two order bytes in front, and makePackage leaves them out.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_011_EquipForgeItemSpeedUp : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> 图纸ID </summary>
			private int refId = 0;
			/// <summary> 物品 </summary>
			private List<GC2GS_ItemInfo> item = null;

			public GC2GS_014_011_EquipForgeItemSpeedUp ()
			{
				refId = 0;
				item = new List<GC2GS_ItemInfo> ();
			}

			public byte getMainOrder ()
			{
				return 14;
			}

			public byte getSubOrder ()
			{
				return 11;
			}

			public int getRefId ()
			{
				return refId;
			}

			public void setRefId (int _refId)
			{
				this.refId = _refId;
			}

			/// <summary>
			/// Returns the live list; changes made through it are sent with the next package.
			/// </summary>
			public List<GC2GS_ItemInfo> getItem ()
			{
				return item;
			}

			public void addItem (GC2GS_ItemInfo _item)
			{
				this.item.Add (_item);
			}

			public int GetBufSize ()
			{
				int num = 0;
				num+=4;
				// Counts eight bytes per entry; one entry gives 4 + 2 + 8 = 14, or 16 with the
				// order bytes.
				num+=2+item.Count*8;
				return num;
			}

			public int GetFullPackBufSize ()
			{
				int num = 2;
				num+=4;
				num+=2+item.Count*8;
				return num;
			}

			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				refId = _buf.getInt ();
				// A zero or negative count reads no entries; read entries are appended after any
				// already present.
				short itemLength = _buf.getShort();
				for(int i=0;i<itemLength;i++){
					GC2GS_ItemInfo witem = new GC2GS_ItemInfo();
					witem.ReadUnzipBuf(_buf);
					item.Add(witem);
				}
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				_buf.putInt(refId);
				// The count goes out as a short, matching the getShort read on the other side.
				_buf.putShort((short)item.Count);
				for(int i=0;i<item.Count;i++){
					item[i].PutUnzipBuf(_buf);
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
