using System.Collections.Generic;
using System.IO;
using SLGGame;
using Xunit;

[Collection("UnityDataRoot")] public class ManagerTests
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

    private class Table : _IWCGLanguageSqliteInterface
    {
        public string GetLanguage(string _key) { return _key == "$Hello" ? "Bonjour" : _key; }
    }

    private class Text : TextAmendInterface
    {
        public int redraws;
        public void OnLanguageTypeChange() { redraws++; }
    }

    // TextTranslate: a key the registered table knows is translated, an unknown one is not; a
    // language change redraws the live texts and not the removed ones.
    [Fact]
    public void TextTranslateTranslatesAndRedrawsLiveTexts()
    {
        TextTranslate.instance.regTranslateObj(new Table());
        Assert.Equal("Bonjour", TextTranslate.instance.GetLanguage("$Hello"));
        Assert.Null(TextTranslate.instance.GetLanguage("#NoSuchKey"));
        var live = new Text();
        var gone = new Text();
        TextTranslate.instance.AddTextAmend(live);
        TextTranslate.instance.AddTextAmend(gone);
        TextTranslate.instance.RemoveTextAmend(gone);
        TextTranslate.instance.LanguageChange();
        Assert.Equal(1, live.redraws);
        Assert.Equal(0, gone.redraws);
        TextTranslate.instance.RemoveTextAmend(live);
    }

    // The remark data of a type not yet initialised: init's done callback runs once, when the data is
    // in (getDataObj gives it inside); for a type already initialised it runs at once.
    [Fact]
    public void RemarkInitCallsDoneOnceTheDataIsIn()
    {
        var remarks = Singleton<WCGRemarkSysMgr>.instance;
        var ready = new List<bool>();
        System.Action done = () => ready.Add(null != remarks.getDataObj(EWCGClientDataType.PVE_NEW_CHAPTER_LOCK_CLICK));
        remarks.init(EWCGClientDataType.PVE_NEW_CHAPTER_LOCK_CLICK, done);
        Assert.Equal(new[] { true }, ready);
        remarks.init(EWCGClientDataType.PVE_NEW_CHAPTER_LOCK_CLICK, done);
        Assert.Equal(new[] { true, true }, ready);
    }

    // FilterWord: after Init reads the word list, a name holding a listed word (any case) is
    // invalid and a clean one is not.
    [Fact]
    public void FilterWordFindsListedWords()
    {
        string old = UnityEngine.Application.Root;
        string root = Path.Combine(Path.GetTempPath(), "mgrtest-" + System.Guid.NewGuid().ToString("N"));
        try
        {
            UnityEngine.Application.Root = root;
            string dir = Path.Combine(UnityEngine.Application.dataPath, "Resources", "Refdata");
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "FilterWord.txt"), "badword\r\nrude\n");
            var filter = new FilterWord();
            filter.Init();
            Assert.True(filter.CheckInvaild("myBADWORDname"));
            Assert.True(filter.CheckInvaild("so rude"));
            Assert.False(filter.CheckInvaild("goodname"));
        }
        finally
        {
            UnityEngine.Application.Root = old;
            Directory.Delete(root, true);
        }
    }
}
