/*
 * Carries an altar activity's reference id, a bonus reward id, and a display window given by begin
 * and end times, as four ints in a fixed 16-byte record. PutUnzipBuf and ReadUnzipBuf write and
 * read the ints in the same order: refId, rewardId, beginTime, endTime. makePackage sends the bare
 * body. makeFullPackage prefixes it with the main and sub order bytes, both 0 here. readPackage
 * decodes only the bare body.
 */
#pragma warning disable 1591

namespace GC2GS
{
    /// <summary>
    /// 神坛可显示的次数和累计 增加奖励ID返回（合服活动使用）
    /// </summary>
    public class GC2GS_ActivityAltar:ALBasicProtocolPack._IALProtocolStructure
    {
    
    	/// <summary>
    	/// All four ints default to zero; the times are stored and sent as given, with no check
    	/// that beginTime precedes endTime.
    	/// </summary>
    	private int refId;
    	private int rewardId;
    	private int beginTime;
    	private int endTime;
    	
    	public GC2GS_ActivityAltar()
        {
            refId = 0;
            rewardId = 0;
            beginTime = 0;
            endTime = 0;
        }
    
    	public byte getMainOrder()
        {
            return 0;
        }
    
    	public byte getSubOrder()
        {
            return 0;
        }
    
        /// <summary>
        /// 活动ID
        /// </summary>
        public int getRefId()
        {
            return refId;
        }
        
        /// <summary>
        /// 活动ID
        /// </summary>
        public void setRefId(int _refId)
        {
            refId = _refId;
        }
        
        /// <summary>
        /// 增加奖励ID
        /// </summary>
        public int getRewardId()
        {
            return rewardId;
        }
        
        /// <summary>
        /// 增加奖励ID
        /// </summary>
        public void setRewardId(int _rewardId)
        {
            rewardId = _rewardId;
        }
        
        /// <summary>
        /// 显示的开始时间，在此之前不显示
        /// </summary>
        public int getBeginTime()
        {
            return beginTime;
        }
        
        /// <summary>
        /// 显示的开始时间，在此之前不显示
        /// </summary>
        public void setBeginTime(int _beginTime)
        {
            beginTime = _beginTime;
        }
        
        /// <summary>
        /// 显示的结束时间，在此之后不显示
        /// </summary>
        public int getEndTime()
        {
            return endTime;
        }
        
        /// <summary>
        /// 显示的结束时间，在此之后不显示
        /// </summary>
        public void setEndTime(int _endTime)
        {
            endTime = _endTime;
        }
        
    	public int GetBufSize()
    	{
    		// Four 4-byte ints: 4 × 4 = 16.
    		int dataSize = 16;
    		
    		return dataSize;
    	}
    
    	public int GetFullPackBufSize()
    	{
    		// 16 body bytes plus two order bytes gives 18.
    		int dataSize = 18;
    		
    		return dataSize;
    	}
    
    	public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            // The four ints are positional, so swapping any two reads here or in PutUnzipBuf would
            // mix up the ids and times silently.
            refId = _buf.getInt();
            rewardId = _buf.getInt();
            beginTime = _buf.getInt();
            endTime = _buf.getInt();
    	}
    
    	public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            _buf.putInt( refId);
            _buf.putInt( rewardId);
            _buf.putInt( beginTime);
            _buf.putInt( endTime);
    	}
    
    	public byte[] makeFullPackage()
        {
            // The body size plus the main and sub order bytes.
            int dataSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
            
            buf.put( getMainOrder());
            buf.put( getSubOrder());
            PutUnzipBuf( buf);
            
    		return buf.getBuf();
    	}
    
    	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null target buffer is skipped without writing anything or raising an error.
            if(_recBuf == null)
            {
                return;
            }
            _recBuf.put( getMainOrder());
            _recBuf.put( getSubOrder());
            PutUnzipBuf( _recBuf);
    	}
    
     	public byte[] makePackage()
        {
            // Allocates exactly the body size, because no order bytes are written here.
            int dataSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
    
            PutUnzipBuf( buf);
    
     		return buf.getBuf();
     	}
    
     	public void readPackage( byte[] _buf)
        {
            // Decodes from the first byte, so the array must hold the body without the order
            // prefix.
            ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf( buf);
     	}
    
    	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf( _buf);
     	}
    
    }
}
