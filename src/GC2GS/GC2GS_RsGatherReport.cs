/*
 * Holds five Int32 values and a nested GC2GS_ItemInfo, and writes them to or reads them from an
 * ALProtocolBuf in a fixed order. The nested object encodes itself last, through its own
 * PutUnzipBuf and ReadUnzipBuf. GetBufSize gives a constant payload size that makePackage uses,
 * and makeFullPackage adds two order bytes to it. readPackage decodes a payload without those two
 * bytes.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_RsGatherReport : _IALProtocolStructure
    {
        private Int32 ver;
        private Int32 x;
        private Int32 y;
        private Int32 siteType;
        private Int32 siteLv;
        /// <summary>
        /// Created in the constructor and filled in place on read, so a reference obtained from
        /// getRsInfo sees values decoded later. setRsInfo can swap it or set it to null, and a null
        /// value makes PutUnzipBuf and ReadUnzipBuf throw.
        /// </summary>
        private GC2GS_ItemInfo rsInfo;

        public GC2GS_RsGatherReport() 
        {
            ver = 0;
            x = 0;
            y = 0;
            siteType = 0;
            siteLv = 0;
            rsInfo = new GC2GS_ItemInfo();
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getVer() { return ver; }
        public void setVer(Int32 _ver) { ver = _ver; }
        public Int32 getX() { return x; }
        public void setX(Int32 _x) { x = _x; }
        public Int32 getY() { return y; }
        public void setY(Int32 _y) { y = _y; }
        public Int32 getSiteType() { return siteType; }
        public void setSiteType(Int32 _siteType) { siteType = _siteType; }
        public Int32 getSiteLv() { return siteLv; }
        public void setSiteLv(Int32 _siteLv) { siteLv = _siteLv; }
        public GC2GS_ItemInfo getRsInfo() { return rsInfo; }
        public void setRsInfo(GC2GS_ItemInfo _rsInfo) { rsInfo = _rsInfo; }

        /// <summary>
        /// Fixed at 28: the five Int32 fields take 20 bytes, leaving 8 for rsInfo, so the total
        /// holds only while the nested encoding is exactly that size.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 28;
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 30;
            return bufSize;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            ver = (Int32)_buf.getInt();
            x = (Int32)_buf.getInt();
            y = (Int32)_buf.getInt();
            siteType = (Int32)_buf.getInt();
            siteLv = (Int32)_buf.getInt();
            // Comes after the five ints, matching the write order in PutUnzipBuf.
            rsInfo.ReadUnzipBuf(_buf);
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(ver);
            _buf.putInt(x);
            _buf.putInt(y);
            _buf.putInt(siteType);
            _buf.putInt(siteLv);
            rsInfo.PutUnzipBuf(_buf);
        }

        public byte[] makeFullPackage()
        {
            // Allocates the payload size plus 2 for the two order bytes written first; here both
            // bytes are 0.
            Int32 zippedBufSize = GetBufSize();
            Int32 fullBufSize = zippedBufSize + 2;
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(fullBufSize);
            packBuf.put(getMainOrder());
            packBuf.put(getSubOrder());
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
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
            Int32 bufSize = GetBufSize();            
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(bufSize);
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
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
