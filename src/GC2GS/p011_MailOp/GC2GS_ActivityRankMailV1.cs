/*
 * Carries a ranking mail like GC2GS_ActivityRankMail, but with an extra int, refId, placed between
 * activityId and ranking. The wire form is three ints, then a short count, then that many rank
 * ints. The fixed part is therefore 12 bytes instead of 8. PutUnzipBuf and ReadUnzipBuf keep this
 * order, and the package methods size buffers from GetBufSize before writing, with makeFullPackage
 * adding two order bytes (both 0 here).
 */
#pragma warning disable 1591

namespace GC2GS.p011_MailOp
{
    /// <summary>
    /// 活动排名邮件
    /// </summary>
    public class GC2GS_ActivityRankMailV1:ALBasicProtocolPack._IALProtocolStructure
    {
    
    	private int activityId;
    	private int refId;
    	private int ranking;
    	/// <summary>
    	/// Created empty in the constructor, so it is never null when serialized.
    	/// </summary>
    	private System.Collections.Generic.List< int> rankInfo;
    	
    	public GC2GS_ActivityRankMailV1()
        {
            activityId = 0;
            refId = 0;
            ranking = 0;
            rankInfo = new System.Collections.Generic.List< int>();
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
        /// 活动Id
        /// </summary>
        public int getActivityId()
        {
            return activityId;
        }
        
        /// <summary>
        /// 活动Id
        /// </summary>
        public void setActivityId(int _activityId)
        {
            activityId = _activityId;
        }
        
        /// <summary>
        /// On the wire, refId sits between activityId and ranking, so it must keep that position in
        /// both PutUnzipBuf and ReadUnzipBuf.
        /// </summary>
        public int getRefId()
        {
            return refId;
        }
        
        public void setRefId(int _refId)
        {
            refId = _refId;
        }
        
        /// <summary>
        /// 排名
        /// </summary>
        public int getRanking()
        {
            return ranking;
        }
        
        /// <summary>
        /// 排名
        /// </summary>
        public void setRanking(int _ranking)
        {
            ranking = _ranking;
        }
        
        public System.Collections.Generic.List< int> getRankInfo()
       {
            // Returns the live list, so caller edits change what PutUnzipBuf writes.
            return rankInfo;
       }
    
       public void addRankInfo(int _rankInfo)
       {
            rankInfo.Add(_rankInfo);
       }
    
    	public int GetBufSize()
    	{
    		int dataSize = 12;
    		// Example with two entries: 12 + 2 + 2 × 4 = 22 body bytes.
    		dataSize += 2 + rankInfo.Count * 4;
    		
    		return dataSize;
    	}
    
    	public int GetFullPackBufSize()
    	{
    		int dataSize = 14;
    		// The fixed part of 14 includes the order bytes; two entries give 24.
    		dataSize += 2 + rankInfo.Count * 4;
    		
    		return dataSize;
    	}
    
    	public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            activityId = _buf.getInt();
            // Reading refId second keeps this in step with PutUnzipBuf, which writes it between
            // activityId and ranking.
            refId = _buf.getInt();
            ranking = _buf.getInt();
            {
            // A zero or negative count leaves the list unchanged.
            short dataLength = _buf.getShort();
            for (int i = 0; i< dataLength; i++)
            {
             int tmpRankInfo = 0;
             
            tmpRankInfo = _buf.getInt();
             // Appends to whatever the list already holds, so reusing an instance for a second
             // read accumulates entries.
             rankInfo.Add( tmpRankInfo);
            }}
    	}
    
    	public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            _buf.putInt( activityId);
            _buf.putInt( refId);
            _buf.putInt( ranking);
            // The count is cast to short, so the list must fit in a short for the receiver to read
            // the right number of ints.
            _buf.putShort( (short)rankInfo.Count);
            for (int i=0; i< rankInfo.Count; i++)
            {
                _buf.putInt( rankInfo[ i]);
            }
    	}
    
    	public byte[] makeFullPackage()
        {
            // GetBufSize plus the two order bytes, matching GetFullPackBufSize.
            int dataSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
            
            buf.put( getMainOrder());
            buf.put( getSubOrder());
            PutUnzipBuf( buf);
            
    		return buf.getBuf();
    	}
    
    	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer is skipped silently.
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
            int dataSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
    
            PutUnzipBuf( buf);
    
     		return buf.getBuf();
     	}
    
     	public void readPackage( byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf( buf);
     	}
    
    	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf( _buf);
     	}
    
    }
}
