/*
 * Carries the alliance that holds a city grid as message 5/26. The fields are a long alliance id,
 * two strings, an int count of remaining NPCs and a list of garrison entries, each encoded by
 * GC2GS_WorldCityGridGarrisonUser itself. Unlike the fixed-size messages, the encoded size depends
 * on the strings and the list, so GetBufSize walks the list and asks each entry for its size.
 * PutUnzipBuf writes a short element count before the entries, and ReadUnzipBuf uses that count to
 * know how many entries to decode. makeFullPackage, makePackage and readPackage wrap these two as
 * in the rest of this group.
 */
using System;
using System.Collections.Generic;



namespace GC2GS.p005_WorldCityOp
{
    //---------------------------------------------------------------------
    // DESC  ：获取城池防线联盟信息返回
    //---------------------------------------------------------------------
    public class GC2GS_005_026_GetCityGridInfoRes : ALBasicProtocolPack._IALProtocolStructure
	{
        private long					    guildId;	                //联盟id
        private string					    guildCode;	                //联盟code
        private string					    guildName;	                //联盟名称
        private int						    npcRemain;	                //剩余npc数量
        /// <summary>
        /// Created empty in the constructor and never reassigned in this class, so the getter,
        /// addGarrisonList and ReadUnzipBuf all work on the same list instance.
        /// </summary>
        private List<GC2GS_WorldCityGridGarrisonUser> garrisonList;		        //在防御的玩家列表

		public							GC2GS_005_026_GetCityGridInfoRes() 
		{
            guildId						=0;		           
            guildCode					=string.Empty;	           
            guildName					=string.Empty;	           
            npcRemain					=0;		           
            garrisonList				=new List<GC2GS_WorldCityGridGarrisonUser>();		          
		}
			
		public byte						getMainOrder() 
		{
			return						5;				
		}
			
		public byte						getSubOrder()
		{
			return						26;		
		}
			
		public long						getGuildId()
		{
			return guildId;
		}
    
    		public void						setGuildId(long _guildId)
		{
			guildId = _guildId;
		}
    
		public string					getGuildCode()
		{
			return guildCode;
		}
    
    		public void						setGuildCode(string _guildCode)
		{
			guildCode = _guildCode;
		}
    
		public string					getGuildName()
		{
			return guildName;
		}
    
    		public void						setGuildName(string _guildName)
		{
			guildName = _guildName;
		}
    
		public int						getNpcRemain()
		{
			return npcRemain;
		}
    
    		public void						setNpcRemain(int _npcRemain)
		{
			npcRemain = _npcRemain;
		}
    
		/// <summary>
		/// Returns the live list rather than a copy, so changes made through it are exactly what
		/// the next encode writes.
		/// </summary>
		public List<GC2GS_WorldCityGridGarrisonUser> getGarrisonList()
		{
			return garrisonList;
		}

		public void						addGarrisonList(GC2GS_WorldCityGridGarrisonUser _garrisonList)
		{
			garrisonList.Add(_garrisonList);
		}

	
	    public  int						GetBufSize()
		{
            // The fixed part is LONG_LEN for guildId plus INT_LEN for npcRemain. The strings are
            // sized separately through GetStringBufSize because their size depends on the text.
            int frameLen                =(															             
                			    ALBasicProtocolPack.ALProtocolCommon.LONG_LEN+
                			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN);
            frameLen					+=ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
            frameLen					+=ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
            // Space for the short count prefix that PutUnzipBuf writes before the entries.
            frameLen					+=ALBasicProtocolPack.ALProtocolCommon.SHORT_LEN;
           for(int forIdx = 0
                ;forIdx<garrisonList.Count
                ;++forIdx)
           {
               // Each entry reports its own size. With two entries, the total is the fixed part,
               // both string sizes, SHORT_LEN and the two entry sizes.
               frameLen                 +=garrisonList[forIdx].GetBufSize();
           }             
                                  
            return                      frameLen;
    	}

		public  int						GetFullPackBufSize()
		{
            // Repeats the GetBufSize computation and then adds MAIN_SUB_ORDER_LEN. A field added
            // to the layout must be counted in both methods.
            int frameLen                =(															             
                			    ALBasicProtocolPack.ALProtocolCommon.LONG_LEN+
                			    ALBasicProtocolPack.ALProtocolCommon.INT_LEN);
            frameLen					+=ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
            frameLen					+=ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
            frameLen					+=ALBasicProtocolPack.ALProtocolCommon.SHORT_LEN;
           for(int forIdx = 0
                ;forIdx<garrisonList.Count
                ;++forIdx)
           {
               frameLen                 +=garrisonList[forIdx].GetBufSize();
           }             

			frameLen					+=ALBasicProtocolPack.ALProtocolCommon.MAIN_SUB_ORDER_LEN;
			return frameLen;
		}

    
	    public  void					ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            guildId						= _buf.getLong();
            // The strings are read in the position PutUnzipBuf writes them: guildCode first, then
            // guildName.
            guildCode					= _buf.getString();
            guildName					= _buf.getString();
            npcRemain					= _buf.getInt();
            // The count prefix is read as a short. Zero or a negative value leaves the loop unrun,
            // so no entries are added.
            short garrisonListCnt			= _buf.getShort();		        
            for(int forIdx		= 0
                ;forIdx < garrisonListCnt
                ; ++forIdx)
            {
                GC2GS_WorldCityGridGarrisonUser addStruct = new GC2GS_WorldCityGridGarrisonUser();
                // Each entry consumes its own bytes from the shared buffer, which leaves the
                // position at the start of the next entry.
                addStruct.ReadUnzipBuf(_buf);
                // Entries are appended without clearing the list first. Decoding into an instance
                // that already holds entries keeps the old ones in front.
                garrisonList.Add(addStruct );
            }
		}
		public  void					PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
            _buf.putLong(guildId);
            _buf.putString(guildCode);
            _buf.putString(guildName);
            _buf.putInt(npcRemain);
            // The count travels as a short, which fits list sizes up to 32767. ReadUnzipBuf
            // depends on it to know how many entries follow.
            _buf.putShort((short)garrisonList.Count);
            for(int forIdx		= 0
                ;forIdx < garrisonList.Count
                ; ++forIdx)
            {
                garrisonList[forIdx].PutUnzipBuf(_buf);
            }
		}

		public  byte[]					makeFullPackage()
		{                                            
			// GetBufSize already includes the strings and every list entry, so this single
			// allocation covers the whole package.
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
