/*
 * Serializes message 28/16 as a type code followed by a count-prefixed list of GC2GS_ActivityAltar
 * entries. PutUnzipBuf writes the int type and the count as a 16-bit short, then lets each entry
 * write itself. ReadUnzipBuf mirrors that order and builds a new entry for each counted slot.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_016_ActicityAltarPanelInfoRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private int type;
		private List<GC2GS_ActivityAltar> infos;
		public GC2GS_028_016_ActicityAltarPanelInfoRes()
		{
			type=0;
			infos=new List<GC2GS_ActivityAltar>();
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 16;
		}
		public int getType()
		{
			return type;
		}
		public void setType(int _type)
		{
			this.type=_type;
		}
		public List<GC2GS_ActivityAltar> getInfos()
		{
			return infos;
		}
		public void addInfos(GC2GS_ActivityAltar _infos)
		{
			this.infos.Add(_infos);
		}
		public int GetBufSize()
		{
			// The size counts 20 bytes per entry; with 2 entries the payload is 4+2+40 = 46 bytes
			// and makeFullPackage allocates 48.
			int _retSize=4+2+infos.Count*20;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+4+2+infos.Count*20;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			type=_buf.getInt();
			// Entries are appended to whatever the list already holds, so reusing an instance for
			// a second read accumulates entries.
			short _size_infos=_buf.getShort();
			for (int _i=0; _i<(int)_size_infos; _i++)
			{
				GC2GS_ActivityAltar _v_infos=new GC2GS_ActivityAltar();
				_v_infos.ReadUnzipBuf(_buf);
				infos.Add(_v_infos);
			}
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(type);
			// The count is cast to a 16-bit short, and the read side relies on it to know how many
			// entries follow.
			_buf.putShort((short)infos.Count);
			for (int _i=0; _i<infos.Count; _i++)
			{
				infos[_i].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(16);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf==null)
			{
				return;
			}
			_recBuf.put(28);
			_recBuf.put(16);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int _bufSize=GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf _bufTemp=new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(_bufTemp);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
