/*
 * Routes LS-to-client messages to dealers; the constructor registers the 000 BasicOp and 001
 * LoginOp main dealers.
 */
using UnityEngine;

using ALBasicProtocolPack;

namespace SLGGame
{
    // ls -> c
    public class WCGLSProtocolDispather : ALBasicProtocolDispather
    {
        
        public WCGLSProtocolDispather()
        {
            RegProtocol(new WCGLSMainDealer_000_BasicOp());
            RegProtocol(new WCGLSMainDealer_001_LoginOp());
        }
    }
}
