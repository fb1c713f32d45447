/*
 * Carries a list of GC2GS_EquipInfo entries under main order 14, sub order 15. The body is a
 * two-byte count followed by each entry as written by its own PutUnzipBuf. ReadUnzipBuf rebuilds
 * the list entry by entry in the same order. makeFullPackage places the order bytes ahead of the
 * body, while makePackage and readPackage deal in the body alone.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_015_EquipListRes : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> 装备列表 </summary>
			private List<GC2GS_EquipInfo> equipList = null;

			public GC2GS_014_015_EquipListRes ()
			{
				equipList = new List<GC2GS_EquipInfo> ();
			}

			public byte getMainOrder ()
			{
				return 14;
			}

			public byte getSubOrder ()
			{
				return 15;
			}

			/// <summary>
			/// Returns the live list; entries added through it are sent with the next package.
			/// </summary>
			public List<GC2GS_EquipInfo> getEquipList ()
			{
				return equipList;
			}

			public void addEquipList (GC2GS_EquipInfo _equipList)
			{
				this.equipList.Add (_equipList);
			}

			public int GetBufSize ()
			{
				int num = 0;
				// Counts 32 bytes per entry; five entries give 2 + 160 = 162, or 164 with the
				// order bytes.
				num+=2+equipList.Count*32;
				return num;
			}

			public int GetFullPackBufSize ()
			{
				int num = 2;
				num+=2+equipList.Count*32;
				return num;
			}

			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				// A zero or negative count reads nothing; read entries are appended after any
				// already in the list.
				short equipListLength = _buf.getShort();
				for(int i=0;i<equipListLength;i++){
					GC2GS_EquipInfo wequipList = new GC2GS_EquipInfo();
					wequipList.ReadUnzipBuf(_buf);
					equipList.Add(wequipList);
				}
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				// The count is cast to short to match the getShort read.
				_buf.putShort((short)equipList.Count);
				for(int i=0;i<equipList.Count;i++){
					equipList[i].PutUnzipBuf(_buf);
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
