/*
 * Holds four Int32 values and moves them through an ALProtocolBuf as a fixed 16-byte payload, in
 * the order taskId, progress, finishValue, taskStage. GetBufSize drives the allocation in
 * makePackage and makeFullPackage. The full form writes two order bytes, both 0, before the
 * payload. readPackage accepts either a raw array or an existing ALProtocolBuf and decodes the
 * payload without skipping order bytes.
 */
using System;
using ALBasicProtocolPack;

namespace GC2GS
{
    public class GC2GS_TaskInfo : _IALProtocolStructure
    {
        private Int32 taskId;
        private Int32 progress;
        private Int32 finishValue;
        private Int32 taskStage;

        public GC2GS_TaskInfo() 
        {
            taskId = 0;
            progress = 0;
            finishValue = 0;
            taskStage = 0;
        }

        public byte getMainOrder() { return 0; }
        public byte getSubOrder() { return 0; }

        public Int32 getTaskId() { return taskId; }
        public void setTaskId(Int32 _taskId) { taskId = _taskId; }
        public Int32 getProgress() { return progress; }
        public void setProgress(Int32 _progress) { progress = _progress; }
        public Int32 getFinishValue() { return finishValue; }
        public void setFinishValue(Int32 _finishValue) { finishValue = _finishValue; }
        public Int32 getTaskStage() { return taskStage; }
        public void setTaskStage(Int32 _taskStage) { taskStage = _taskStage; }

        /// <summary>
        /// Four Int32 fields at 4 bytes each give 16; GetFullPackBufSize reports 18, counting the
        /// two order bytes.
        /// </summary>
        public Int32 GetBufSize()
        {
            Int32 bufSize = 16;
            return bufSize;
        }

        public Int32 GetFullPackBufSize()
        {
            Int32 bufSize = 18;
            return bufSize;
        }

        /// <summary>
        /// The field order here must equal PutUnzipBuf's; for example, exchanging the first two
        /// reads would put the encoded progress into taskId.
        /// </summary>
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            taskId = (Int32)_buf.getInt();
            progress = (Int32)_buf.getInt();
            finishValue = (Int32)_buf.getInt();
            taskStage = (Int32)_buf.getInt();
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(taskId);
            _buf.putInt(progress);
            _buf.putInt(finishValue);
            _buf.putInt(taskStage);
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

        /// <summary>
        /// Produces the payload without order bytes, which is the form readPackage expects back.
        /// </summary>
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

        /// <summary>
        /// Decodes from the caller's buffer directly, without wrapping it in a new one.
        /// </summary>
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
