/*
 * Turns a record made of a detail type, a monster id and an optional byte block into protocol
 * bytes, and reads it back. PutUnzipBuf and ReadUnzipBuf walk the fields in the same order.
 * GetBufSize sizes the buffer that makePackage fills. makeFullPackage writes two zero bytes ahead
 * of the same data.
 */
using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
    public class GC2GS_MarchMonsterMail : _IALProtocolStructure
    {
        //战报详情类型
        private int detailsType;
        //怪物Id
        private int monsterId;
        //战报详情结构
        private byte[] detailsStruct;

        public GC2GS_MarchMonsterMail() 
        {
            detailsType = 0;
            monsterId = 0;
            detailsStruct = null;
        }
        public byte getMainOrder() { return 0; }

        // 获取 ProtocolItem 子协议代码
        public byte getSubOrder() { return 0; }

        // 获取 detailsType 战报详情类型 的取值
        public int getDetailsType() { return detailsType; }

        // 设置 detailsType 战报详情类型 的值
        public void setDetailsType(int _detailsType) { detailsType = _detailsType; }

        // 获取 monsterId 怪物Id 的取值
        public int getMonsterId() { return monsterId; }

        // 设置 monsterId 怪物Id 的值
        public void setMonsterId(int _monsterId) { monsterId = _monsterId; }

        // 获取 detailsStruct 战报详情结构 的取值
        public byte[] getDetailsStruct() { return detailsStruct; }

        // 设置 detailsStruct 战报详情结构 的值
        public void setDetailsStruct(byte[] _detailsStruct) { detailsStruct = _detailsStruct; }

        // 获得 对象 所需Buf缓存长度
        public int GetBufSize()
        {
            // The 8 covers the two 4-byte ints. detailsStruct adds 4 bytes plus its own length,
            // with null counting as zero. For example, a 10-byte array gives 8 + 4 + 10 = 22.
            int size = 8;
            size += 4 + (detailsStruct != null ? detailsStruct.Length : 0);
            return size;
        }


        // 获得 对象 所需Buf缓存长度(包含包头)
        public int GetFullPackBufSize()
        {
            // This is the same sum plus the 2 header bytes that makeFullPackage writes before the
            // data.
            int size = 8 + 2;
            size += 4 + (detailsStruct != null ? detailsStruct.Length : 0);
            return size;
        }

        // 从 Buf 中获得 对像
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // Fields are read back by position, so this order must stay identical to PutUnzipBuf.
            detailsType = _buf.getInt();
            monsterId = _buf.getInt();
            detailsStruct = _buf.getByteBuffer();
        }

        // 将 对象 放入Buf中
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(detailsType);
            _buf.putInt(monsterId);
            _buf.putByteBuffer(detailsStruct);
        }

        // 制作完整的包
        public byte[] makeFullPackage()
        {
            // The +2 reserves room for the two header bytes put ahead of the data area.
            int _bufSize = GetBufSize() + 2;
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            // 放入包头
            _buf.put(0);
            _buf.put(0);
            // 放入数据区域
            PutUnzipBuf(_buf);
            // 最后按实际大小申请字节数组
            return _buf.getBuf();
        }

        // 制作完整的包（将包放到指定的空接收缓冲区）
        public void makeFullPackage(ALProtocolBuf _recBuf)
        {
            // With a null buffer the call does nothing and writes no bytes.
            if (_recBuf == null)
            {
                return;
            }

            // 放入包头
            _recBuf.put(0);
            _recBuf.put(0);
            // 放入数据区域
            PutUnzipBuf(_recBuf);
        }

        // 制作数据区包（没有包头结构）
        public byte[] makePackage()
        {
            // There is no header here, so the buffer is sized to the data area alone.
            int _bufSize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(byte[] _buf)
        {
            // Reading starts at the first byte, so the input must hold only the data area with no
            // header bytes.
            ALProtocolBuf _buffer = new ALProtocolBuf(_buf);
            ReadUnzipBuf(_buffer);
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
