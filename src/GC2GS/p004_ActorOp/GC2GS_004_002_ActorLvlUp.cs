/*
 * Asks for an actor level-up with two ints, an actor item id and an experience amount, under
 * header bytes 4 and 2. Both size methods count 8 payload bytes, and the encode and decode methods
 * handle the two ints in the same order, actor item id first. readPackage wraps a bare payload and
 * decodes it, while makeFullPackage prefixes the two order bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS.p004_ActorOp
{
    /**
     *
     * 角色升级
     *
     */
    public class GC2GS_004_002_ActorLvlUp : _IALProtocolStructure
    {
        private int actorItemId;
        private int exp;

        public GC2GS_004_002_ActorLvlUp()
        {
            actorItemId = 0;
            exp = 0;
        }

        public byte getMainOrder()
        {
            return 4;
        }

        public byte getSubOrder()
        {
            return 2;
        }

        /**
         *
         * 获取 actorItemId
         */
        public int getActorItemId()
        {
            return actorItemId;
        }

        /**
         *
         * 设置 actorItemId
         */
        public void setActorItemId(int _actorItemId)
        {
            actorItemId = _actorItemId;
        }

        /**
         *
         * 获取 exp
         */
        public int getExp()
        {
            return exp;
        }

        /**
         *
         * 设置 exp
         */
        public void setExp(int _exp)
        {
            exp = _exp;
        }

        /// <summary>
        /// 4 bytes per int gives 8. GetFullPackBufSize returns 10.
        /// </summary>
        public int GetBufSize()
        {
            int iBuffSize = 0;
            // actorItemId
            iBuffSize += 4;

            // exp
            iBuffSize += 4;

            return iBuffSize;
        }

        public int GetFullPackBufSize()
        {
            return GetBufSize() + 2;
        }

        /// <summary>
        /// Must read actorItemId before exp, mirroring PutUnzipBuf, since only position separates
        /// the two values.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            actorItemId = _buf.getInt();
            exp = _buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(actorItemId);
            _buf.putInt(exp);
        }

        public byte[] makeFullPackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize + 2);
            recBuf.put(getMainOrder());
            recBuf.put(getSubOrder());
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        /// <summary>
        /// Writes at the buffer's current position so the package can follow other data. A null
        /// buffer returns without writing.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            if (_recBuf == null)
                return;
            _recBuf.put(getMainOrder());
            _recBuf.put(getSubOrder());
            this.PutUnzipBuf(_recBuf);
        }

        /// <summary>
        /// Produces the 8-byte payload without header bytes, which is the form readPackage(byte[])
        /// expects back.
        /// </summary>
        public byte[] makePackage()
        {
            int iBufSize = GetBufSize();
            ALProtocolBuf recBuf = ALProtocolBuf.allocate(iBufSize);
            this.PutUnzipBuf(recBuf);
            return recBuf.getBuf();
        }

        public void readPackage(byte[] _buf)
        {
            ALProtocolBuf buf = new ALProtocolBuf(_buf);
            this.ReadUnzipBuf(buf);
        }

        public void readPackage(ALProtocolBuf _buf)
        {
            this.ReadUnzipBuf(_buf);
        }
    }
}
