/*
 * Carries a list of GC2GS_PubTask entries for message 22/4, and converts it to and from
 * ALProtocolBuf bytes. The body is a 2-byte short count followed by each task's own encoding.
 * Sizing, writing and reading therefore hand each entry to GC2GS_PubTask. The full-package forms
 * put the order bytes 22 and 4 ahead of the body.
 */
using System.Collections.Generic;
using UnityEngine;
using ALBasicProtocolPack;

/// <summary>
/// 更新任务
/// </summary>
namespace GC2GS.p022_PubOp
{
    public class GC2GS_022_004_PubTaskUpdateRes : _IALProtocolStructure
    {
        /// <summary>
        /// Created empty by the constructor; addTaskList and reading only append to it.
        /// </summary>
        private List<GC2GS_PubTask> taskList;

        public GC2GS_022_004_PubTaskUpdateRes()
        {
        taskList = new List<GC2GS_PubTask>();
        }

        public byte getMainOrder()
        {
            return 22;
        }

        public byte getSubOrder()
        {
            return 4;
        }

        /// <summary>
        /// 任务列表 
        /// </summary>
        public List<GC2GS_PubTask> getTaskList()
        {
            return taskList;
        }

        public void addTaskList(GC2GS_PubTask _taskList)
        {
            taskList.Add(_taskList);
        }

        public int GetBufSize()
        {
            // The 2-byte count plus the size each task reports; two tasks of 10 bytes each would
            // give 2 + 20 = 22.
            int size = 0;
            size += 2;
            for(int i = 0;i<taskList.Count;i++)
            {
                size += taskList[i].GetBufSize();
            }
            return size;
        }

        public int GetFullPackBufSize()
        {
            // Starts from the two order bytes and then matches GetBufSize, so the same two tasks
            // give 24.
            int size = 2;
            size += 2;
            for(int i = 0;i<taskList.Count;i++)
            {
                size += taskList[i].GetBufSize();
            }
            return size;
        }

        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Each entry is built fresh and reads its own fields, so the buffer must hold complete
            // task encodings in count order. Entries are appended after any already in the list.
            short taskListCount = _buf.getShort();
            for(int i = 0;i<taskListCount;i++)
            {
                GC2GS_PubTask _taskList = new GC2GS_PubTask();
                _taskList.ReadUnzipBuf(_buf);
                this.taskList.Add(_taskList);
            }
        }

        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            // The count is cast to short, so it matches the entries written only while the list
            // holds at most 32767 tasks.
            _buf.putShort((short)taskList.Count);
            for(int i = 0;i<taskList.Count;i++)
            {
                taskList[i].PutUnzipBuf(_buf);
            }
        }

        public byte[] makeFullPackage()
        {
            // GetBufSize already covers every task, so this allocation fits the order bytes plus
            // the whole body.
            int size = GetBufSize() + 2;
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            buf.put((byte)22);
            buf.put((byte)4);
            PutUnzipBuf(buf);
            return buf.getBuf();
        }

        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // A null buffer makes this return without writing anything.
            if(_recBuf == null)
            {
                return;
            }
            _recBuf.put((byte)22);
            _recBuf.put((byte)4);
            PutUnzipBuf(_recBuf);
        }

        public byte[] makePackage()
        {
            int size = GetBufSize();
            ALProtocolBuf buf = ALProtocolBuf.allocate(size);
            PutUnzipBuf(buf);
            return buf.getBuf();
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
