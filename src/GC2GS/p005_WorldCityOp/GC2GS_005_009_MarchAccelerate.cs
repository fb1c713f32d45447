/*
 * Encodes a march-speed-up request as an item id and a team id under main order 5, sub order 9.
 * The body is those two ints, itemId first, written by PutUnzipBuf and read back in the same order
 * by ReadUnzipBuf.
 */
namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_009_MarchAccelerate : ALBasicProtocolPack._IALProtocolStructure
    {
        private  int itemId;
        private  int teamId;

        public GC2GS_005_009_MarchAccelerate()
        {
            itemId = 0;
            teamId = 0;
        }

        public byte getMainOrder() { return 5; }
        public byte getSubOrder() { return 9; }

        public int getItemId() { return itemId; }
        public void setItemId(int _itemId) { itemId = _itemId; }
        public int getTeamId() { return teamId; }
        public void setTeamId(int _teamId) { teamId = _teamId; }

        /// <summary>
        /// Two 4-byte ints make 8; the full package with its order bytes is 10.
        /// </summary>
        public int GetBufSize()
        {
            int buf_size = 8;
            return buf_size;
        }

        public int GetFullPackBufSize()
        {
            int buf_size = 10;
            return buf_size;
        }

        /// <summary>
        /// itemId comes before teamId on the wire. Reading them the other way round would swap the
        /// two ids with no error, since both are ints.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            itemId = _buf.getInt();
            teamId = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(itemId);
            _buf.putInt(teamId);
        }

        public byte[] makeFullPackage()
        {
            int buf_size = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            _buf.put(getMainOrder());
            _buf.put(getSubOrder());
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Returns early, writing nothing, when the buffer is null.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
            {
                return;
            }
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int buf_size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate(buf_size);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        /// <summary>
        /// Parses itemId and teamId from the start of the array, which must not carry the order
        /// bytes.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf data = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf(data);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
