/*
 * Defines WCGLSWriter_000_BasicOp, a class with no members.
 */
using ALBasicProtocolPack;


namespace SLGGame
{
    public class WCGLSWriter_000_BasicOp
    {

    }

}
