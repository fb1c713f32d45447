/*
 * Encodes and decodes the message for main order 3, sub order 13: an id, a type and one nested
 * GC2GS_ItemInfo record, in that order. The nested record writes and reads itself through its own
 * PutUnzipBuf and ReadUnzipBuf, called after the two ints. The size is a fixed number and is not
 * asked of the item record.
 */
using ALBasicProtocolPack;
namespace GC2GS.p003_BldgOp
{
    public class GC2GS_003_013_SpeedApparatus : _IALProtocolStructure
    {
        private int id;
        private int type;
        /// <summary>
        /// Created in the constructor and replaceable through setItems. PutUnzipBuf and
        /// ReadUnzipBuf both call into it, so it must not be null.
        /// </summary>
        private GC2GS_ItemInfo items;
        public GC2GS_003_013_SpeedApparatus()
        {
            this.id = 0;
            this.type = 0;
            this.items = new GC2GS_ItemInfo();
        }
        public byte getMainOrder()
        {
            return 3;
        }
        public byte getSubOrder()
        {
            return 13;
        }
        public int getId()
        {
            return this.id;
        }
        public void setId(int _id)
        {
            this.id = _id;
        }
        public int getType()
        {
            return this.type;
        }
        public void setType(int _type)
        {
            this.type = _type;
        }
        public GC2GS_ItemInfo getItems()
        {
            return this.items;
        }
        public void setItems(GC2GS_ItemInfo _items)
        {
            this.items = _items;
        }
        /// <summary>
        /// 16 bytes: 8 for id and type plus 8 counted for the item record.
        /// </summary>
        public int GetBufSize()
        {
            int num = 16;
            return num;
        }
        /// <summary>
        /// The 16 body bytes plus the two order bytes.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int num = 18;
            return num;
        }
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.id = (int)_buf.getInt();
            this.type = (int)_buf.getInt();
            // Decodes into the item object already held rather than into a new one.
            this.items.ReadUnzipBuf(_buf);
        }
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(this.id);
            _buf.putInt(this.type);
            // The item record is written last, after both ints, which is the order ReadUnzipBuf
            // expects.
            this.items.PutUnzipBuf(_buf);
        }
        public byte[] makeFullPackage()
        {
            // Allocates 18 bytes, then writes 3 and 13 ahead of the body.
            int size = this.GetBufSize() + 2;
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(3);
            aLProtocolBuf.put(13);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // With a null buffer nothing is written.
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(3);
            _recBuf.put(13);
            this.PutUnzipBuf(_recBuf);
        }
        public byte[] makePackage()
        {
            int size = this.GetBufSize();
            ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
            this.PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }
        /// <summary>
        /// Expects the body alone; leading order bytes would be read as the id.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(aLProtocolBuf);
        }
        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
