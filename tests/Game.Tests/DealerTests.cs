using System.Collections.Generic;
using ALBasicProtocolPack;
using GC2GS.p014_EquipOp;
using Xunit;

public class DealerTests
{
    class Recorder<T> : _AALBasicProtocolSubOrderDealer<T> where T : _IALProtocolStructure, new()
    {
        public List<T> got = new List<T>();
        protected override void _dealProtocol(_IALProtocolDealer _dealer, T _msg) { got.Add(_msg); }
    }

    // The dispatcher takes the main order byte, the main-order dealer the sub order byte, and the
    // sub-dealer registered for that sub order reads the body as its message.
    [Fact]
    public void FrameGoesToTheSubDealerOfItsSubOrder()
    {
        var forge = new Recorder<GC2GS_014_009_EquipForgeRes>();
        var cancel = new Recorder<GC2GS_014_012_EquipForgeCancelRes>();
        var main = new ALBasicProtocolMainOrderDealer(14, 16);
        main.regDealer(forge);
        main.regDealer(cancel);
        var disp = new ALBasicProtocolDispather();
        disp.RegProtocol(main);

        var msg = new GC2GS_014_009_EquipForgeRes();
        msg.setRefId(4001);
        msg.setResultCode(3);
        Assert.True(disp.DealProtocol(null, msg.makeFullPackage()));

        Assert.Empty(cancel.got);
        Assert.Single(forge.got);
        Assert.Equal(4001, forge.got[0].getRefId());
        Assert.Equal(3, forge.got[0].getResultCode());

        // no sub-dealer for 14/10, no main-order dealer for 15
        Assert.False(disp.DealProtocol(null, new byte[] { 14, 10, 0, 0, 0, 0 }));
        Assert.False(disp.DealProtocol(null, new byte[] { 15, 9, 0, 0, 0, 0 }));
        Assert.Single(forge.got);
        Assert.Empty(cancel.got);
    }
}
