/*
 * Carries one world-city grid's occupant as a fixed 17-byte record: an int grid index, a long
 * garrison uid, an int garrison team id and a one-byte monsterMiss flag. PutUnzipBuf and
 * ReadUnzipBuf handle these fields in the same order. makePackage and both makeFullPackage
 * overloads write through PutUnzipBuf, and only the makeFullPackage overloads prefix the two order
 * bytes, which are both 0 here. readPackage expects a bare body without that prefix.
 */
#pragma warning disable 1591

namespace GC2GS
{
    /// <summary>
    /// 返回世界城市占领的建筑状态
    /// </summary>
    public class CG2GS_WorldCityGridInfo:ALBasicProtocolPack._IALProtocolStructure
    {
    
    	/// <summary>
    	/// Four values make up the whole state; they default to zero and false, and ReadUnzipBuf
    	/// replaces all of them.
    	/// </summary>
    	private int gridIndex;
    	private long garrisonUid;
    	private int garrisonTeamId;
    	private bool monsterMiss;
    	
    	public CG2GS_WorldCityGridInfo()
        {
            gridIndex = 0;
            garrisonUid = 0;
            garrisonTeamId = 0;
            monsterMiss = false;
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
        /// 占领者
        /// </summary>
        public long getGarrisonUid()
        {
            return garrisonUid;
        }
        
        /// <summary>
        /// 占领者
        /// </summary>
        public void setGarrisonUid(long _garrisonUid)
        {
            garrisonUid = _garrisonUid;
        }
        
        /// <summary>
        /// 占领者队伍
        /// </summary>
        public int getGarrisonTeamId()
        {
            return garrisonTeamId;
        }
        
        /// <summary>
        /// 占领者队伍
        /// </summary>
        public void setGarrisonTeamId(int _garrisonTeamId)
        {
            garrisonTeamId = _garrisonTeamId;
        }
        
        /// <summary>
        /// 是否召唤怪物
        /// </summary>
        public bool getMonsterMiss()
        {
            return monsterMiss;
        }
        
        /// <summary>
        /// 是否召唤怪物
        /// </summary>
        public void setMonsterMiss(bool _monsterMiss)
        {
            monsterMiss = _monsterMiss;
        }
        
    	public int GetBufSize()
    	{
    		// 4 (grid index) + 8 (garrison uid) + 4 (team id) + 1 (flag byte) = 17, the size
    		// makePackage allocates.
    		int dataSize = 17;
    		
    		return dataSize;
    	}
    
    	public int GetFullPackBufSize()
    	{
    		// 17 body bytes plus the two order bytes gives 19.
    		int dataSize = 19;
    		
    		return dataSize;
    	}
    
    	public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            // The read order must match PutUnzipBuf field for field, because the buffer has no
            // tags to realign on.
            gridIndex = _buf.getInt();
            garrisonUid = _buf.getLong();
            garrisonTeamId = _buf.getInt();
            // Any nonzero byte reads as true, not only the 1 that PutUnzipBuf writes.
            monsterMiss =  0 != _buf.get();
    	}
    
    	public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            _buf.putInt( gridIndex);
            _buf.putLong( garrisonUid);
            _buf.putInt( garrisonTeamId);
            // The flag goes out as a single byte, 1 or 0, which is why it counts as one byte in
            // GetBufSize.
            _buf.put( monsterMiss ? (byte)1 : (byte)0);
    	}
    
    	public byte[] makeFullPackage()
        {
            // Two more bytes than the body for the main and sub order.
            int dataSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
            
            buf.put( getMainOrder());
            buf.put( getSubOrder());
            PutUnzipBuf( buf);
            
    		return buf.getBuf();
    	}
    
    	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer makes this a silent no-op.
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
            // Writes the body alone; readPackage reads this form back.
            int dataSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
    
            PutUnzipBuf( buf);
    
     		return buf.getBuf();
     	}
    
     	public void readPackage( byte[] _buf)
        {
            // Decoding starts at byte 0, so pass a body without the order prefix.
            ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf( buf);
     	}
    
    	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf( _buf);
     	}
    
    }
}
