/*
 * Encodes a march-collection request under main order 5, sub order 3: a team id, a 64-bit resource
 * id, and the resource's x and y coordinates. PutUnzipBuf and ReadUnzipBuf handle the fields in
 * the fixed order teamId, resourceId, resourceX, resourceY. The package methods send that 20-byte
 * body with or without the two order bytes.
 */
namespace GC2GS.p005_WorldCityOp
{
    public class GC2GS_005_003_MarchCollection : ALBasicProtocolPack._IALProtocolStructure
    {
        private  int teamId;
        /// <summary>
        /// The only long field, so it takes 8 of the body's bytes where each of the others takes 4.
        /// </summary>
        private  long resourceId;
        private  int resourceX;
        private  int resourceY;

        public GC2GS_005_003_MarchCollection()
        {
            teamId = 0;
            resourceId = 0;
            resourceX = 0;
            resourceY = 0;
        }

        public byte getMainOrder() { return 5; }
        public byte getSubOrder() { return 3; }

        public int getTeamId() { return teamId; }
        public void setTeamId(int _teamId) { teamId = _teamId; }
        public long getResourceId() { return resourceId; }
        public void setResourceId(long _resourceId) { resourceId = _resourceId; }
        public int getResourceX() { return resourceX; }
        public void setResourceX(int _resourceX) { resourceX = _resourceX; }
        public int getResourceY() { return resourceY; }
        public void setResourceY(int _resourceY) { resourceY = _resourceY; }

        /// <summary>
        /// 4 + 8 + 4 + 4 = 20 bytes for teamId, resourceId, resourceX and resourceY; the full form
        /// adds 2 to make 22.
        /// </summary>
        public int GetBufSize()
        {
            int buf_size = 20;
            return buf_size;
        }

        public int GetFullPackBufSize()
        {
            int buf_size = 22;
            return buf_size;
        }

        /// <summary>
        /// Field order and widths must match PutUnzipBuf. Reading resourceId as an int, for
        /// example, would shift both coordinates by 4 bytes.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            teamId = _buf.getInt();
            resourceId = _buf.getLong();
            resourceX = _buf.getInt();
            resourceY = _buf.getInt();
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putInt(teamId);
            _buf.putLong(resourceId);
            _buf.putInt(resourceX);
            _buf.putInt(resourceY);
        }

        /// <summary>
        /// Allocates 22 bytes: the order bytes 5 and 3 followed by the 20-byte body.
        /// </summary>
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
        /// A null buffer is skipped with no write.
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
        /// The array is parsed as a body starting at teamId; order bytes are not expected.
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
