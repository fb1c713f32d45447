/*
 * Encodes a lookup of one city grid as message 5/26. It carries a city id and a grid index as two
 * ints, written and read in that order by PutUnzipBuf and ReadUnzipBuf. The packaging methods
 * either prefix the main and sub order bytes or handle the payload alone. The reply uses the same
 * main and sub order, in GC2GS_005_026_GetCityGridInfoRes.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：获取城池防线联盟信息
    //---------------------------------------------------------------------
    public class GC2GS_005_026_GetCityGridInfo : ALBasicProtocolPack._IALProtocolStructure
	{
        private int						    cityId;	                    //城池id
        /// <summary>
        /// Sent as a raw int with no bounds check in this class.
        /// </summary>
        private int						    gridIndex;	                //目标攻击位置

		public							GC2GS_005_026_GetCityGridInfo() 
		{
            cityId						=0;		           
            gridIndex					=0;		           
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						26;		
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
            // Two INT_LEN terms for cityId and gridIndex, a constant size.
            return  					(															             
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
            // Same order as PutUnzipBuf. Both fields are ints, so swapping them would decode
            // quietly with the values exchanged.
            cityId						= _buf.getInt();
            gridIndex					= _buf.getInt();
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putInt(cityId);
            _buf.putInt(gridIndex);
		}

		public  byte[]					makeFullPackage()
		{                                            
			// The exact size for the two order bytes plus the two ints, matching
			// GetFullPackBufSize.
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
			// Returns without writing when the buffer is null.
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
			// The array must start at cityId; header bytes are not skipped.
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
