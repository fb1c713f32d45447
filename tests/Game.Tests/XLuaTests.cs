using System;
using SLGGame.RefData;
using XLua;
using XLua.CSObjectWrap;
using Xunit;

[Collection("UnityDataRoot")] public class XLuaTests
{
    static XLuaTests()
    {
        // what XLua_Gen_Initer_Register__ does for this enum (its file still waits for other parts);
        // the enum's pusher comes from the generated ObjectTranslator_AddInitializers
        LuaEnv.AddIniter((env, translator) =>
            translator.DelayWrapLoader(typeof(EnumBuildingType), SLGGameRefDataEnumBuildingTypeWrap.__Register));
    }

    // Lua reads an enum of the game through its generated wrapper and calls the wrapper's
    // __CastFrom; the values come back to C# as the enum, one cached value each (the generated
    // pusher).
    [Fact]
    public void LuaUsesGeneratedEnumWrapper()
    {
        using (var env = new LuaEnv())
        {
            object[] r = env.DoString(@"
                local T = CS.SLGGame.RefData.EnumBuildingType
                return T.Farm, T.__CastFrom(" + (int)EnumBuildingType.Hospital + @"), rawequal(T.__CastFrom('Farm'), T.Farm)");
            Assert.Equal(EnumBuildingType.Farm, r[0]);
            Assert.Equal(EnumBuildingType.Hospital, r[1]);
            Assert.Equal(true, r[2]);
        }
    }

    // C# calls Lua functions through delegates (a generated bridge method where one fits) and a
    // table; a Lua error surfaces as an exception.
    [Fact]
    public void CSharpCallsLuaAndLuaErrorsThrow()
    {
        using (var env = new LuaEnv())
        {
            env.AddLoader((ref string path) => path == "calc" ? System.Text.Encoding.UTF8.GetBytes("return { scale = 10 }") : null);
            env.DoString("local calc = require 'calc' function combine(a, b) return a * calc.scale + b end function fail() error('broken') end");
            var combine = env.Global.Get<Func<double, double, double>>("combine");
            Assert.Equal(32.0, combine(3, 2));
            // a delegate whose signature a generated bridge method has is bound to that method
            env.DoString("function describe(a, b, c) return a .. b .. c end");
            var describe = env.Global.Get<Func<object, object, object, string>>("describe");
            Assert.StartsWith("__Gen_Delegate_Imp", describe.Method.Name);
            Assert.Equal("x12", describe("x", 1, 2));
            var t = env.NewTable();
            t.Set("n", 7);
            env.Global.Set("t", t);
            Assert.Equal(17L, Convert.ToInt64(env.DoString("return combine(1, t.n)")[0]));
            var fail = env.Global.Get<Action>("fail");
            var e = Assert.Throws<LuaException>(() => fail());
            Assert.Contains("broken", e.Message);
            Assert.Throws<LuaException>(() => env.DoString("local x = nil; return x.y"));
        }
    }

    // With isLuaLoadAB off, the game's loader (LuaMainMono.LuaInit's) reads a module from the loose
    // scripts under Data/luaScripts ("ui.probe" -> luaScripts/ui/probe.lua), not from the bundle.
    [Fact]
    public void LuaLoaderReadsLooseScriptsWhenNotLoadingFromTheBundle()
    {
        string oldRoot = UnityEngine.Application.Root;
        GarvaFen.ALSOGlobalSetting oldSetting = GarvaFen.ALSOGlobalSetting.Instance;
        string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "lua-" + Guid.NewGuid().ToString("N"));
        try
        {
            UnityEngine.Application.Root = root;
            string dir = System.IO.Path.Combine(UnityEngine.Application.dataPath, "luaScripts", "ui");
            System.IO.Directory.CreateDirectory(dir);
            System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "probe.lua"), "return 'loose'");
            GarvaFen.ALSOGlobalSetting.Instance = UnityEngine.ScriptableObject.CreateInstance<GarvaFen.ALSOGlobalSetting>();
            GarvaFen.ALSOGlobalSetting.Instance.isLuaLoadAB = false;
            using (var env = new LuaEnv())
            {
                env.AddLoader(new SLGGame.Lua.SlgLuaLoader());
                Assert.Equal("loose", env.DoString("return require 'ui.probe'")[0]);
            }
        }
        finally
        {
            GarvaFen.ALSOGlobalSetting.Instance = oldSetting;
            UnityEngine.Application.Root = oldRoot;
            System.IO.Directory.Delete(root, true);
        }
    }
}
