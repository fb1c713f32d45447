/*
 * Holds five Int32 values and serializes them as a fixed 20-byte ALProtocolBuf payload in
 * declaration order, actorId through soldierStrengthenLv. makePackage emits that payload alone.
 * makeFullPackage puts in front of it the two order bytes returned by getMainOrder and
 * getSubOrder. readPackage decodes a payload that starts directly at actorId.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_TeamActorInfo : _IALProtocolStructure
    {
        private Int32 actorId;
        private Int32 index;
        private Int32 type;
        private Int32 quanity;
        private Int32 soldierStrengthenLv;

        public GC2GS_TeamActorInfo() 
        {
            actorId = 0;
            index = 0;
            type = 0;
            quanity = 0;
            soldierStrengthenLv = 0;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getActorId() { return actorId; }
        public void setActorId(Int32 _actorId) { actorId = _actorId; }
        public Int32 getIndex() { return index; }
        public void setIndex(Int32 _index) { index = _index; }
        public Int32 getType() { return type; }
        public void setType(Int32 _type) { type = _type; }
        public Int32 getQuanity() { return quanity; }
        public void setQuanity(Int32 _quanity) { quanity = _quanity; }
        public Int32 getSoldierStrengthenLv() { return soldierStrengthenLv; }
        public void setSoldierStrengthenLv(Int32 _soldierStrengthenLv) { soldierStrengthenLv = _soldierStrengthenLv; }

        /// <summary>
        /// Five Int32 fields at 4 bytes each: 5 × 4 = 20. Adding a field means raising this
        /// constant and the 22 in GetFullPackBufSize together; otherwise the sizes they report no
        /// longer match what PutUnzipBuf writes.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 20;
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 22;
            return bufSize;
        }

        /// <summary>
        /// Reads the five ints in the order PutUnzipBuf writes them, so the two methods must change
        /// together.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            actorId = (Int32)_buf.getInt();
            index = (Int32)_buf.getInt();
            type = (Int32)_buf.getInt();
            quanity = (Int32)_buf.getInt();
            soldierStrengthenLv = (Int32)_buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(actorId);
            _buf.putInt(index);
            _buf.putInt(type);
            _buf.putInt(quanity);
            _buf.putInt(soldierStrengthenLv);
        }

        public byte[] makeFullPackage()
        {
            // A payload of 20 plus 2 order bytes gives a 22-byte buffer.
            Int32 zippedBufSize = GetBufSize();
            Int32 fullBufSize = zippedBufSize + 2;
            ALProtocolBuf packBuf = ALProtocolBuf.allocate(fullBufSize);
            packBuf.put(getMainOrder());
            packBuf.put(getSubOrder());
            PutUnzipBuf(packBuf);
            return packBuf.getBuf();
        }

        /// <summary>
        /// Writes into a buffer that the caller owns and sized; a null buffer is skipped silently,
        /// so the caller gets no signal that nothing was written.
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
