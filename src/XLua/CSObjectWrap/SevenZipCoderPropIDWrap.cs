using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    /// <summary>
    /// Registers SevenZip.CoderPropID for Lua: fifteen named constants and a __CastFrom converter
    /// go into the class table of the given state. __Register has to run before scripts in that
    /// state can read the constants or call the converter. __CastFrom checks only its first
    /// argument. It casts numbers directly, compares strings against the fifteen names in order,
    /// and raises a Lua error for a name or type it does not recognize. A single delegate, cached
    /// in a static field, backs __CastFrom for every state.
    /// </summary>
    public class SevenZipCoderPropIDWrap
    {
        /// <summary>
        /// Kept after the first registration so every Lua state shares one delegate, which also
        /// keeps it from being collected while native code may call it.
        /// </summary>
        static XLua.LuaDLL.lua_CSFunction castFromFunction;
        public SevenZipCoderPropIDWrap()
        {
        }

        public static void __Register(System.IntPtr L)
        {
            // Each Lua state has its own translator, so it is looked up from L on every call
            // rather than cached.
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Zero counts and null callbacks mean no instance members are exposed for CoderPropID
            // values.
            Utils.BeginObjectRegister(typeof(SevenZip.CoderPropID), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(SevenZip.CoderPropID), L, translator, null, null, null, null, null);
            // The count 16 is the fifteen constants below plus __CastFrom; keep it in step if
            // constants are added or removed.
            Utils.BeginClassRegister(typeof(SevenZip.CoderPropID), L, null, 16, 0, 0);
            // Each constant is written into the class table at slot -4 under its C# name, so Lua
            // can read it as a field.
            Utils.RegisterObject(L, translator, -4, "DefaultProp", SevenZip.CoderPropID.DefaultProp);
            Utils.RegisterObject(L, translator, -4, "DictionarySize", SevenZip.CoderPropID.DictionarySize);
            Utils.RegisterObject(L, translator, -4, "UsedMemorySize", SevenZip.CoderPropID.UsedMemorySize);
            Utils.RegisterObject(L, translator, -4, "Order", SevenZip.CoderPropID.Order);
            Utils.RegisterObject(L, translator, -4, "BlockSize", SevenZip.CoderPropID.BlockSize);
            Utils.RegisterObject(L, translator, -4, "PosStateBits", SevenZip.CoderPropID.PosStateBits);
            Utils.RegisterObject(L, translator, -4, "LitContextBits", SevenZip.CoderPropID.LitContextBits);
            Utils.RegisterObject(L, translator, -4, "LitPosBits", SevenZip.CoderPropID.LitPosBits);
            Utils.RegisterObject(L, translator, -4, "NumFastBytes", SevenZip.CoderPropID.NumFastBytes);
            Utils.RegisterObject(L, translator, -4, "MatchFinder", SevenZip.CoderPropID.MatchFinder);
            Utils.RegisterObject(L, translator, -4, "MatchFinderCycles", SevenZip.CoderPropID.MatchFinderCycles);
            Utils.RegisterObject(L, translator, -4, "NumPasses", SevenZip.CoderPropID.NumPasses);
            Utils.RegisterObject(L, translator, -4, "Algorithm", SevenZip.CoderPropID.Algorithm);
            Utils.RegisterObject(L, translator, -4, "NumThreads", SevenZip.CoderPropID.NumThreads);
            Utils.RegisterObject(L, translator, -4, "EndMarker", SevenZip.CoderPropID.EndMarker);
            System.IntPtr __funcptr = L; 
            int __slot = -4; 
            string __name = "__CastFrom"; 
            // Only the first registration creates the delegate; later ones reuse the cached
            // instance.
            if (castFromFunction == null)  
            {
               castFromFunction = new XLua.LuaDLL.lua_CSFunction(__CastFrom);
            }
            // __CastFrom goes into the same table as the constants, so Lua finds it by name next
            // to them.
            Utils.RegisterFunc(__funcptr, __slot, __name, castFromFunction);
            Utils.EndClassRegister(typeof(SevenZip.CoderPropID), L, translator);
        }

        /// <summary>
        /// The attribute is needed so native Lua can call this static method under ahead-of-time
        /// compilation.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CastFrom(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaDLL.Lua.lua_type(L, 1);
            // Only argument 1 is read; any further arguments are ignored.
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so a number outside the named constants
                // still yields a CoderPropID holding that number.
                translator.PushSevenZipCoderPropID(L, (SevenZip.CoderPropID)LuaAPI.xlua_tointeger(L, 1));
            }
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
                // The fifteen tests run in order until one matches. Each compares the whole
                // string, case included, so "MatchFinder" never matches "MatchFinderCycles" or the
                // reverse.
                if(LuaAPI.xlua_is_eq_str(L, 1, "DefaultProp"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.DefaultProp);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DictionarySize"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.DictionarySize);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UsedMemorySize"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.UsedMemorySize);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Order"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.Order);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BlockSize"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.BlockSize);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PosStateBits"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.PosStateBits);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LitContextBits"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.LitContextBits);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LitPosBits"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.LitPosBits);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NumFastBytes"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.NumFastBytes);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MatchFinder"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.MatchFinder);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "MatchFinderCycles"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.MatchFinderCycles);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NumPasses"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.NumPasses);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Algorithm"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.Algorithm);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "NumThreads"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.NumThreads);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EndMarker"))
                {
                    translator.PushSevenZipCoderPropID(L, SevenZip.CoderPropID.EndMarker);
                }
                else
                {
                    // A string that is not one of the fifteen names raises a Lua error instead of
                    // returning a default.
                    return LuaAPI.luaL_error(L, "invalid string for SevenZip.CoderPropID!");
                }
            }
            else
            {
               // Nil, booleans, tables and userdata all end here; the message names the Lua type,
               // for example LUA_TBOOLEAN.
               return LuaAPI.luaL_error(L, "invalid lua type for SevenZip.CoderPropID! Expect number or string, got + " + lua_type);
            }
            
            // Tells Lua that one value, the converted CoderPropID, was pushed.
            return 1;
        }
    }
}
