using System.Collections.Generic;

namespace ALBasicProtocolPack
{
    /// <summary>
    /// Routes a received package (main order byte, sub order byte, body) to the main-order dealer
    /// registered for its main order, which routes it on by sub order.
    /// </summary>
    public class ALBasicProtocolDispather
    {
        private Dictionary<byte, ALBasicProtocolMainOrderDealer> _m_dicMainDealer = new Dictionary<byte, ALBasicProtocolMainOrderDealer>();

        /// <summary> a second dealer for the same main order replaces the first </summary>
        public void RegProtocol(ALBasicProtocolMainOrderDealer _mainDealer)
        {
            if (_mainDealer == null)
                return;
            _m_dicMainDealer[_mainDealer.getMainOrder()] = _mainDealer;
        }

        /// <summary>
        /// False when no dealer takes the package. A package cut short throws ProtocolException.
        /// </summary>
        public bool DealProtocol(_IALProtocolDealer _dealer, byte[] _msg)
        {
            if (_msg == null || _msg.Length == 0)
                return false;
            return DealProtocol(_dealer, new ALProtocolBuf(_msg));
        }

        public bool DealProtocol(_IALProtocolDealer _dealer, ALProtocolBuf _msg)
        {
            if (_msg == null)
                return false;
            byte mainOrder = _msg.get();
            ALBasicProtocolMainOrderDealer mainDealer;
            if (!_m_dicMainDealer.TryGetValue(mainOrder, out mainDealer))
                return false;
            return mainDealer.dispathProtocol(_dealer, _msg);
        }
    }
}
