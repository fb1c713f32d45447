/*
 * Carries an activity id, a ranking and a variable-length list of rank ints for a ranking mail.
 * The wire form is two ints, a short count, then that many ints. The body size therefore grows by
 * 4 bytes per list entry. PutUnzipBuf and ReadUnzipBuf follow that layout, and makePackage and
 * makeFullPackage allocate from GetBufSize before writing, with makeFullPackage adding the two
 * order bytes (both 0 here).
 */
#pragma warning disable 1591

namespace GC2GS.p011_MailOp
{
    /// <summary>
    /// 活动排名邮件
    /// </summary>
    public class GC2GS_ActivityRankMail:ALBasicProtocolPack._IALProtocolStructure
    {
    
    	private int activityId;
    	private int ranking;
    	/// <summary>
    	/// Created empty in the constructor, so the methods below never see a null list.
    	/// </summary>
    	private System.Collections.Generic.List< int> rankInfo;
    	
    	public GC2GS_ActivityRankMail()
        {
            activityId = 0;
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
            // Returns the live list rather than a copy, so a caller's changes go into the next
            // serialization.
            return rankInfo;
       }
    
       public void addRankInfo(int _rankInfo)
       {
            rankInfo.Add(_rankInfo);
       }
    
    	public int GetBufSize()
    	{
    		int dataSize = 8;
    		// Worked example with three entries: 8 + 2 + 3 × 4 = 22 bytes for the body.
    		dataSize += 2 + rankInfo.Count * 4;
    		
    		return dataSize;
    	}
    
    	public int GetFullPackBufSize()
    	{
    		int dataSize = 10;
    		// The fixed part is 10 here, which already includes the two order bytes; three entries
    		// give 24.
    		dataSize += 2 + rankInfo.Count * 4;
    		
    		return dataSize;
    	}
    
    	public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            activityId = _buf.getInt();
            ranking = _buf.getInt();
            {
            // A count of zero or a negative count adds nothing.
            short dataLength = _buf.getShort();
            for (int i = 0; i< dataLength; i++)
            {
             int tmpRankInfo = 0;
             
            tmpRankInfo = _buf.getInt();
             // Entries are appended, so reading into an instance that already holds rank info
             // keeps the old entries ahead of the new ones.
             rankInfo.Add( tmpRankInfo);
            }}
    	}
    
    	public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            _buf.putInt( activityId);
            _buf.putInt( ranking);
            // The count is sent as a short, so the list must stay within the short range for the
            // prefix to match the ints that follow.
            _buf.putShort( (short)rankInfo.Count);
            for (int i=0; i< rankInfo.Count; i++)
            {
                _buf.putInt( rankInfo[ i]);
            }
    	}
    
    	public byte[] makeFullPackage()
        {
            // GetBufSize plus the two order bytes, the same total as GetFullPackBufSize.
            int dataSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
            
            buf.put( getMainOrder());
            buf.put( getSubOrder());
            PutUnzipBuf( buf);
            
    		return buf.getBuf();
    	}
    
    	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer is ignored silently.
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
            // Decodes from the first byte, so the array must be a bare body without order bytes.
            ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf( buf);
     	}
    
    	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf( _buf);
     	}
    
    }
}
