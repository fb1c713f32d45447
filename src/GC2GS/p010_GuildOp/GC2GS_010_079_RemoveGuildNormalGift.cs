/*
 * Request under main order 10 and sub order 79 that carries a single long, id. Its 8-byte body is
 * defined by the UnzipBuf pair. makeFullPackage adds the bytes 10 and 79 in front, while
 * makePackage and readPackage deal with the bare body.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_079_RemoveGuildNormalGift : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// Starts at 0L. setId stores whatever long it receives.
      /// </summary>
      private long id;
      

      public GC2GS_010_079_RemoveGuildNormalGift()
      {
      	id = 0L;
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 79;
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
      /// 8 bytes for id; the order pair is excluded.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += 8;
         return totalByteNum;
      }
      
      /// <summary>
      /// 10 in total: 2 order bytes and 8 for id.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += 8;
         return totalByteNum;
      }
      
      /// <summary>
      /// Takes eight bytes as id. Adding a field here requires a matching write and size change.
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
      /// Writes 10 and 79 first so the receiver can tell which message follows, then the 8-byte id.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(79);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// With a non-null buffer, appends 10 bytes. With null, it returns silently.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(79);
      	PutUnzipBuf(_recBuf);
      }
      
      /// <summary>
      /// Creates an 8-byte body without order bytes.
      /// </summary>
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// The id is read at once, so the array must not start with the order pair.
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
