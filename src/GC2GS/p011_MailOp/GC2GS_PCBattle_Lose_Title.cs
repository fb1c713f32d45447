/*
 * Stores a target name, level and guild code and moves them in and out of an ALProtocolBuf as
 * string, int, string. The size methods predict the output, PutUnzipBuf and ReadUnzipBuf share one
 * field order, and the make and read methods wrap them for arrays or a caller's buffer. The layout
 * matches GC2GS_PCBattle_Error_Title and GC2GS_PCBattle_Win_Title.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
    public class GC2GS_PCBattle_Lose_Title : _IALProtocolStructure {
        private string targetName;

        private int targetLvl;

        private string targetGuildCode;

        public GC2GS_PCBattle_Lose_Title() {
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
        /// The 4 covers targetLvl, and each string adds ALProtocolCommon's size for it; makePackage
        /// allocates exactly this total.
        /// </summary>
        public int GetBufSize()
        {
            int length = 4;
            length += ALProtocolCommon.GetStringBufSize(this.targetName);
            length += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
            return length;
        }

        /// <summary>
        /// GetBufSize plus 2 for the two zero bytes makeFullPackage writes first.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int length = 4 + 2;
            length += ALProtocolCommon.GetStringBufSize(this.targetName);
            length += ALProtocolCommon.GetStringBufSize(this.targetGuildCode);
            return length;
        }

        /// <summary>
        /// Reading order mirrors PutUnzipBuf; reordering only one of them misreads every later
        /// field.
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
        /// Writes into the caller's buffer, which needs GetFullPackBufSize bytes free; a null
        /// buffer is ignored without error.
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
        /// Starts at the array's first byte, matching makePackage output, which has no leading
        /// bytes to skip.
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
