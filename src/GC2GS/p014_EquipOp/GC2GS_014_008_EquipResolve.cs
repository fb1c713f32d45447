/*
 * Carries a list of 64-bit equipment ids under main order 14, sub order 8, and turns it into bytes
 * or back. The body is a two-byte count followed by one eight-byte long per id. makeFullPackage
 * puts the two order bytes in front of that body, while makePackage writes the body alone.
 * GetBufSize and GetFullPackBufSize give the sizes of these two forms so a buffer can be allocated
 * before writing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace GC2GS
{
	namespace p014_EquipOp
	{

		public class GC2GS_014_008_EquipResolve : ALBasicProtocolPack._IALProtocolStructure
		{
			/// <summary> 装备sid </summary>
			private List<long> equipSid = null;

			public GC2GS_014_008_EquipResolve ()
			{
				equipSid = new List<long> ();
			}

			public byte getMainOrder ()
			{
				return 14;
			}

			public byte getSubOrder ()
			{
				return  8;
			}

			/// <summary>
			/// Returns the live list, so ids added through it are sent with the next package.
			/// </summary>
			public List<long> getEquipSid ()
			{
				return equipSid;
			}

			public void addEquipSid (long _equipSid)
			{
				this.equipSid.Add (_equipSid);
			}

			public int GetBufSize ()
			{
				int num = 0;
				// Two bytes for the count plus eight per id; three ids give 2 + 24 = 26.
				num+=2+equipSid.Count*8;
				return num;
			}

			public int GetFullPackBufSize ()
			{
				int num = 2;
				num+=2+equipSid.Count*8;
				return num;
			}

			public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				// Ids are appended to the existing list, so reading into an instance that already
				// holds ids adds to them. A zero or negative count reads nothing.
				short equipSidLength = _buf.getShort();
				for(int i=0;i<equipSidLength;i++){
					long wequipSid = 0;
					wequipSid = _buf.getLong();
					equipSid.Add(wequipSid);
				}
			}

			public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
				_buf.putShort((short)equipSid.Count);
				for(int i=0;i<equipSid.Count;i++){
					_buf.putLong(equipSid [i]);
				}
			}

			public byte[] makeFullPackage ()
			{
				// The extra two bytes hold the main and sub order written next; for three ids this
				// allocates 28 bytes.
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
