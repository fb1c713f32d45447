/*
 * Syncs a city's remaining defence value as message 5/28. It carries two ints, city id and
 * remaining hp, in that wire order. PutUnzipBuf and ReadUnzipBuf fix the layout. makeFullPackage
 * adds the two order bytes, and makePackage and readPackage handle the payload alone.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：城防信息同步
    //---------------------------------------------------------------------
    public class GC2GS_005_028_CityRampartsNotice : ALBasicProtocolPack._IALProtocolStructure
	{
        private int						    cityId;	                    //城池id
        /// <summary>
        /// Sent as a raw int. Zero and negative values pass through unchanged, with no clamping
        /// here.
        /// </summary>
        private int						    remainHp;	                //城防剩余血量

		public							GC2GS_005_028_CityRampartsNotice() 
		{
            cityId						=0;		           
            remainHp					=0;		           
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						28;		
		}
			
		public int						getCityId()
		{
			return cityId;
		}
    
    		public void						setCityId(int _cityId)
		{
			cityId = _cityId;
		}
    
		public int						getRemainHp()
		{
			return remainHp;
		}
    
    		public void						setRemainHp(int _remainHp)
		{
			remainHp = _remainHp;
		}
    
	    public  int						GetBufSize()
		{
            // Two INT_LEN terms for cityId and remainHp, so the payload size is constant.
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
            cityId						= _buf.getInt();
            // Must follow PutUnzipBuf's order. Swapping the two ints would decode without error
            // but exchange city id and hp.
            remainHp					= _buf.getInt();
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putInt(cityId);
            _buf.putInt(remainHp);
		}

		public  byte[]					makeFullPackage()
		{                                            
			// GetBufSize plus MAIN_SUB_ORDER_LEN; the header goes first, then the two ints.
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
			// Nothing is written when the target buffer is null, and the caller is not told.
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
			// Reads from the array as payload only, so it pairs with makePackage rather than
			// makeFullPackage.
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
