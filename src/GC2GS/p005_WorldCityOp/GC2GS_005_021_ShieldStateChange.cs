/*
 * Serializes a shield state change as message 5/21. It carries a long player uid, x and y
 * coordinates, a shield state and a remaining time. PutUnzipBuf and ReadUnzipBuf write and read
 * these in one fixed sequence, and every other method builds on them. The packaging methods either
 * add the main and sub order bytes (makeFullPackage) or handle the bare payload (makePackage,
 * readPackage). All fields are plain values, so the encoded size never varies.
 */
namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：无线眼距盾牌状态改变内容序列化
    //---------------------------------------------------------------------
    public class GC2GS_005_021_ShieldStateChange : ALBasicProtocolPack._IALProtocolStructure
	{
        /// <summary>
        /// The only long field. It is written first and accounts for the LONG_LEN term in
        /// GetBufSize.
        /// </summary>
        private long					    uid;	                    //  玩家uid
        private int						    shieldState;	            //  盾牌状态
        private int						    posX;		                //  坐标x
        private int						    posY;		                //  坐标y
        /// <summary>
        /// Passed through as a raw int; this class does no unit conversion or range check on it.
        /// </summary>
        private int						    cd;		                    //  剩余盾牌不受攻击时间（毫秒）

	    public							GC2GS_005_021_ShieldStateChange() 
		{
            uid							=0;		          
            shieldState					=0;		          
            posX						=0;		          
            posY						=0;		          
            cd							=0;		          
	    }
	    	
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						21;		
		}
			
		public long						getUid()
		{
			return uid;
		}
    
    		public void						setUid(long _uid)
		{
			uid = _uid;
		}
    
		public int						getPosX()
		{
			return posX;
		}
    
    		public void						setPosX(int _posX)
		{
			posX = _posX;
		}
    
		public int						getPosY()
		{
			return posY;
		}
    
    		public void						setPosY(int _posY)
		{
			posY = _posY;
		}
    
		public int						getShieldState()
		{
			return shieldState;
		}
    
    		public void						setShieldState(int _shieldState)
		{
			shieldState = _shieldState;
		}
    
		public int						getCd()
		{
			return cd;
		}
    
    		public void						setCd(int _cd)
		{
			cd = _cd;
		}
	
	    public  int						GetBufSize()
		{
            // One LONG_LEN for uid plus four INT_LEN terms for posX, posY, shieldState and cd. The
            // sum does not depend on the values held.
            return  					(															             
                ALBasicProtocolPack.ALProtocolCommon.LONG_LEN+
                ALBasicProtocolPack.ALProtocolCommon.INT_LEN+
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
            // The wire order is uid, posX, posY, shieldState, cd, which differs from the order the
            // fields are declared in. Any reorder here must be mirrored in PutUnzipBuf, or every
            // later field is read at the wrong offset.
            uid							= _buf.getLong();
            posX						= _buf.getInt();
            posY						= _buf.getInt();
            shieldState					= _buf.getInt();
            cd							= _buf.getInt();
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putLong(uid);
            _buf.putInt(posX);
            _buf.putInt(posY);
            _buf.putInt(shieldState);
            _buf.putInt(cd);
		}

		public  byte[]					makeFullPackage()
		{                                            
			// The buffer is allocated at the exact full size, so the two order bytes and the
			// payload fill it with nothing left over.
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
			// Appends into the caller's buffer with no size check here. GetFullPackBufSize gives
			// the number of bytes this call adds.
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
			// Reads the payload only, starting with the long uid. Any header bytes left on the
			// array would be taken as part of the uid.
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
