/*
 * Returns an int result code for the grid attack as message 5/24. Its sub order is the same as the
 * one GC2GS_005_024_CityGridAttack uses, so the two order bytes alone do not distinguish request
 * from response. Encoding and decoding go through PutUnzipBuf and ReadUnzipBuf, with the usual
 * full and payload-only wrappers.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：攻击城池防线返回
    //---------------------------------------------------------------------
    public class GC2GS_005_024_CityGridAttackRes : ALBasicProtocolPack._IALProtocolStructure
	{
        private int						    resultCode;	        //返回结果码

		public							GC2GS_005_024_CityGridAttackRes() 
		{
            resultCode					=0;		           
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			// Same value as the request class for this message, not a separate response number.
			return						24;		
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
            // Fixed at INT_LEN for the single result code.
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
			// One exact allocation holding the two order bytes followed by the result code.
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
			// Nothing is written when the target is null, and no exception is raised.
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
			// The array must contain only the payload; its first INT_LEN bytes become the result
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
