namespace ALBasicProtocolPack
{
    /// <summary>
    /// Sub-order dealer of one message type T: reads T from the rest of the frame (the main and
    /// sub order bytes already taken) and hands it to _dealProtocol. Its orders are T's orders.
    /// </summary>
    public abstract class _AALBasicProtocolSubOrderDealer<T> : _IALBasicProtocolSubOrderInterface
        where T : _IALProtocolStructure, new()
    {
        private byte _m_bMainOrder;
        private byte _m_bSubOrder;

        protected _AALBasicProtocolSubOrderDealer()
        {
            T proto = new T();
            _m_bMainOrder = proto.getMainOrder();
            _m_bSubOrder = proto.getSubOrder();
        }

        public byte getMainOrder()
        {
            return _m_bMainOrder;
        }

        public byte getSubOrder()
        {
            return _m_bSubOrder;
        }

        /// <summary> a frame too short for T throws ProtocolException before any dealing </summary>
        public void dealProtocol(_IALProtocolDealer _dealer, ALProtocolBuf _msgBuffer)
        {
            T msg = new T();
            msg.readPackage(_msgBuffer);
            _dealProtocol(_dealer, msg);
        }

        protected virtual void _dealProtocol(_IALProtocolDealer _dealer, T _msg)
        {
        }
    }
}
