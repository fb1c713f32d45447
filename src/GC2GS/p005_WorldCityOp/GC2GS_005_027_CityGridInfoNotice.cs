/*
 * Syncs one city grid's state as message 5/27. It carries a city id, a grid index, an int garrison
 * count and a long owning-alliance id, all fixed-size values. PutUnzipBuf and ReadUnzipBuf write
 * and read them as three ints followed by the long. The packaging methods either prepend the main
 * and sub order bytes or work on the bare payload.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：城池防线信息同步
    //---------------------------------------------------------------------
    public class GC2GS_005_027_CityGridInfoNotice : ALBasicProtocolPack._IALProtocolStructure
	{
        private int						    cityId;	                    //城池id
        private int						    gridIndex;	                //目标位置
        /// <summary>
        /// A plain int. No list of garrisoning players travels with this message, only the number.
        /// </summary>
        private int						    garrisonCount;
        private long					    ownGuildId;	                //所属联盟信息

		public							GC2GS_005_027_CityGridInfoNotice() 
		{
            cityId						=0;		           
            gridIndex					=0;		           
            garrisonCount				=0;		           
            ownGuildId					=0;		          
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						27;		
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
    
		public int						getGarrisonCount()
		{
			return garrisonCount;
		}
    
    		public void						setGarrisonCount(int _garrisonCount)
		{
			garrisonCount = _garrisonCount;
		}
    
		public long						getOwnGuildId()
		{
			return ownGuildId;
		}
    
    		public void						setOwnGuildId(long _ownGuildId)
		{
			ownGuildId = _ownGuildId;
		}
    
	    public  int						GetBufSize()
		{
            // Three INT_LEN terms for cityId, gridIndex and garrisonCount, then LONG_LEN for
            // ownGuildId, following the order of the writes.
            return  					(															             
                			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN+
                			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN+
                			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN+
                    			    ALBasicProtocolPack.ALProtocolCommon.LONG_LEN);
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
            gridIndex					= _buf.getInt();
            garrisonCount				= _buf.getInt();
            // The long comes last on the wire. Reading it before the ints would shift all three of
            // them.
            ownGuildId					= _buf.getLong();
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putInt(cityId);
            _buf.putInt(gridIndex);
            _buf.putInt(garrisonCount);
            _buf.putLong(ownGuildId);
		}

		public  byte[]					makeFullPackage()
		{                                            
			// An exact allocation: the order bytes, then three ints and one long.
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
			// A null target ends the call with nothing written and no error.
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
			// Treats the array as payload only. Leading order bytes would end up inside cityId.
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
