/*
 * Describes a message with no fields. Its payload is empty, and a full package is only the two
 * order bytes, both 0.
 */
using ALBasicProtocolPack;
using GC2GS;

namespace GC2GS
{
    namespace p011_MailOp
    {
        public class GC2GS_MobBattle_None_Title : _IALProtocolStructure
        {



        public GC2GS_MobBattle_None_Title()
	        {

            }

	        public byte getMainOrder() 
        	{
        		return 0;
	        }
        
	        public byte getSubOrder() 
        	{
        		return 0;
	        }

	        /// <summary>
	        /// With no fields the size is 0, so makePackage allocates an empty buffer and
	        /// GetFullPackBufSize reports 2 for the header alone.
	        /// </summary>
	        public int GetBufSize()
	        {
		        int totalSize = 0;
	
		        return totalSize;
	        }

	        public int GetFullPackBufSize()
	        {
		        int totalSize = 0;
		
		        totalSize += 2;
		
		        return totalSize;
	        }

	        /// <summary>
	        /// Reads nothing, so readPackage consumes no bytes from whatever buffer it is given.
	        /// </summary>
	        public void ReadUnzipBuf(ALProtocolBuf _buf)
	        {
            }

	        public void PutUnzipBuf(ALProtocolBuf _buf)
	        {
            }
	
	        /// <summary>
	        /// Allocates 0 + 2 bytes and fills them with the main and sub order bytes; PutUnzipBuf
	        /// adds nothing.
	        /// </summary>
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
	        /// A null buffer returns without writing; otherwise only the two header bytes are
	        /// added.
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
