using ALBasicProtocolPack;
namespace GC2GS.p011_MailOp
{
    /// <summary>
    /// Battle report for an attack on a city. It has only fixed-size fields, so its size never
    /// varies.
    /// </summary>
    public class GC2GS_MarchCityMail : _IALProtocolStructure
    {
        //战报详情类型
        private int detailsType;
        //城市Id
        private int cityId;
        //等级
        private int level;
        //GridIndex
        private int gridIndex;

        public GC2GS_MarchCityMail() 
        {
            detailsType = 0;
            cityId = 0;
            level = 0;
            gridIndex = 0;
        }
        /// <summary>
        /// Both order bytes are 0, the same values written as the header by makeFullPackage.
        /// </summary>
        public byte getMainOrder() { return 0; }

        // 获取 ProtocolItem 子协议代码
        public byte getSubOrder() { return 0; }

        // 获取 detailsType 战报详情类型 的取值
        public int getDetailsType() { return detailsType; }

        // 设置 detailsType 战报详情类型 的值
        public void setDetailsType(int _detailsType) { detailsType = _detailsType; }

        // 获取 cityId 城市Id 的取值
        public int getCityId() { return cityId; }

        // 设置 cityId 城市Id 的值
        public void setCityId(int _cityId) { cityId = _cityId; }

        // 获取 level 等级 的取值
        public int getLevel() { return level; }

        // 设置 level 等级 的值
        public void setLevel(int _level) { level = _level; }

        // 获取 gridIndex GridIndex 的取值
        public int getGridIndex() { return gridIndex; }

        // 设置 gridIndex GridIndex 的值
        public void setGridIndex(int _gridIndex) { gridIndex = _gridIndex; }

        // 获得 对象 所需Buf缓存长度
        public int GetBufSize()
        {
            // Four ints at 4 bytes each give 16. Update this if a field is added.
            int size = 16;
            return size;
        }


        // 获得 对象 所需Buf缓存长度(包含包头)
        public int GetFullPackBufSize()
        {
            // The 16 body bytes plus the 2 header bytes give 18.
            int size = 16 + 2;
            return size;
        }

        // 从 Buf 中获得 对像
        public void ReadUnzipBuf(ALProtocolBuf _buf)
        {
            // The order is detailsType, cityId, level, gridIndex, and it must match PutUnzipBuf.
            detailsType = _buf.getInt();
            cityId = _buf.getInt();
            level = _buf.getInt();
            gridIndex = _buf.getInt();
        }

        // 将 对象 放入Buf中
        public void PutUnzipBuf(ALProtocolBuf _buf)
        {
            _buf.putInt(detailsType);
            _buf.putInt(cityId);
            _buf.putInt(level);
            _buf.putInt(gridIndex);
        }

        // 制作完整的包
        public byte[] makeFullPackage()
        {
            // 16 + 2 = 18 bytes including the header.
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
            // Nothing is written when no buffer is given.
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
            int _bufSize = GetBufSize();
            ALProtocolBuf _buf = ALProtocolBuf.allocate(_bufSize);
            PutUnzipBuf(_buf);
            return _buf.getBuf();
        }

        // 读取数据区包（没有包头结构）
        public void readPackage(byte[] _buf)
        {
            // The array must hold exactly the 16-byte body, with no header in front.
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
