using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ALBasicProtocolPack;
using SLGGame;
using Xunit;

public class JoinTests
{
    // Dealers left out on purpose: the slot of 1/2 is GetMyUserInfo's; the client never sends the
    // requests that 8/2, 17/4 and the login server's 1/5 answer.
    static readonly string[] s_notJoined = {
        "WCGGSSubDealer_001_002_HeartPack", "GSSubDealer_008_002_TeamSetting",
        "GSSubDealer_017_004_AstrologySkillInfosRes", "WCGLSSubDealer_001_005_RetQueueHeadIdx" };

    // regDealer only logs a dealer whose sub order its array can't hold, and a dealer class that
    // no main dealer names is never reached: every sub-dealer of the game for server messages must
    // sit in the slot of its orders in the dispatcher the listener of that server deals with.
    [Theory]
    [InlineData(typeof(WCGGSProtocolDispather), "GC2GS", "WCGGS2GC")]
    [InlineData(typeof(WCGLSProtocolDispather), "WCGLS2GC", "WCGLS2GC")]
    public void EverySubDealerSitsInTheSlotOfItsOrders(Type _dispatherType, string _ns1, string _ns2)
    {
        var mains = (Dictionary<byte, ALBasicProtocolMainOrderDealer>)typeof(ALBasicProtocolDispather)
            .GetField("_m_dicMainDealer", BindingFlags.Instance | BindingFlags.NonPublic)
            .GetValue(Activator.CreateInstance(_dispatherType));
        FieldInfo slots = typeof(ALBasicProtocolMainOrderDealer).GetField("dealArray", BindingFlags.Instance | BindingFlags.NonPublic);

        var missing = new List<string>();
        int joined = 0;
        foreach (Type t in typeof(WCGGSProtocolDispather).Assembly.GetTypes())
        {
            if (t.IsAbstract || t.ContainsGenericParameters || !typeof(_IALBasicProtocolSubOrderInterface).IsAssignableFrom(t))
                continue;
            Type b = t.BaseType;
            while (!b.IsGenericType || b.GetGenericTypeDefinition() != typeof(_AALBasicProtocolSubOrderDealer<>))
                b = b.BaseType;
            string ns = b.GetGenericArguments()[0].Namespace ?? string.Empty;
            if (!ns.StartsWith(_ns1) && !ns.StartsWith(_ns2))
                continue;
            var sub = (_IALBasicProtocolSubOrderInterface)Activator.CreateInstance(t);
            ALBasicProtocolMainOrderDealer main;
            _IALBasicProtocolSubOrderInterface[] arr = mains.TryGetValue(sub.getMainOrder(), out main)
                ? (_IALBasicProtocolSubOrderInterface[])slots.GetValue(main) : new _IALBasicProtocolSubOrderInterface[0];
            bool there = sub.getSubOrder() < arr.Length && arr[sub.getSubOrder()] != null && arr[sub.getSubOrder()].GetType() == t;
            if (there)
                joined++;
            else if (!s_notJoined.Contains(t.Name))
                missing.Add(t.Name);
        }
        Assert.Empty(missing);
        Assert.True(joined > 0);
    }
}
