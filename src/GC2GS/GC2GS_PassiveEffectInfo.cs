/*
 * Encodes and decodes a record made of an int effect type followed by a short-prefixed list of
 * value entries; each entry writes its own eight bytes through
 * GC2GS_PassiveEffectValueInfo.PutUnzipBuf. GetBufSize predicts the body length so makeFullPackage
 * and makePackage can allocate the buffer before PutUnzipBuf fills it, and the full variant adds
 * the two order bytes in front. ReadUnzipBuf must consume fields in the same order PutUnzipBuf
 * writes them, since the wire carries no field tags.
 */
namespace GC2GS{
public class GC2GS_PassiveEffectInfo : ALBasicProtocolPack._IALProtocolStructure
{
	private int effectType;
	/// <summary>
	/// getInfos returns this list itself, so changes made through it are what PutUnzipBuf later
	/// writes.
	/// </summary>
	private System.Collections.Generic.List<GC2GS_PassiveEffectValueInfo> infos;

	public GC2GS_PassiveEffectInfo()
	{
		effectType = 0;
		infos = new System.Collections.Generic.List<GC2GS_PassiveEffectValueInfo>();
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public int getEffectType()
	{
		return effectType;
	}

	public void setEffectType(int _effectType)
	{
		effectType = _effectType;
	}

	public System.Collections.Generic.List<GC2GS_PassiveEffectValueInfo> getInfos()
	{
		return infos;
	}

	public void addInfos(GC2GS_PassiveEffectValueInfo _infos)
	{
		infos.Add(_infos);
	}

	public int GetBufSize()
	{
		int size = 4;
		// Two bytes cover the short count, plus eight per entry (an int type and a float value).
		// With 3 entries the body is 4 + 2 + 24 = 30 bytes.
		size += 2 + infos.Count * 8;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 6;
		size += 2 + infos.Count * 8;
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		effectType = _buf.getInt();
		// Entries are appended to the current list rather than replacing it, so a freshly
		// constructed instance ends up holding exactly the decoded entries.
		short _infosListLength = _buf.getShort();
		for (int _infosIndex = 0; _infosIndex < _infosListLength; _infosIndex++)
		{
			GC2GS_PassiveEffectValueInfo _infosItem = new GC2GS_PassiveEffectValueInfo();
			_infosItem.ReadUnzipBuf(_buf);
			infos.Add(_infosItem);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(effectType);
		_buf.putShort((short)infos.Count);
		for (int _infosIndex = 0; _infosIndex < infos.Count; _infosIndex++)
		{
			infos[_infosIndex].PutUnzipBuf(_buf);
		}
	}

	public byte[] makeFullPackage()
	{
		int size = 0;
		size += GetBufSize();
		size += 2; // protocol
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		buf.put(getMainOrder());
		buf.put(getSubOrder());
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
	{
		if (_recBuf == null) {
			return;
		}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int size = 0;
		size += GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
	}

	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}
}
}
