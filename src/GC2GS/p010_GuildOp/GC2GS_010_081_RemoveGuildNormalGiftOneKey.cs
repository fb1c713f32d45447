/*
 * Message with main order 10 and sub order 81 and an empty body. The two order bytes are all it
 * sends. Its body methods neither write nor read anything.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_081_RemoveGuildNormalGiftOneKey : ALBasicProtocolPack._IALProtocolStructure
   {

      public GC2GS_010_081_RemoveGuildNormalGiftOneKey()
      {
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 81;
      }
      
      /// <summary>
      /// Body size 0. Adding a field means updating both size methods and both UnzipBuf methods
      /// together.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         return totalByteNum;
      }
      
      /// <summary>
      /// Only the 2 order bytes.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         return totalByteNum;
      }
      
      /// <summary>
      /// Empty read, so the buffer position does not move.
      /// </summary>
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      }
      
      /// <summary>
      /// The 2-byte result holds 10 and then 81.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(81);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// Null makes it return at once. Otherwise two bytes are appended.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(81);
      	PutUnzipBuf(_recBuf);
      }
      
      /// <summary>
      /// Asks for a buffer of size 0 and writes nothing into it.
      /// </summary>
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// The array is wrapped and left unread.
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
