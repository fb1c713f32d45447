/*
 * Carries a world city's hegemony status as a fixed 13-byte record: area type, city state and
 * remaining cooldown as ints, then a one-byte gift flag. PutUnzipBuf writes these fields in that
 * order, and ReadUnzipBuf reads them back in the same order. makePackage emits the bare body.
 * makeFullPackage prefixes it with the main and sub order bytes, both 0 here. readPackage reads a
 * bare body.
 */
#pragma warning disable 1591

namespace GC2GS.p005_WorldCityOp
{
    /// <summary>
    /// 返回世界城市状态
    /// </summary>
    public class CityHegemonyState:ALBasicProtocolPack._IALProtocolStructure
    {
    
    	/// <summary>
    	/// Defaults are zero and false; ReadUnzipBuf overwrites all four fields.
    	/// </summary>
    	private int areaType;
    	private int cityState;
    	private int remainCD;
    	private bool hasGift;
    	
    	public CityHegemonyState()
        {
            areaType = 0;
            cityState = 0;
            remainCD = 0;
            hasGift = false;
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
        /// 对应200配置的世界城市乘法的Type,0-不占领
        /// </summary>
        public int getAreaType()
        {
            return areaType;
        }
        
        /// <summary>
        /// 对应200配置的世界城市乘法的Type,0-不占领
        /// </summary>
        public void setAreaType(int _areaType)
        {
            areaType = _areaType;
        }
        
        /// <summary>
        /// 城市状态 0--未攻占 1--空闲 2--冷却时间中
        /// </summary>
        public int getCityState()
        {
            return cityState;
        }
        
        /// <summary>
        /// 城市状态 0--未攻占 1--空闲 2--冷却时间中
        /// </summary>
        public void setCityState(int _cityState)
        {
            // Any int is accepted and sent; nothing restricts it to the state codes listed in the
            // comment above.
            cityState = _cityState;
        }
        
        /// <summary>
        /// RemainCD  - 统治状态下 - 没有农场时 - 剩余CD
        /// </summary>
        public int getRemainCD()
        {
            return remainCD;
        }
        
        /// <summary>
        /// RemainCD  - 统治状态下 - 没有农场时 - 剩余CD
        /// </summary>
        public void setRemainCD(int _remainCD)
        {
            remainCD = _remainCD;
        }
        
        /// <summary>
        /// 是否有礼物
        /// </summary>
        public bool getHasGift()
        {
            return hasGift;
        }
        
        /// <summary>
        /// 是否有礼物
        /// </summary>
        public void setHasGift(bool _hasGift)
        {
            hasGift = _hasGift;
        }
        
    	public int GetBufSize()
    	{
    		// 4 (areaType) + 4 (cityState) + 4 (remainCD) + 1 (hasGift byte) = 13.
    		int dataSize = 13;
    		
    		return dataSize;
    	}
    
    	public int GetFullPackBufSize()
    	{
    		// The 13 body bytes plus the two order bytes gives 15.
    		int dataSize = 15;
    		
    		return dataSize;
    	}
    
    	public void ReadUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            // The field order here must track PutUnzipBuf exactly, because the buffer has no field
            // markers.
            areaType = _buf.getInt();
            cityState = _buf.getInt();
            remainCD = _buf.getInt();
            // Any nonzero byte counts as true.
            hasGift =  0 != _buf.get();
    	}
    
    	public void PutUnzipBuf( ALBasicProtocolPack.ALProtocolBuf  _buf)
        {
            _buf.putInt( areaType);
            _buf.putInt( cityState);
            _buf.putInt( remainCD);
            // The flag is written as one byte, 1 for true and 0 for false.
            _buf.put( hasGift ? (byte)1 : (byte)0);
    	}
    
    	public byte[] makeFullPackage()
        {
            // Two extra bytes for the main and sub order ahead of the body.
            int dataSize = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
            
            buf.put( getMainOrder());
            buf.put( getSubOrder());
            PutUnzipBuf( buf);
            
    		return buf.getBuf();
    	}
    
    	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            // A null buffer returns without writing anything.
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
            // The body only, without the order prefix.
            int dataSize = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate( dataSize);
    
            PutUnzipBuf( buf);
    
     		return buf.getBuf();
     	}
    
     	public void readPackage( byte[] _buf)
        {
            // Expects the bare body written by makePackage, not a full package.
            ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf( buf);
     	}
    
    	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf( _buf);
     	}
    
    }
}
