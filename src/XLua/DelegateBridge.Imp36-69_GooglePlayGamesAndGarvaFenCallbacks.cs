/*
 * Forwards C# callbacks into Lua. Each public method in this part of DelegateBridge calls the Lua
 * value that luaReference refers to, passes the method's own arguments, and converts a single Lua
 * result back to C# when the signature returns one. Every method runs the same steps under
 * luaEnv.luaEnvLock: push the error handler from errorFuncRef, record the stack height below it,
 * push the function, push each argument in parameter order, run lua_pcall with that handler, send
 * a non-zero status to luaEnv.ThrowExceptionFromError, then reset the stack to the recorded
 * height. The argument count given to lua_pcall must equal the number of pushes, and any result
 * must be read before the reset. Each argument goes through a translator push method chosen by its
 * parameter type, or through a direct LuaDLL push for bool, string and byte[].
 */
using System;
using System.Collections.Generic;

namespace XLua
{
    public partial class DelegateBridge : DelegateBridgeBase
    {
        
        /// <summary>
        /// Passes one UIStatus to the referenced Lua function and ignores anything it returns. The
        /// steps inside are the pattern that every void method below repeats, with only the pushes
        /// and the argument count changed.
        /// </summary>
        public void __Gen_Delegate_Imp36(GooglePlayGames.BasicApi.UIStatus p0)
        {
            // Every method of this class takes the same luaEnvLock. Two threads calling these
            // bridges on one environment therefore run one at a time and cannot interleave their
            // pushes on the shared Lua state.
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                // The error handler goes on the stack first so that its stack index can be given
                // to lua_pcall; errFunc is that index.
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                // oldTop is the stack height from before the handler was pushed. For example, with
                // 3 slots in use the handler lands at 4, oldTop is 3, the function goes to 5 and
                // the UIStatus goes to 6.
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                // Lua requires the function to sit directly below its arguments, so it is pushed
                // before any of them.
                LuaDLL.Lua.lua_getref(_L, luaReference);
                // This UIStatus uses its own translator method rather than the generic Push, as
                // every UIStatus parameter in this file does.
                translator.PushGooglePlayGamesBasicApiUIStatus(_L, p0);
                
                // One argument and zero results: Lua pops the function and its argument, and
                // lua_pcall discards any values the function returns instead of leaving them on
                // the stack.
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                // A non-zero status means the Lua call raised an error. Control then passes to
                // ThrowExceptionFromError with oldTop, the height this call started from.
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                // lua_pcall leaves the error handler in place, so this reset removes it. Without
                // the reset each call would grow the stack by one slot; in the example above the
                // stack goes back to 3.
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Same steps for one LeaderboardScoreData, which goes through the generic translator.Push.
        /// </summary>
        public void __Gen_Delegate_Imp37(GooglePlayGames.BasicApi.LeaderboardScoreData p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Calls Lua with a ResponseStatus and a List of IEvent. The whole list is passed to the
        /// generic Push, and the count of 2 given to lua_pcall shows it arrives in Lua as one
        /// argument, not one per event.
        /// </summary>
        public void __Gen_Delegate_Imp38(GooglePlayGames.BasicApi.ResponseStatus p0, System.Collections.Generic.List<GooglePlayGames.BasicApi.Events.IEvent> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiResponseStatus(_L, p0);
                translator.Push(_L, p1);
                
                // The 2 matches the two pushes above. If a parameter is added and this count is
                // not raised, lua_pcall takes an argument slot as the function to call.
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Takes a single IEvent instead of a list. Because its type is an interface, it is pushed
        /// with PushAny, the call used for every interface-typed parameter in this file.
        /// </summary>
        public void __Gen_Delegate_Imp39(GooglePlayGames.BasicApi.ResponseStatus p0, GooglePlayGames.BasicApi.Events.IEvent p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiResponseStatus(_L, p0);
                translator.PushAny(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The Invitation array is pushed whole through the generic Push. The argument count of 1
        /// shows it reaches Lua as one value, not element by element.
        /// </summary>
        public void __Gen_Delegate_Imp40(GooglePlayGames.BasicApi.Multiplayer.Invitation[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The bool goes straight through LuaDLL.lua_pushboolean, so Lua receives a plain true or
        /// false. The TurnBasedMatch follows as the second argument through the generic Push.
        /// </summary>
        public void __Gen_Delegate_Imp41(bool p0, GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                LuaDLL.Lua.lua_pushboolean(_L, p0);
                translator.Push(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Same shape as the bool-and-match method above, but the first argument is a UIStatus
        /// pushed by its dedicated method.
        /// </summary>
        public void __Gen_Delegate_Imp42(GooglePlayGames.BasicApi.UIStatus p0, GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiUIStatus(_L, p0);
                translator.Push(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The TurnBasedMatch array is passed to Lua as a single argument through the generic Push.
        /// Nothing is returned.
        /// </summary>
        public void __Gen_Delegate_Imp43(GooglePlayGames.BasicApi.Multiplayer.TurnBasedMatch[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes one AdvertisingResult through the generic Push; any Lua return values are
        /// dropped.
        /// </summary>
        public void __Gen_Delegate_Imp44(GooglePlayGames.BasicApi.Nearby.AdvertisingResult p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes one ConnectionRequest to the Lua function with the same push, call and reset
        /// steps.
        /// </summary>
        public void __Gen_Delegate_Imp45(GooglePlayGames.BasicApi.Nearby.ConnectionRequest p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes one ConnectionResponse to the Lua function with the same push, call and reset
        /// steps.
        /// </summary>
        public void __Gen_Delegate_Imp46(GooglePlayGames.BasicApi.Nearby.ConnectionResponse p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The request status goes first through its dedicated push, and the metadata interface
        /// goes second through PushAny. The Lua function receives them in that order as its first
        /// and second parameters.
        /// </summary>
        public void __Gen_Delegate_Imp47(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus p0, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(_L, p0);
                translator.PushAny(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The widest call in this file, with five arguments pushed in parameter order. Both byte
        /// arrays go through lua_pushstring, so Lua receives them as Lua strings and not through
        /// the translator.
        /// </summary>
        public void __Gen_Delegate_Imp48(GooglePlayGames.BasicApi.SavedGame.IConflictResolver p0, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata p1, byte[] p2, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata p3, byte[] p4)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushAny(_L, p0);
                translator.PushAny(_L, p1);
                LuaDLL.Lua.lua_pushstring(_L, p2);
                translator.PushAny(_L, p3);
                LuaDLL.Lua.lua_pushstring(_L, p4);
                
                // The 5 must stay equal to the number of pushes between lua_getref and here. Lua
                // numbers the arguments 1 to 5, matching p0 to p4.
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 5, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes a request status and a byte array. The bytes go through lua_pushstring, as in the
        /// five-argument method above.
        /// </summary>
        public void __Gen_Delegate_Imp49(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus p0, byte[] p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(_L, p0);
                LuaDLL.Lua.lua_pushstring(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// SelectUIStatus has its own translator push, and the metadata, being an interface, uses
        /// PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp50(GooglePlayGames.BasicApi.SavedGame.SelectUIStatus p0, GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus(_L, p0);
                translator.PushAny(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The List of metadata uses the generic Push. Single metadata parameters elsewhere in this
        /// file use PushAny instead.
        /// </summary>
        public void __Gen_Delegate_Imp51(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus p0, System.Collections.Generic.List<GooglePlayGames.BasicApi.SavedGame.ISavedGameMetadata> p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus(_L, p0);
                translator.Push(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The ResponseStatus uses its dedicated push, while the VideoCapabilities value uses the
        /// generic Push.
        /// </summary>
        public void __Gen_Delegate_Imp52(GooglePlayGames.BasicApi.ResponseStatus p0, GooglePlayGames.BasicApi.Video.VideoCapabilities p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiResponseStatus(_L, p0);
                translator.Push(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Same pairing as the method above: a dedicated push for the status and the generic Push
        /// for the VideoCaptureState.
        /// </summary>
        public void __Gen_Delegate_Imp53(GooglePlayGames.BasicApi.ResponseStatus p0, GooglePlayGames.BasicApi.Video.VideoCaptureState p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiResponseStatus(_L, p0);
                translator.Push(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes a ResponseStatus through its dedicated push, then a bool through lua_pushboolean,
        /// as two arguments.
        /// </summary>
        public void __Gen_Delegate_Imp54(GooglePlayGames.BasicApi.ResponseStatus p0, bool p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushGooglePlayGamesBasicApiResponseStatus(_L, p0);
                LuaDLL.Lua.lua_pushboolean(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The only argument has an interface type, so it goes through PushAny. Any Lua return
        /// values are discarded.
        /// </summary>
        public void __Gen_Delegate_Imp55(GooglePlayGames.BasicApi.Nearby.INearbyConnectionClient p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.PushAny(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Array parameters go through the generic Push even when their elements are interfaces;
        /// single interface values here use PushAny.
        /// </summary>
        public void __Gen_Delegate_Imp56(UnityEngine.SocialPlatforms.IAchievementDescription[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes the achievement array as one Lua argument through the generic Push.
        /// </summary>
        public void __Gen_Delegate_Imp57(UnityEngine.SocialPlatforms.IAchievement[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes the score array as one Lua argument through the generic Push.
        /// </summary>
        public void __Gen_Delegate_Imp58(UnityEngine.SocialPlatforms.IScore[] p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes the bool through lua_pushboolean first, then the ALAssetBundleObj through the
        /// generic Push.
        /// </summary>
        public void __Gen_Delegate_Imp59(bool p0, GarvaFen.ALAssetBundleObj p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                LuaDLL.Lua.lua_pushboolean(_L, p0);
                translator.Push(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The string goes straight through lua_pushstring. The DownloadErrorType that follows uses
        /// its own translator method.
        /// </summary>
        public void __Gen_Delegate_Imp60(string p0, GarvaFen.DownloadErrorType p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                LuaDLL.Lua.lua_pushstring(_L, p0);
                translator.PushGarvaFenDownloadErrorType(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes a System.Type value to Lua through the generic Push as the only argument.
        /// </summary>
        public void __Gen_Delegate_Imp61(System.Type p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes a bool through lua_pushboolean, then the PointerEventData through the generic
        /// Push.
        /// </summary>
        public void __Gen_Delegate_Imp62(bool p0, UnityEngine.EventSystems.PointerEventData p1)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                LuaDLL.Lua.lua_pushboolean(_L, p0);
                translator.Push(_L, p1);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 2, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns a value. Its lua_pcall asks for exactly one result, which
        /// sits at the top of the stack (index -1) once the call succeeds.
        /// </summary>
        public GarvaFen._AALBaseCharacterActionState __Gen_Delegate_Imp63()
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                
                // Zero arguments and one result. If the Lua function returns nothing, Lua fills
                // that slot with nil; if it returns several values, only the first is kept.
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 0, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                    
                // The result is read before lua_settop because the reset discards it. The explicit
                // cast throws InvalidCastException if GetObject returns an object of another type,
                // and a null from GetObject passes the cast unchanged.
                GarvaFen._AALBaseCharacterActionState __gen_ret = (GarvaFen._AALBaseCharacterActionState)translator.GetObject(_L, -1, typeof(GarvaFen._AALBaseCharacterActionState));
                // Cuts the stack back to oldTop, which removes both the result and the error
                // handler.
                LuaDLL.Lua.lua_settop(_L, oldTop);
                
                return __gen_ret;
            
            }
        }
        
        /// <summary>
        /// Passes one interrupt state to Lua and turns the Lua reply into a bool.
        /// </summary>
        public bool __Gen_Delegate_Imp64(GarvaFen._AALBaseInterruptState p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                    
                // lua_toboolean follows Lua truth rules, where only nil and false count as false.
                // A Lua function returning 0 makes this method return true, and one returning
                // nothing makes it return false.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(_L, -1);
                LuaDLL.Lua.lua_settop(_L, oldTop);
                
                return __gen_ret;
            
            }
        }
        
        /// <summary>
        /// Passes one Texture through the generic Push; any Lua return values are discarded.
        /// </summary>
        public void __Gen_Delegate_Imp65(UnityEngine.Texture p0)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 1, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Passes a window and two Vector2 values, each through PushUnityEngineVector2, as three
        /// arguments with no result.
        /// </summary>
        public void __Gen_Delegate_Imp66(GarvaFen.ALGUIBaseWnd p0, UnityEngine.Vector2 p1, UnityEngine.Vector2 p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                translator.PushUnityEngineVector2(_L, p1);
                translator.PushUnityEngineVector2(_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// Takes the same arguments as __Gen_Delegate_Imp68 but asks for one result and converts it
        /// with lua_toboolean. A Lua reply of nil, false or no value at all yields false.
        /// </summary>
        public bool __Gen_Delegate_Imp67(GarvaFen.ALGUIBaseWnd p0, UnityEngine.Vector2 p1, GarvaFen.EALGUIOpButtonType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                translator.PushUnityEngineVector2(_L, p1);
                translator.PushGarvaFenEALGUIOpButtonType(_L, p2);
                
                // Asks for one result here; the void method below with the same parameters passes
                // 0.
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 3, 1, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                    
                // Read at index -1 before the reset below, which would otherwise discard the
                // value.
                bool __gen_ret = LuaDLL.Lua.lua_toboolean(_L, -1);
                LuaDLL.Lua.lua_settop(_L, oldTop);
                
                return __gen_ret;
            
            }
        }
        
        /// <summary>
        /// Makes the same pushes as __Gen_Delegate_Imp67 but requests no result, so anything the
        /// Lua function returns is dropped.
        /// </summary>
        public void __Gen_Delegate_Imp68(GarvaFen.ALGUIBaseWnd p0, UnityEngine.Vector2 p1, GarvaFen.EALGUIOpButtonType p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                translator.PushUnityEngineVector2(_L, p1);
                translator.PushGarvaFenEALGUIOpButtonType(_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
        /// <summary>
        /// The two Rect values go through the generic Push, while Vector2 parameters in the methods
        /// above use their dedicated push.
        /// </summary>
        public void __Gen_Delegate_Imp69(GarvaFen.ALGUIBaseWnd p0, UnityEngine.Rect p1, UnityEngine.Rect p2)
        {
            lock (luaEnv.luaEnvLock)
            {
                var _L = luaEnv.rawL;
                int errFunc = LuaDLL.Lua.load_error_func(_L, errorFuncRef);
                int oldTop = errFunc - 1;
                var translator = luaEnv.translator;
                LuaDLL.Lua.lua_getref(_L, luaReference);
                translator.Push(_L, p0);
                translator.Push(_L, p1);
                translator.Push(_L, p2);
                
                int __gen_error = LuaDLL.Lua.lua_pcall(_L, 3, 0, errFunc);
                if(__gen_error != 0)
                    luaEnv.ThrowExceptionFromError(oldTop);
                
                LuaDLL.Lua.lua_settop(_L, oldTop);
            }
        }
        
    }
}
