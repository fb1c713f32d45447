using System.Collections.Generic;
using SLGGame;
using Xunit;

public class ManagerTests
{
    // The message bus: a registered handler gets the message, once even if registered twice,
    // and no longer after it is unregistered.
    [Fact]
    public void SlgMsgSendDeliversOnlyToRegisteredHandlers()
    {
        var got = new List<object>();
        MsgCallBack handler = o => got.Add(o);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, handler);
        SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, handler);
        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NOTICE, "a");
        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ITEM_MERGE, "other");
        SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, handler);
        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_NOTICE, "b");
        Assert.Equal(new object[] { "a" }, got);
    }
}
