/*
 * Describes one equipment item as two longs and four ints, serialized through ALProtocolBuf in a
 * fixed order that mixes the two widths. Every field has a fixed size, so the body is always 32
 * bytes whatever the values. The full-package forms add two zero header bytes in front.
 */
using ALBasicProtocolPack;
using UnityEngine;
namespace GC2GS
{
/* 装备信息*/
public class GC2GS_EquipInfo : _IALProtocolStructure
{
	private long uid;
	private int refId;
	private long equipSid;
	private int ownerActorId;
	private int strengthenLv;
	private int starLv;

	public GC2GS_EquipInfo()
	{
	    this.uid = 0;
	    this.refId = 0;
	    this.equipSid = 0;
	    this.ownerActorId = 0;
	    this.strengthenLv = 0;
	    this.starLv = 0;
	}
	public byte getMainOrder() 
	{ 
	    return 0; 
	}
	public byte getSubOrder()
	{
	    return 0; 
	}

	public long getUid()
	{
	    return uid;
	}
	public void setUid(long _uid)
	{
	    uid = _uid;
	}

	public int getRefId()
	{
	    return refId;
	}
	public void setRefId(int _refId)
	{
	    refId = _refId;
	}

	public long getEquipSid()
	{
	    return equipSid;
	}
	public void setEquipSid(long _equipSid)
	{
	    equipSid = _equipSid;
	}

	public int getOwnerActorId()
	{
	    return ownerActorId;
	}
	public void setOwnerActorId(int _ownerActorId)
	{
	    ownerActorId = _ownerActorId;
	}

	public int getStrengthenLv()
	{
	    return strengthenLv;
	}
	public void setStrengthenLv(int _strengthenLv)
	{
	    strengthenLv = _strengthenLv;
	}

	public int getStarLv()
	{
	    return starLv;
	}
	public void setStarLv(int _starLv)
	{
	    starLv = _starLv;
	}

	public int GetBufSize()
	{
	    int bufSize = 0;
	    
	    // 8 for uid + 4 for refId + 8 for equipSid + 4 + 4 + 4 for the last three ints = 32.
	    bufSize += 32;
	    
	    return bufSize;
	}
	public int GetFullPackBufSize()
	{
	    int bufSize = 0;
	    
	    // 32 body bytes plus the two header bytes.
	    bufSize += 34;
	    
	    return bufSize;
	}

	public void ReadUnzipBuf(ALProtocolBuf _buf)
	{
	    // Fields come back in the same mixed long/int order they were written. Reading a long with
	    // getInt would shift every field after it by four bytes.
	    uid = _buf.getLong();
	    refId = _buf.getInt();
	    equipSid = _buf.getLong();
	    ownerActorId = _buf.getInt();
	    strengthenLv = _buf.getInt();
	    starLv = _buf.getInt();
	}

	public void PutUnzipBuf(ALProtocolBuf _buf)
	{
	    _buf.putLong(uid);
	    _buf.putInt(refId);
	    _buf.putLong(equipSid);
	    _buf.putInt(ownerActorId);
	    _buf.putInt(strengthenLv);
	    _buf.putInt(starLv);
	}

	public byte[] makeFullPackage()
	{
	    // Two extra bytes hold the zero header, for 34 bytes in all.
	    int bufSize = GetBufSize() + 2;
	    
	    ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

	    buf.put(0);
	    buf.put(0);

	    PutUnzipBuf(buf);

	    return buf.getBuf();
	}
	public void makeFullPackage(ALProtocolBuf _recBuf)
	{
	    // A null target writes nothing. Otherwise the caller's buffer must have 34 free bytes.
	    if (_recBuf == null)
	        return;

	    _recBuf.put(0);
	    _recBuf.put(0);

	    PutUnzipBuf(_recBuf);
	}
	public byte[] makePackage()
	{
	    int bufSize = GetBufSize();

	    ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

	    PutUnzipBuf(buf);

	    return buf.getBuf();
	}
	public void readPackage(byte[] _buf)
	{
	    // Reads from the start of the array with no header skipped, so it expects makePackage
	    // output.
	    ALProtocolBuf buf = new ALProtocolBuf(_buf);

	    ReadUnzipBuf(buf);
	}
	public void readPackage(ALProtocolBuf _buf)
	{
	    ReadUnzipBuf(_buf);
	}
}
}
