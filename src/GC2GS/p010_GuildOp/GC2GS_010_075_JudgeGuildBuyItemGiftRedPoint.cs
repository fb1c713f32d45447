/*
 * Message with main order 10 and sub order 75 that carries no fields, so its identity lies only in
 * the order pair. Both body methods are empty. A full package is therefore exactly the bytes 10
 * and 75, and makePackage asks for a zero-size buffer.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_075_JudgeGuildBuyItemGiftRedPoint : ALBasicProtocolPack._IALProtocolStructure
   {

      public GC2GS_010_075_JudgeGuildBuyItemGiftRedPoint()
      {
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 75;
      }
      
      /// <summary>
      /// The body is 0 bytes. Adding a field means changing this method, GetFullPackBufSize and
      /// both UnzipBuf methods at the same time, or sizes and contents will no longer match.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         return totalByteNum;
      }
      
      /// <summary>
      /// Only the header is counted, so the value is always 2.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         return totalByteNum;
      }
      
      /// <summary>
      /// Reads nothing, so the buffer position is the same after the call as before it.
      /// </summary>
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      }
      
      /// <summary>
      /// Allocates 0 + 2 bytes and fills them with the order pair alone.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(75);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Appends exactly two bytes to a non-null buffer. If the buffer is null, the call does
      /// nothing.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(75);
      	PutUnzipBuf(_recBuf);
      }
      
      /// <summary>
      /// Requests a zero-size buffer from ALProtocolBuf and writes nothing into it.
      /// </summary>
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Wraps the array but reads no bytes from it, so the array's contents do not affect this
      /// object.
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
