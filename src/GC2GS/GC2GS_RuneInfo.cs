/*
 * Carries two Int32 values and encodes them as an 8-byte payload in an ALProtocolBuf, index first
 * and itemId second. makePackage returns that payload alone, and makeFullPackage puts the two
 * order bytes, both 0 here, in front of it. readPackage reads a bare payload back, so it expects
 * makePackage output rather than the full form.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_RuneInfo : _IALProtocolStructure
    {
        private Int32 index;
        private Int32 itemId;

        public GC2GS_RuneInfo() 
        {
            index = 0;
            itemId = 0;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getIndex() { return index; }
        public void setIndex(Int32 _index) { index = _index; }
        public Int32 getItemId() { return itemId; }
        public void setItemId(Int32 _itemId) { itemId = _itemId; }

        /// <summary>
        /// Two Int32 fields at 4 bytes each; GetFullPackBufSize adds 2 for the order bytes, giving
        /// 10.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 8;
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 10;
            return bufSize;
        }

        /// <summary>
        /// Reads in the same order that PutUnzipBuf writes; swapping either side would exchange
        /// index and itemId without any error.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            index = (Int32)_buf.getInt();
            itemId = (Int32)_buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(index);
            _buf.putInt(itemId);
        }

        public byte[] makeFullPackage()
        {
            Int32 zippedBufSize = GetBufSize();
            Int32 fullBufSize = zippedBufSize + 2;
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(fullBufSize);
            packBuf.put(getMainOrder());
            packBuf.put(getSubOrder());
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        /// <summary>
        /// Writes into a caller-supplied buffer instead of allocating one; a null buffer returns
        /// without writing anything.
        /// </summary>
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
