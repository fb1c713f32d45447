/*
 * Packs one GC2GS_GuildBase under main order 10 and sub order 76 and hands the whole body to that
 * object. Size, writing and reading each call into guild, so this message's layout is whatever
 * GC2GS_GuildBase writes, with the order bytes 10 and 76 in front when a full package is built.
 * Because the constructor creates a GC2GS_GuildBase, a new instance can be read into or packed
 * without calling setGuild first.
 */
namespace GC2GS.p010_GuildOp
{
   public class GC2GS_010_076_GuildPushRes : ALBasicProtocolPack._IALProtocolStructure
   {
      /// <summary>
      /// This is the only payload, and every serialization method dereferences it.
      /// </summary>
      private GC2GS_GuildBase guild;
      

      public GC2GS_010_076_GuildPushRes()
      {
      	guild = new GC2GS_GuildBase();
      	
      }
      
      public byte getMainOrder()
      {
      	return 10;
      }
      
      public byte getSubOrder()
      {
      	return 76;
      }
      
      public GC2GS_GuildBase getGuild()
      {
      	return guild;
      }
      
      /// <summary>
      /// Stores the reference as passed. With null, every size, pack and read call throws
      /// NullReferenceException, since each one calls a method on guild.
      /// </summary>
      public void setGuild(GC2GS_GuildBase _guild)
      {
      	guild = _guild;
      }
      
      /// <summary>
      /// Asks guild for its size at the time of the call, so the result matches the guild's current
      /// contents, not its contents when it was set.
      /// </summary>
      public int GetBufSize()
      {
      	int totalByteNum = 0;
         totalByteNum += guild.GetBufSize();
         return totalByteNum;
      }
      
      /// <summary>
      /// 2 order bytes plus whatever guild reports.
      /// </summary>
      public int GetFullPackBufSize()
      {
      	int totalByteNum = 2;
         totalByteNum += guild.GetBufSize();
         return totalByteNum;
      }
      
      /// <summary>
      /// Reads into the existing guild object instead of replacing it, so a reference obtained
      /// earlier from getGuild sees whatever this read sets.
      /// </summary>
      public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
         guild.ReadUnzipBuf(_buf);
      }
      
      public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
      {
      	guild.PutUnzipBuf(_buf);
      }
      
      /// <summary>
      /// Allocates guild's size plus 2 and writes the order bytes before handing the rest to guild.
      /// </summary>
      public byte[] makeFullPackage()
      {
      	int FullPackBufSize = GetBufSize() + 2;
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(FullPackBufSize);
         buf.put(10);
         buf.put(76);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// If the buffer is null, nothing is written. Otherwise the header and the guild body are
      /// appended after what the buffer already holds.
      /// </summary>
      public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
      {
      	if(null== _recBuf)
      	{
      		return;
      	}
         _recBuf.put(10);
         _recBuf.put(76);
      	PutUnzipBuf(_recBuf);
      }
      
      public byte[] makePackage()
      {
      	int BufSize = GetBufSize();
         ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(BufSize);
      	PutUnzipBuf(buf);
         return buf.getBuf();
      }
      
      /// <summary>
      /// The guild body is read from the start of the wrapped array, so it must not begin with the
      /// order bytes.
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
