/*
 * Routes protocol messages for one main order to handlers kept by sub-order. Handlers are stored
 * in an array indexed by their sub-order byte, and dispatch reads a byte from the message to pick
 * one.
 */
using UnityEngine;
using GarvaFen;

namespace ALBasicProtocolPack
{
    public class ALBasicProtocolMainOrderDealer
    {
        private byte mainOrder = 0;
        private _IALBasicProtocolSubOrderInterface[] dealArray;

        public ALBasicProtocolMainOrderDealer(byte _mainOrder, int _protocolMaxTypeNum)
        {
            mainOrder = _mainOrder;
            // One extra slot so the maximum type number is itself a valid index, e.g. 10 gives
            // slots 0 to 10.
            dealArray = new _IALBasicProtocolSubOrderInterface[_protocolMaxTypeNum + 1];
        }

        public byte getMainOrder()
        {
            return mainOrder;
        }

        public void regDealer(_IALBasicProtocolSubOrderInterface _dealer)
        {
            if (dealArray == null)
                return;

            // A mismatch is only logged; the dealer is still stored.
            if (_dealer.getMainOrder() != mainOrder)
                Debug.LogError(mainOrder + " doesn\'t match the dealer\'s(" + _dealer.GetType() + ") main order: " + _dealer.getMainOrder() + "!");

            int idx = ALCommon.byte2int(_dealer.getSubOrder());

            // Sub-orders beyond the array are logged and dropped.
            if (idx >= dealArray.Length)
            {
                Debug.LogError(mainOrder + " Protocol dispather don\'t have " + idx + " size list to save the dealer obj!");
                return;
            }

            dealArray[idx] = _dealer;
        }

        public bool dispathProtocol(_IALProtocolDealer _dealer, ALProtocolBuf _msg)
        {
            if (_msg == null)
                return false;

            // This byte from the message is used as the sub-order index.
            byte idx = _msg.get();
            if (idx >= dealArray.Length)
                return false;

            if (dealArray[idx] != null)
            {
                dealArray[idx].dealProtocol(_dealer, _msg);
                return true;
            }
            // False also when no dealer is registered for that sub-order.
            return false;
        }
    }
}
