using System;

namespace ALBasicProtocolPack
{
    /// <summary>
    /// Marks a sub-order dealer class with the message it deals: whether it is enabled, its main
    /// and sub order, and a version number.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ProtocolDealerAttribute : Attribute
    {
        public bool isEnable { get; private set; }
        public byte mainOrder { get; private set; }
        public byte subOrder { get; private set; }
        public int version { get; private set; }

        public ProtocolDealerAttribute(bool _isEnable, byte _mainOrder, byte _subOrder, int _version)
        {
            isEnable = _isEnable;
            mainOrder = _mainOrder;
            subOrder = _subOrder;
            version = _version;
        }
    }
}
