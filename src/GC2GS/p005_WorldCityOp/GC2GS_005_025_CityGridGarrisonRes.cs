/*
 * Returns an int result code for the garrison request as message 5/25. The main and sub order
 * bytes are the same as GC2GS_005_025_CityGridGarrison, so the header alone does not say which of
 * the two a package holds. The payload is the single int written by PutUnzipBuf and read by
 * ReadUnzipBuf.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：驻防城池防线返回
    //---------------------------------------------------------------------
    public class GC2GS_005_025_CityGridGarrisonRes : ALBasicProtocolPack._IALProtocolStructure
	{
        private int						    resultCode;	        //返回结果码

		public							GC2GS_005_025_CityGridGarrisonRes() 
		{
            resultCode					=0;		           
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			// Shared with the garrison request class rather than a distinct response number.
			return						25;		
		}
			
		public int						getResultCode()
		{
			return resultCode;
		}
    
    		public void						setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}
    
	    public  int						GetBufSize()
		{
            // Always INT_LEN, since the result code is the only field.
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
            resultCode					= _buf.getInt();
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putInt(resultCode);
		}

		public  byte[]					makeFullPackage()
		{                                            
			// Allocated exactly: MAIN_SUB_ORDER_LEN for the header plus INT_LEN for the code.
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
			// A null target makes the call a silent no-op.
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
			// Takes payload-only bytes; a leading header would be read as the start of the result
			// code.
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
