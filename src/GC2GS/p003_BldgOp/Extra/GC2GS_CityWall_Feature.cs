/*
 * Holds a city wall's tower id, its current durability as a float and its maximum durability as an
 * int. Serializes them through ALProtocolBuf in that order as a 12-byte body, with the
 * full-package forms adding two zero header bytes in front.
 */
using ALBasicProtocolPack;
using UnityEngine;

namespace GC2GS.p003_BldgOp.Extra
{
	/* 城墙功能*/
	public class GC2GS_CityWall_Feature : _IALProtocolStructure
	{
	    private int towerId;
	    /// <summary>
	    /// Current durability is a float while the maximum is an int; each is written with the call
	    /// that matches its type.
	    /// </summary>
	    private float wallBlood;
	    private int maxWallBlood;
	    
	    public GC2GS_CityWall_Feature()
	    {
	        this.towerId = 0;
	        // The int 0 converts to 0.0f here.
	        this.wallBlood = 0;
	        this.maxWallBlood = 0;
	    }
	    public byte getMainOrder() 
	    { 
	        return 0; 
	    }
	    public byte getSubOrder()
	    {
	        return 0; 
	    }
	    
	    public int getTowerId()
	    {
	        return towerId;
	    }
	    public void setTowerId(int _towerId)
	    {
	        towerId = _towerId;
	    }
	    
	    public float getWallBlood()
	    {
	        return wallBlood;
	    }
	    public void setWallBlood(float _wallBlood)
	    {
	        wallBlood = _wallBlood;
	    }
	    
	    public int getMaxWallBlood()
	    {
	        return maxWallBlood;
	    }
	    public void setMaxWallBlood(int _maxWallBlood)
	    {
	        maxWallBlood = _maxWallBlood;
	    }
	    
	    public int GetBufSize()
	    {
	        int bufSize = 0;
	        
	        // 4 for the int tower id + 4 for the float + 4 for the int maximum = 12.
	        bufSize += 12;
	        
	        return bufSize;
	    }
	    public int GetFullPackBufSize()
	    {
	        int bufSize = 0;
	        
	        // 12 body bytes plus the two header bytes.
	        bufSize += 14;
	        
	        return bufSize;
	    }
	    
	    public void ReadUnzipBuf(ALProtocolBuf _buf)
	    {
	        towerId = _buf.getInt();
	        // The float sits between two ints. Reading it with getInt would return its raw bits as
	        // an integer rather than the number.
	        wallBlood = _buf.getFloat();
	        maxWallBlood = _buf.getInt();
	    }

	    public void PutUnzipBuf(ALProtocolBuf _buf)
	    {
	        _buf.putInt(towerId);
	        _buf.putFloat(wallBlood);
	        _buf.putInt(maxWallBlood);
	    }

	    public byte[] makeFullPackage()
	    {
	        // Two extra bytes hold the zero header, for 14 bytes.
	        int bufSize = GetBufSize() + 2;
	        
	        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

	        buf.put(0);
	        buf.put(0);

	        PutUnzipBuf(buf);

	        return buf.getBuf();
	    }

	    public void makeFullPackage(ALProtocolBuf _recBuf)
	    {
	        // A null target writes nothing. Otherwise the caller's buffer needs 14 free bytes.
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
	        // No header is skipped, so the array must start at the tower id.
	        ALProtocolBuf buf = new ALProtocolBuf(_buf);

	        ReadUnzipBuf(buf);
	    }

	    public void readPackage(ALProtocolBuf _buf)
	    {
	        ReadUnzipBuf(_buf);
	    }

	}
}
