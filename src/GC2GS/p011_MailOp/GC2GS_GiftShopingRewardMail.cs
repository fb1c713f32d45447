/*
 * Holds one buyer id as a long for a flash-sale gift claim mail. Writes and reads it through
 * ALProtocolBuf as a fixed 8-byte body, with the full-package forms adding two zero header bytes.
 */
using ALBasicProtocolPack;
using UnityEngine;

namespace GC2GS.p011_MailOp
{
	/* 礼包抢购领取邮件*/
	public class GC2GS_GiftShopingRewardMail : _IALProtocolStructure
	{
	    private long buyerId;
	    
	    public GC2GS_GiftShopingRewardMail()
	    {
	        this.buyerId = 0;
	    }
	    public byte getMainOrder() 
	    { 
	        return 0; 
	    }
	    public byte getSubOrder()
	    {
	        return 0; 
	    }
	    
	    public long getBuyerId()
	    {
	        return buyerId;
	    }
	    public void setBuyerId(long _buyerId)
	    {
	        buyerId = _buyerId;
	    }
	    
	    public int GetBufSize()
	    {
	        int bufSize = 0;
	        
	        // One 8-byte long, whatever its value.
	        bufSize += 8;
	        
	        return bufSize;
	    }
	    public int GetFullPackBufSize()
	    {
	        int bufSize = 0;
	        
	        // 8 body bytes plus the two header bytes.
	        bufSize += 10;
	        
	        return bufSize;
	    }
	    
	    public void ReadUnzipBuf(ALProtocolBuf _buf)
	    {
	        // The whole body is this one long, so a buffer shorter than 8 bytes cannot supply it.
	        buyerId = _buf.getLong();
	    }

	    public void PutUnzipBuf(ALProtocolBuf _buf)
	    {
	        _buf.putLong(buyerId);
	    }

	    public byte[] makeFullPackage()
	    {
	        // Two extra bytes hold the zero header, for 10 bytes.
	        int bufSize = GetBufSize() + 2;
	        
	        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

	        buf.put(0);
	        buf.put(0);

	        PutUnzipBuf(buf);

	        return buf.getBuf();
	    }

	    public void makeFullPackage(ALProtocolBuf _recBuf)
	    {
	        // A null target writes nothing. Otherwise 10 bytes must be free.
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
	        // The array is read as a bare body with no header, as makePackage writes it.
	        ALProtocolBuf buf = new ALProtocolBuf(_buf);

	        ReadUnzipBuf(buf);
	    }

	    public void readPackage(ALProtocolBuf _buf)
	    {
	        ReadUnzipBuf(_buf);
	    }

	}
}
