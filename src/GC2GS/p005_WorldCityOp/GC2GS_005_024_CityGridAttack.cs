/*
 * Encodes a request to attack a city grid as message 5/24. It carries three ints: a march team
 * index, a city id and a grid index. PutUnzipBuf and ReadUnzipBuf share the order team, city,
 * grid. The packaging methods reuse that order, either with the two order bytes in front or as
 * payload only. Message 5/25 has the same three-int layout and differs only in its sub order.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：攻击城池防线
    //---------------------------------------------------------------------
    public class GC2GS_005_024_CityGridAttack : ALBasicProtocolPack._IALProtocolStructure
	{
        /// <summary>
        /// Sent as a raw int; no range check against the available teams is made here.
        /// </summary>
        private int						    teamIdx;	                //行军编队索引
        private int						    cityId;	                    //城池id
        private int						    gridIndex;	                //目标攻击位置

		public							GC2GS_005_024_CityGridAttack() 
		{
            teamIdx						=0;		           
            cityId						=0;		           
            gridIndex					=0;		           
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						24;		
		}
			
		public int						getTeamIdx()
		{
			return teamIdx;
		}
    
    		public void						setTeamIdx(int _teamIdx)
		{
			teamIdx = _teamIdx;
		}
    
		public int						getCityId()
		{
			return cityId;
		}
    
    		public void						setCityId(int _cityId)
		{
			cityId = _cityId;
		}
    
		public int						getGridIndex()
		{
			return gridIndex;
		}
    
    		public void						setGridIndex(int _gridIndex)
		{
			gridIndex = _gridIndex;
		}
    
	    public  int						GetBufSize()
		{
            // Three INT_LEN terms, one each for teamIdx, cityId and gridIndex, so the size is
            // constant.
            return  					(															             
                			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN+
                			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN+
                    			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN);
    	}

		public  int						GetFullPackBufSize()
		{
			int bufSize					=GetBufSize();		
			bufSize						+=ALBasicProtocolPack.ALProtocolCommon.MAIN_SUB_ORDER_LEN;
			return bufSize;
		}

    
	    public  void					ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            // Must mirror PutUnzipBuf exactly. Because all three fields are ints, a swap would not
            // fail but would silently exchange values.
            teamIdx						= _buf.getInt();
            cityId						= _buf.getInt();
            gridIndex					= _buf.getInt();
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putInt(teamIdx);
            _buf.putInt(cityId);
            _buf.putInt(gridIndex);
		}

		public  byte[]					makeFullPackage()
		{                                            
			// GetBufSize plus MAIN_SUB_ORDER_LEN, the same figure GetFullPackBufSize returns, so
			// the allocation is exact.
			int bufSize					=GetBufSize()						        
		                                +ALBasicProtocolPack.ALProtocolCommon.MAIN_SUB_ORDER_LEN;
			                                
			ALBasicProtocolPack.ALProtocolBuf buf
										=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize) ;
			buf.put(						getMainOrder());
			buf.put(						getSubOrder());
			PutUnzipBuf(					buf);															
			return 							buf.getBuf();
		}
		
		public  void					makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null buffer makes this a no-op; the caller is not told that nothing was written.
			if (_recBuf==null)
			{
				return;
			}
			
			_recBuf.put(			getMainOrder());
			_recBuf.put(			getSubOrder());
			PutUnzipBuf(			_recBuf);
		}

		public  byte[]					makePackage()
		{
			int bufSize					=GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf
										=ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize) ;
			PutUnzipBuf(					buf);
			return  						buf.getBuf();
			
		}
	      
        public  void 					readPackage(byte[] _buf)
		{
			// Expects payload bytes only, as makePackage produces. A full package would have its
			// order bytes read as part of teamIdx.
			ALBasicProtocolPack.ALProtocolBuf buf 
										= new ALBasicProtocolPack.ALProtocolBuf(_buf);
											
			ReadUnzipBuf(				buf);	
		}

		public  void					readPackage(ALBasicProtocolPack.ALProtocolBuf _buf) 
		{
			ReadUnzipBuf                (_buf);	
		}

          
	
		};
}
