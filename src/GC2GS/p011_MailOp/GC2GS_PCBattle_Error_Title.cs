/*
 * Stores a target name, level and guild code and converts them to and from an ALProtocolBuf as a
 * string, an int and a string, in that order. GetBufSize and GetFullPackBufSize size the output.
 * PutUnzipBuf writes the fields and ReadUnzipBuf reads them back in the same order. The make and
 * read methods wrap those two for new byte arrays or for a caller's buffer.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
    public class GC2GS_PCBattle_Error_Title : _IALProtocolStructure {
        private string targetName;

        private int targetLvl;

        private string targetGuildCode;

        public GC2GS_PCBattle_Error_Title() {
            targetName = string.Empty;
            targetLvl = 0;
            targetGuildCode = string.Empty;
        }

        public byte getMainOrder() {
            return 0;
        }

        public byte getSubOrder() {
            return 0;
        }

        public string getTargetName() {
            return this.targetName;
        }
        public void setTargetName(string _targetName) {
            this.targetName = _targetName;
        }

        public int getTargetLvl() {
            return this.targetLvl;
        }
        public void setTargetLvl(int _targetLvl) {
            this.targetLvl = _targetLvl;
        }

        public string getTargetGuildCode() {
            return this.targetGuildCode;
        }
        public void setTargetGuildCode(string _targetGuildCode) {
            this.targetGuildCode = _targetGuildCode;
        }

        /// <summary>
        /// Counts 4 bytes for targetLvl plus ALProtocolCommon's size for each of the two strings;
        /// makePackage allocates exactly this many bytes.
        /// </summary>
        public int GetBufSize()
        {
            int length = 4;
            length += ALProtocolCommon.GetStringBufSize(this.targetName);
            length += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
            return length;
        }

        /// <summary>
        /// Two more than GetBufSize, matching the two zero bytes makeFullPackage writes before the
        /// fields.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int length = 4 + 2;
            length += ALProtocolCommon.GetStringBufSize(this.targetName);
            length += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
            return length;
        }

        /// <summary>
        /// Must read in PutUnzipBuf's write order, or every field after the first mismatch comes
        /// from the wrong bytes.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            this.targetName = _buf.getString();
            this.targetLvl = _buf.getInt();
            this.targetGuildCode = _buf.getString();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putString(this.targetName);
            _buf.putInt(this.targetLvl);
            _buf.putString(this.targetGuildCode);
        }

        public byte[] makeFullPackage() {
			int iBufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(iBufSize);
            buf.put(0);
            buf.put(0);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        /// <summary>
        /// Writes into the caller's buffer, which must have room for GetFullPackBufSize bytes; a
        /// null buffer makes the call do nothing.
        /// </summary>
        public void makeFullPackage(ALProtocolBuf _recBuf) {
            if (_recBuf == null)
                return;
			ALProtocolBuf buf = _recBuf;
            buf.put(0);
            buf.put(0);
			PutUnzipBuf(buf);
		}

        public byte[] makePackage() {
			int iBufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(iBufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

        /// <summary>
        /// Reads from the first byte of the array, which fits makePackage output; makeFullPackage
        /// output has two leading bytes this does not skip.
        /// </summary>
        public void readPackage(byte[] _buf) {
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

        public void readPackage(ALProtocolBuf _buf) {
			ReadUnzipBuf(_buf);
		}
    }



}
