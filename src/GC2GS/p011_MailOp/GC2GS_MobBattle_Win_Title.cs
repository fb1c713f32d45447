/*
 * Carries a single int, monsterId, and converts it to and from an ALProtocolBuf. makePackage
 * yields the 4 field bytes alone, and makeFullPackage puts the two order bytes, both 0, in front
 * of them.
 */
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS
{
    namespace p011_MailOp
    {
        public class GC2GS_MobBattle_Win_Title : _IALProtocolStructure
        {
	        /// <summary>
	        /// monsterId starts at 0, so an object that was never set sends 0.
	        /// </summary>
	        private int monsterId;
	
	        public GC2GS_MobBattle_Win_Title()
	        {
		        monsterId = 0;
            }

	        public byte getMainOrder() 
        	{
        		return 0;
	        }
        
	        public byte getSubOrder() 
        	{
        		return 0;
	        }

	        public int getMonsterId()
	        {
		        return monsterId;
	        }
	        public void setMonsterId(int _monsterId)
	        {
		        this.monsterId = _monsterId;
	        }

	        /// <summary>
	        /// One int gives 4. With the header, GetFullPackBufSize and makeFullPackage both come
	        /// to 6 bytes: 0, 0, then the four monsterId bytes.
	        /// </summary>
	        public int GetBufSize()
	        {
		        int totalSize = 0;
	
		        totalSize += 4;
		
		        return totalSize;
	        }

	        public int GetFullPackBufSize()
	        {
		        int totalSize = 0;
		
		        totalSize += 2;
		
		        totalSize += 4;
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Reads exactly one int, so readPackage expects a buffer that starts at monsterId,
	        /// without the header.
	        /// </summary>
	        public void ReadUnzipBuf(ALProtocolBuf _buf)
	        {
		        monsterId = _buf.getInt();
            }

	        public void PutUnzipBuf(ALProtocolBuf _buf)
	        {
		        _buf.putInt(monsterId);
            }
	
	        public byte[] makeFullPackage()
	        {
		        int bufSize = GetBufSize() + 2;
		
		        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
		
		        buf.put(getMainOrder());
		        buf.put(getSubOrder());
		
		        PutUnzipBuf(buf);
		
		        return buf.getBuf();
	        }

	        /// <summary>
	        /// A null buffer returns without writing; otherwise 6 bytes go into the caller's
	        /// buffer.
	        /// </summary>
	        public void makeFullPackage(ALProtocolBuf _recBuf)
	        {	
		        if( null==_recBuf )
		        {
			        return;
		        }
		
		        _recBuf.put(getMainOrder());
		        _recBuf.put(getSubOrder());

		        PutUnzipBuf(_recBuf);
	        }

	        public byte[] makePackage()
	        {
		        int bufSize = GetBufSize();
		
		        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

		        PutUnzipBuf(buf);
		
		        return buf.getBuf();
	        }

	        public void readPackage(byte[] _buf)
	        {
		        ALProtocolBuf buf = new ALProtocolBuf(_buf);
		
		        ReadUnzipBuf(buf);
	        }

	        public void readPackage(ALProtocolBuf _buf)
	        {	
		        ReadUnzipBuf(_buf);
	        }
        }
    }
    
}
