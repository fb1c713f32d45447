/*
 * Carries the resource id and resource type for a failed gold-mine resource point scout, as a
 * fixed 12-byte payload: an 8-byte long, then a 4-byte int. PutUnzipBuf and ReadUnzipBuf share
 * that order. makePackage emits the payload alone, and makeFullPackage prefixes it with two zero
 * bytes that match getMainOrder and getSubOrder. Both readPackage overloads decode from the first
 * payload byte.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
    public class GC2GS_ScoutGoldMineResourcepoint_Fail_Title : _IALProtocolStructure
    {
        private long resourceId;
        private int resourceType;

        public GC2GS_ScoutGoldMineResourcepoint_Fail_Title()
        {
            resourceId = 0; // default value
            resourceType = 0; // default value
        }

        public byte getMainOrder()
        {
            return 0;
        }

        public byte getSubOrder()
        {
            return 0;
        }

        public long getResourceId()
        {
            return this.resourceId;
        }

        public void setResourceId(long _resourceId)
        {
            this.resourceId = _resourceId;
        }

        public int getResourceType()
        {
            return this.resourceType;
        }

        public void setResourceType(int _resourceType)
        {
            this.resourceType = _resourceType;
        }

        public int GetBufSize()
        {
            // The 8-byte long plus the 4-byte int, so this is always 12.
            int iLen = 8 + 4;
            return iLen;
        }

        public int GetFullPackBufSize()
        {
            // The same 12 bytes plus the two order bytes, giving 14.
            int iLen = 2 + 8 + 4;
            return iLen;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The long must be read first to match PutUnzipBuf. Reading the int first would
            // misplace all 12 bytes.
            this.resourceId = _buf.getLong();
            this.resourceType = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putLong(this.resourceId);
            _buf.putInt(this.resourceType);
        }

        public byte[] makeFullPackage()
        {
            int iLen = GetBufSize() + 2;
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            // The two zero header bytes make the package 14 bytes, which is what
            // GetFullPackBufSize reports.
            sendBuf.put(0);
            sendBuf.put(0);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer returns at once with nothing written. A non-null buffer grows by
            // GetFullPackBufSize bytes.
            if (_recBuf == null)
                return;
            _recBuf.put(0);
            _recBuf.put(0);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int iLen = GetBufSize();
            ALProtocolBuf sendBuf = ALProtocolBuf.allocate(iLen);
            PutUnzipBuf(sendBuf);
            return sendBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            // No header is skipped, so this decodes makePackage output. Bytes from makeFullPackage
            // would read the two zero bytes into the id.
            ALProtocolBuf readBuf = new ALProtocolBuf(_buf);
            ReadUnzipBuf(readBuf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
