/*
 * Checks that protocol messages come back unchanged after being written to a byte frame and read
 * again. Each test fills a message, sends it through RoundTrip and compares every getter with what
 * was set. Between them the tests cover signed ints, 64-bit values, empty and non-ASCII strings,
 * lists, nested structures, floats at extreme values and truncated frames. RoundTrip reads the
 * main and sub order first, because readPackage expects the buffer to be positioned at the body.
 */
using ALBasicProtocolPack;
using GC2GS;
using GC2GS.p001_BasicOp;
using GC2GS.p009_BookmarkOp;
using GarvaFen;
using US2FS;
using Xunit;

public class ProtocolTests
{
    // Writes the full package (main, sub, body), checks its order bytes and that the size the
    // message counts is what was written, then reads the body into a fresh message.
    private static T RoundTrip<T>(T _msg) where T : _IALProtocolStructure, new()
    {
        byte[] pack = _msg.makeFullPackage();
        Assert.Equal(_msg.GetFullPackBufSize(), pack.Length);
        ALProtocolBuf buf = new ALProtocolBuf(pack);
        Assert.Equal(_msg.getMainOrder(), buf.get());
        Assert.Equal(_msg.getSubOrder(), buf.get());
        T copy = new T();
        copy.readPackage(buf);
        // If readPackage consumes more or fewer bytes than were written, this check fails even
        // when every value happened to match.
        Assert.Equal(0, buf.remaining());
        return copy;
    }

    [Fact]
    public void IntsAndStringsRoundTrip()
    {
        var m = new GC2GS_001_006_GetOtherBaseInfoRes();
        m.setResult(1);
        // This value is outside the int range, so it comes back intact only if the field travels
        // as a full 64-bit value.
        m.setUid(-9000000000L);
        // The mix of ASCII and CJK characters makes the encoded byte count differ from the char
        // count, so the size check in RoundTrip exposes a length counted in chars.
        m.setName("Lord 名前");
        m.setLevel(37);
        // An empty string checks that a zero-length field is still written and read back as empty
        // rather than being lost.
        m.setGuildCode("");
        m.setGuildName("Guild");
        var c = RoundTrip(m);
        Assert.Equal(1, c.getResult());
        Assert.Equal(-9000000000L, c.getUid());
        Assert.Equal("Lord 名前", c.getName());
        Assert.Equal(37, c.getLevel());
        Assert.Equal("", c.getGuildCode());
        Assert.Equal("Guild", c.getGuildName());
    }

    [Fact]
    public void ListsRoundTrip()
    {
        var m = new GC2GS_001_021_AccountInfo();
        m.addTypes(2);
        m.addTypes(-1);
        m.addValues("{\"id\":\"a\"}");
        m.addValues("b");
        var c = RoundTrip(m);
        Assert.Equal(new[] { 2, -1 }, c.getTypes());
        Assert.Equal(new[] { "{\"id\":\"a\"}", "b" }, c.getValues());
    }

    [Fact]
    public void NestedStructRoundTrips()
    {
        var pos = new GC2GS_PositionInfo();
        pos.setServerId(3);
        pos.setX(120);
        pos.setY(-7);
        var mark = new GC2GS_BookmarkInfo();
        mark.setBId(77L);
        mark.setPos(pos);
        mark.setName("Mine");
        mark.setType(2);
        var m = new GC2GS_009_002_BookmarkAdd();
        m.setBookmark(mark);
        var c = RoundTrip(m).getBookmark();
        Assert.Equal(77L, c.getBId());
        Assert.Equal("Mine", c.getName());
        Assert.Equal(2, c.getType());
        Assert.Equal(3, c.getPos().getServerId());
        Assert.Equal(120, c.getPos().getX());
        Assert.Equal(-7, c.getPos().getY());
    }

    [Fact]
    public void LongAndFloatRoundTrip()
    {
        var props = new US2FS_ActorProperties();
        props.setHp(1234.5f);
        props.setLevel(9);
        var m = new US2FS_ActorCreateInfo();
        // Every byte of this constant is different, so any byte-order error in writing or reading
        // the long changes the value.
        m.setActorSid(0x0123456789ABCDEFL);
        m.setBirthPosX(-3.25f);
        // float.MaxValue checks that all 32 bits of the float pass through unchanged.
        m.setBirthPosY(float.MaxValue);
        m.setOwnerID(5);
        m.setActorPropertie(props);
        var c = RoundTrip(m);
        Assert.Equal(0x0123456789ABCDEFL, c.getActorSid());
        Assert.Equal(-3.25f, c.getBirthPosX());
        Assert.Equal(float.MaxValue, c.getBirthPosY());
        Assert.Equal(5, c.getOwnerID());
        Assert.Equal(1234.5f, c.getActorPropertie().getHp());
        Assert.Equal(9, c.getActorPropertie().getLevel());
    }

    [Fact]
    public void CutFrameIsAnError()
    {
        var m = new GC2GS_001_006_GetOtherBaseInfoRes();
        m.setName("a name long enough to be cut");
        byte[] pack = m.makeFullPackage();
        // Cuts of 2, 5, 8 and so on up to one byte short of the whole frame keep both order values
        // and drop part of the body. At cut 2 the body is empty, and every one of these cuts must
        // throw rather than return a half-filled message.
        for (int cut = 2; cut < pack.Length; cut += 3)
        {
            byte[] part = new byte[cut];
            System.Array.Copy(pack, part, cut);
            ALProtocolBuf buf = new ALProtocolBuf(part);
            buf.get();
            buf.get();
            Assert.Throws<ProtocolException>(() => new GC2GS_001_006_GetOtherBaseInfoRes().readPackage(buf));
        }
    }
}
