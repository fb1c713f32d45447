/*
 * Holds one int result code as message 5/19 of the WorldCityOp group and converts it to and from
 * ALProtocolBuf bytes. PutUnzipBuf writes the payload and ReadUnzipBuf reads it back, so together
 * they define the wire layout. The other methods build on these two: makeFullPackage puts the main
 * and sub order bytes in front, while makePackage and readPackage handle the bare payload only.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：行军检查返回
    //---------------------------------------------------------------------
    public class GC2GS_005_019_MarchDetectionRes : ALBasicProtocolPack._IALProtocolStructure
	{
        private int						    resultCode;	        //返回结果码

		public							GC2GS_005_019_MarchDetectionRes() 
		{
            resultCode					=0;		           
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						19;		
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
            // The payload is only the result code, so its size is fixed at INT_LEN whatever value
            // is held.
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
			// Gives the same total as GetFullPackBufSize: MAIN_SUB_ORDER_LEN for the two order
			// bytes plus INT_LEN for the payload. The header is written first, then the payload.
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
			// A null target is ignored without error, so nothing is written and the caller gets no
			// signal.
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
			// The array is treated as payload only and no order bytes are skipped. It must
			// therefore hold makePackage output, not makeFullPackage output.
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
