/*
 * Carries one world-city grid's occupying guild id and garrison count as a fixed 16-byte record.
 * PutUnzipBuf and ReadUnzipBuf write and read the int grid index, long guild id and int garrison
 * count in that same order. The package methods build on them: makePackage emits the bare body,
 * while makeFullPackage first writes the main and sub order bytes (both 0 here). readPackage
 * decodes a bare body only.
 */
#pragma warning disable 1591

namespace GC2GS
{
    /// <summary>
    /// 返回世界城市占领的公会状态
    /// </summary>
    public class CG2GS_WorldCityGridGuildId:ALBasicProtocolPack._IALProtocolStructure
    {
    
    	/// <summary>
    	/// These three values are the whole state; they start at zero, and ReadUnzipBuf overwrites
    	/// all three.
    	/// </summary>
    	private int gridIndex;
    	private long guildId;
    	private int garrrisonCount;
    	
    	public CG2GS_WorldCityGridGuildId()
        {
            gridIndex = 0;
            guildId = 0;
            garrrisonCount = 0;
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
        /// 获取的城市索引
        /// </summary>
        public int getGridIndex()
        {
            return gridIndex;
        }
        
        /// <summary>
        /// 获取的城市索引
        /// </summary>
        public void setGridIndex(int _gridIndex)
        {
            gridIndex = _gridIndex;
        }
        
        /// <summary>
        /// 返回占领公会的Id 0-为占领
        /// </summary>
        public long getGuildId()
        {
            return guildId;
        }
        
        /// <summary>
        /// 返回占领公会的Id 0-为占领
        /// </summary>
        public void setGuildId(long _guildId)
        {
            guildId = _guildId;
        }
        
        /// <summary>
        /// 守卫人数
        /// </summary>
        public int getGarrrisonCount()
        {
            return garrrisonCount;
        }
        
        /// <summary>
        /// 守卫人数
        /// </summary>
        public void setGarrrisonCount(int _garrrisonCount)
        {
            garrrisonCount = _garrrisonCount;
        }
        
    	public int GetBufSize()
    	{
    		// 4 bytes for the grid index + 8 for the guild id + 4 for the garrison count = 16;
    		// makePackage and makeFullPackage size their buffers from this, so it must track the
    		// fields.
    		int dataSize = 16;
    		
    		return dataSize;
    	}
    
    	public int GetFullPackBufSize()
    	{
    		// The 16-byte body plus the two order bytes written by makeFullPackage.
    		int dataSize = 18;
    		
    		return dataSize;
    	}
    
    	public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            // The byte stream carries no field tags, so this read order must mirror PutUnzipBuf
            // exactly or the bytes land in the wrong fields.
            gridIndex = _buf.getInt();
            guildId = _buf.getLong();
            garrrisonCount = _buf.getInt();
    	}
    
    	public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            _buf.putInt( gridIndex);
            _buf.putLong( guildId);
            _buf.putInt( garrrisonCount);
    	}
    
    	public byte[] makeFullPackage()
        {
            // Two extra bytes for the main and sub order written ahead of the body.
            int dataSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
            
            buf.put( getMainOrder());
            buf.put( getSubOrder());
            PutUnzipBuf( buf);
            
    		return buf.getBuf();
    	}
    
    	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer is ignored silently: nothing is written and the caller gets no error.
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
            // The body only, with no order bytes, matching what readPackage expects.
            int dataSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
    
            PutUnzipBuf( buf);
    
     		return buf.getBuf();
     	}
    
     	public void readPackage( byte[] _buf)
        {
            // Decoding starts at the array's first byte, so the array must not begin with the two
            // order bytes that makeFullPackage adds.
            ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf( buf);
     	}
    
    	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf( _buf);
     	}
    
    }
}
