/*
 * Carries one long, id, under main order 10 and sub order 78. The body is those 8 bytes, written
 * and read by the UnzipBuf pair. Full packages put the order bytes 10 and 78 in front, and
 * readPackage expects the body without them.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_078_GetGuildNormalGift : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// 0 until setId or a read changes it. Any long is sent unchanged.
      /// </summary>
      private long id;
      

      public GC2GS_010_078_GetGuildNormalGift()
      {
      	id = 0L;
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 78;
      }
      
      public long getId()
      {
      	return id;
      }
      
      public void setId(long _id)
      {
      	id = _id;
      }
      
      /// <summary>
      /// 8 bytes for the long id, not counting the header.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += 8;
         return totalByteNum;
      }
      
      /// <summary>
      /// 2 + 8 = 10 bytes for a full package.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += 8;
         return totalByteNum;
      }
      
      /// <summary>
      /// Reads the next eight bytes as id. This must match the single putLong in PutUnzipBuf.
      /// </summary>
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         id = _buf.getLong();
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      	_buf.putLong(id);
      }
      
      /// <summary>
      /// Buffer of 8 + 2 bytes: the order pair first, then id.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(78);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// No-op on null. Otherwise 10 bytes are appended after the buffer's existing content.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(78);
      	PutUnzipBuf(_recBuf);
      }
      
      /// <summary>
      /// Only the 8 id bytes, with no header.
      /// </summary>
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Reading begins immediately with id, so any order bytes must already have been consumed.
      /// </summary>
      public void readPackage(byte[] _buf)
      {
      	ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
         ReadUnzipBuf(buf);
      }
      
      public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         ReadUnzipBuf(_buf);
      }

   }
}
