/*
 * Carries one actor id plus a list of attribute entries, and turns them into bytes and back
 * through ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf share one field order: the int id, a 16-bit
 * entry count, then each entry written or read by GC2GS_AttributeValue itself. GetBufSize predicts
 * the body length so makePackage can allocate exactly. The full-package variants also put two zero
 * header bytes in front of the body.
 */
using ALBasicProtocolPack;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace GC2GS
{
public class GC2GS_CheckAttrValue : _IALProtocolStructure
{
    private int actorId;
    private List<GC2GS_AttributeValue> attrs;
    
    public GC2GS_CheckAttrValue()
    {
        this.actorId = 0;
        this.attrs = new List<GC2GS_AttributeValue>();
    }
    public byte getMainOrder() 
    { 
        return 0; 
    }
    public byte getSubOrder()
    {
        return 0; 
    }
    
    public int getActorId()
    {
        return actorId;
    }
    public void setActorId(int _actorId)
    {
        actorId = _actorId;
    }

    public List<GC2GS_AttributeValue> getAttrs()
    {
        return attrs;
    }

    public void addAttrs(GC2GS_AttributeValue _attrs)
    {
        attrs.Add(_attrs);
    }
    
    public int GetBufSize()
    {
        int bufSize = 0;
        
        bufSize += 4;
        // Two bytes hold the count, and the sum assumes 8 bytes per entry; with 3 attributes this
        // adds 2 + 24 = 26, for 30 in total with the 4-byte id.
        bufSize += 2 + attrs.Count * 8;
        
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        
        // 6 is the 4-byte id plus the two header bytes, so the result is always GetBufSize() + 2.
        bufSize += 6;
        bufSize += 2 + attrs.Count * 8;
        
        return bufSize;
    }
    
    public void ReadUnzipBuf(ALProtocolBuf _buf)
    {
        actorId = _buf.getInt();
        // A count of zero or below leaves the loop unrun, so no entries are read.
        short size_attrs = _buf.getShort();
        for(int i=0;i<size_attrs;i++)
        {
            GC2GS_AttributeValue item = new GC2GS_AttributeValue();
            item.ReadUnzipBuf(_buf);
            // Entries are appended to whatever attrs already holds, so reading into a used
            // instance keeps the earlier entries as well.
            attrs.Add(item);
        }
    }

    public void PutUnzipBuf(ALProtocolBuf _buf)
    {
        _buf.putInt(actorId);
        // The count goes out as 16 bits, and the cast wraps counts above 32767 (32768 becomes
        // -32768). The loop below still writes every entry.
        _buf.putShort((short)attrs.Count);
        for(int i=0;i<attrs.Count;i++)
        {
            attrs[i].PutUnzipBuf(_buf);
        }
    }

    public byte[] makeFullPackage()
    {
        int bufSize = GetBufSize() + 2;
        
        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        buf.put(0);
        buf.put(0);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void makeFullPackage(ALProtocolBuf _recBuf)
    {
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
        ALProtocolBuf buf = new ALProtocolBuf(_buf);

        ReadUnzipBuf(buf);
    }

    public void readPackage(ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

}
}
