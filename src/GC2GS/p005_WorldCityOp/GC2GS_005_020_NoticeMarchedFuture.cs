/*
 * Carries a single int count as message 5/20 and converts it to and from ALProtocolBuf bytes.
 * PutUnzipBuf and ReadUnzipBuf fix the one-field layout. makeFullPackage adds the main and sub
 * order bytes, and makePackage and readPackage work on the payload alone.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：未来路线到达通知
    //---------------------------------------------------------------------
    public class GC2GS_005_020_NoticeMarchedFuture : ALBasicProtocolPack._IALProtocolStructure
	{
        private int						    marchedFutureCount;	        //未来路线到达数量

		public							GC2GS_005_020_NoticeMarchedFuture() 
		{
            marchedFutureCount			=0;		           
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						20;		
		}
			
		public int						getMarchedFutureCount()
		{
			return marchedFutureCount;
		}
    
    		public void						setMarchedFutureCount(int _marchedFutureCount)
		{
			marchedFutureCount = _marchedFutureCount;
		}
    
	    public  int						GetBufSize()
		{
            // A single int field, so the payload is always INT_LEN bytes, even when the count is
            // zero.
            return  					(															             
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
            marchedFutureCount			= _buf.getInt();
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putInt(marchedFutureCount);
		}

		public  byte[]					makeFullPackage()
		{                                            
			// The allocation is exact: two order bytes (MAIN_SUB_ORDER_LEN) followed by the
			// INT_LEN count, leaving no spare room.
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
			// Returns quietly on null, so a caller that passes no buffer gets no bytes and no
			// error.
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
			// Decodes the count directly from the first bytes of the array. An array that starts
			// with the main and sub order bytes would yield a wrong count.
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
