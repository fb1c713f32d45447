#if USE_UNI_LUA
using LuaAPI = UniLua.Lua;
using RealStatePtr = UniLua.ILuaState;
using LuaCSFunction = UniLua.CSharpFunctionDelegate;
#else
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;
#endif

using XLua;


namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SLGGameSLGTutorialEffectSpecialTypeWrap 
    {
        
        
        static LuaCSFunction castFromCallback = null;
        
        public SLGGameSLGTutorialEffectSpecialTypeWrap()
		{}
        
        public static void __Register(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			System.Type enumType = typeof(SLGGame.SLGTutorialEffectSpecialType);
			Utils.BeginObjectRegister(enumType, L, translator, 0, 0, 0, 0, -1);
			Utils.EndObjectRegister(enumType, L, translator, null, null, null, null, null);

            Utils.BeginClassRegister(typeof(SLGGame.SLGTutorialEffectSpecialType), L, null, 38, 0, 0);
            
			Utils.RegisterObject(L, translator, -4, "NONE", SLGGame.SLGTutorialEffectSpecialType.NONE);
            
			Utils.RegisterObject(L, translator, -4, "PAUSE_GAME", SLGGame.SLGTutorialEffectSpecialType.PAUSE_GAME);
            
			Utils.RegisterObject(L, translator, -4, "RECOVERY_GAME", SLGGame.SLGTutorialEffectSpecialType.RECOVERY_GAME);
            
			Utils.RegisterObject(L, translator, -4, "SHOW_MAIN_UI", SLGGame.SLGTutorialEffectSpecialType.SHOW_MAIN_UI);
            
			Utils.RegisterObject(L, translator, -4, "HIDE_MAIN_UI", SLGGame.SLGTutorialEffectSpecialType.HIDE_MAIN_UI);
            
			Utils.RegisterObject(L, translator, -4, "DISPLAY_UNLOCK", SLGGame.SLGTutorialEffectSpecialType.DISPLAY_UNLOCK);
            
			Utils.RegisterObject(L, translator, -4, "SHOW_GUIDETASK", SLGGame.SLGTutorialEffectSpecialType.SHOW_GUIDETASK);
            
			Utils.RegisterObject(L, translator, -4, "OPEN_SHOP", SLGGame.SLGTutorialEffectSpecialType.OPEN_SHOP);
            
			Utils.RegisterObject(L, translator, -4, "OPEN_MAIL", SLGGame.SLGTutorialEffectSpecialType.OPEN_MAIL);
            
			Utils.RegisterObject(L, translator, -4, "OPEN_BACKPACK_CARDSHARD", SLGGame.SLGTutorialEffectSpecialType.OPEN_BACKPACK_CARDSHARD);
            
			Utils.RegisterObject(L, translator, -4, "SHOW_STRONGER_TIP", SLGGame.SLGTutorialEffectSpecialType.SHOW_STRONGER_TIP);
            
			Utils.RegisterObject(L, translator, -4, "SHOW_DIALOG", SLGGame.SLGTutorialEffectSpecialType.SHOW_DIALOG);
            
			Utils.RegisterObject(L, translator, -4, "SHOW_RENAME", SLGGame.SLGTutorialEffectSpecialType.SHOW_RENAME);
            
			Utils.RegisterObject(L, translator, -4, "SHOW_HERO_RUNE", SLGGame.SLGTutorialEffectSpecialType.SHOW_HERO_RUNE);
            
			Utils.RegisterObject(L, translator, -4, "AUTO_NEXT", SLGGame.SLGTutorialEffectSpecialType.AUTO_NEXT);
            
			Utils.RegisterObject(L, translator, -4, "ASTROLOGY_AVALIBLE", SLGGame.SLGTutorialEffectSpecialType.ASTROLOGY_AVALIBLE);
            
			Utils.RegisterObject(L, translator, -4, "ASTROLOGY_END", SLGGame.SLGTutorialEffectSpecialType.ASTROLOGY_END);
            
			Utils.RegisterObject(L, translator, -4, "WAIT_FOR_TYPEWRITER", SLGGame.SLGTutorialEffectSpecialType.WAIT_FOR_TYPEWRITER);
            
			Utils.RegisterObject(L, translator, -4, "PLAY_FOCUS_EFFECT", SLGGame.SLGTutorialEffectSpecialType.PLAY_FOCUS_EFFECT);
            
			Utils.RegisterObject(L, translator, -4, "PLAY_UNLOCK", SLGGame.SLGTutorialEffectSpecialType.PLAY_UNLOCK);
            
			Utils.RegisterObject(L, translator, -4, "CITYMAP_CLOUD", SLGGame.SLGTutorialEffectSpecialType.CITYMAP_CLOUD);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_PLAY_VIDEO", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_PLAY_VIDEO);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_SHOW_SOLIDER", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_SHOW_SOLIDER);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_SHOW_MARCH", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_SHOW_MARCH);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_SCALE_CAMERA", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_SCALE_CAMERA);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_FILL_ENERGY", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_FILL_ENERGY);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_CLEAR_DEBUFF", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_CLEAR_DEBUFF);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_PLAY_ASTROLOGY", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_PLAY_ASTROLOGY);
            
			Utils.RegisterObject(L, translator, -4, "TUTORAIL_PLAY_CITYEFFECT", SLGGame.SLGTutorialEffectSpecialType.TUTORAIL_PLAY_CITYEFFECT);
            
			Utils.RegisterObject(L, translator, -4, "TUTORAIL_PLAY_PREPARE", SLGGame.SLGTutorialEffectSpecialType.TUTORAIL_PLAY_PREPARE);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_KILL_ALL", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_KILL_ALL);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_END_BATTLE", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_END_BATTLE);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_COMBINE_CLICK", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_COMBINE_CLICK);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_BUILDING_CREATE", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_CREATE);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_BUILDING_MOVE", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_MOVE);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_BUILDING_CREATE_FINISH", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_CREATE_FINISH);
            
			Utils.RegisterObject(L, translator, -4, "TUTORIAL_QUIT", SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_QUIT);
            
			if (castFromCallback == null)
			{
				castFromCallback = new LuaCSFunction(__CastFrom);
			}
			Utils.RegisterFunc(L, -4, "__CastFrom", castFromCallback);
			
			Utils.EndClassRegister(typeof(SLGGame.SLGTutorialEffectSpecialType), L, translator);
        }
        
		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
		{
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			LuaTypes lua_type = LuaAPI.lua_type(L, 1);
			
			if (lua_type == LuaTypes.LUA_TNUMBER)
			{
				translator.PushSLGGameSLGTutorialEffectSpecialType(L, (SLGGame.SLGTutorialEffectSpecialType)LuaAPI.xlua_tointeger(L, 1));
				return 1;
			}
            else if (lua_type == LuaTypes.LUA_TSTRING)
            {
			
			    if(LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.NONE);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "PAUSE_GAME"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.PAUSE_GAME);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "RECOVERY_GAME"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.RECOVERY_GAME);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOW_MAIN_UI"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.SHOW_MAIN_UI);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "HIDE_MAIN_UI"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.HIDE_MAIN_UI);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "DISPLAY_UNLOCK"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.DISPLAY_UNLOCK);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOW_GUIDETASK"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.SHOW_GUIDETASK);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "OPEN_SHOP"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.OPEN_SHOP);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "OPEN_MAIL"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.OPEN_MAIL);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "OPEN_BACKPACK_CARDSHARD"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.OPEN_BACKPACK_CARDSHARD);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOW_STRONGER_TIP"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.SHOW_STRONGER_TIP);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOW_DIALOG"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.SHOW_DIALOG);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOW_RENAME"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.SHOW_RENAME);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "SHOW_HERO_RUNE"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.SHOW_HERO_RUNE);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "AUTO_NEXT"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.AUTO_NEXT);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "ASTROLOGY_AVALIBLE"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.ASTROLOGY_AVALIBLE);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "ASTROLOGY_END"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.ASTROLOGY_END);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "WAIT_FOR_TYPEWRITER"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.WAIT_FOR_TYPEWRITER);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAY_FOCUS_EFFECT"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.PLAY_FOCUS_EFFECT);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "PLAY_UNLOCK"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.PLAY_UNLOCK);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "CITYMAP_CLOUD"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.CITYMAP_CLOUD);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_PLAY_VIDEO"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_PLAY_VIDEO);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_SHOW_SOLIDER"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_SHOW_SOLIDER);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_SHOW_MARCH"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_SHOW_MARCH);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_SCALE_CAMERA"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_SCALE_CAMERA);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_FILL_ENERGY"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_FILL_ENERGY);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_CLEAR_DEBUFF"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_CLEAR_DEBUFF);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_PLAY_ASTROLOGY"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_PLAY_ASTROLOGY);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORAIL_PLAY_CITYEFFECT"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORAIL_PLAY_CITYEFFECT);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORAIL_PLAY_PREPARE"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORAIL_PLAY_PREPARE);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_KILL_ALL"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_KILL_ALL);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_END_BATTLE"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_END_BATTLE);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_COMBINE_CLICK"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_COMBINE_CLICK);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_BUILDING_CREATE"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_CREATE);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_BUILDING_MOVE"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_MOVE);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_BUILDING_CREATE_FINISH"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_BUILDING_CREATE_FINISH);
			    }
            
			    else if(LuaAPI.xlua_is_eq_str(L, 1, "TUTORIAL_QUIT"))
			    {
				    translator.PushSLGGameSLGTutorialEffectSpecialType(L, SLGGame.SLGTutorialEffectSpecialType.TUTORIAL_QUIT);
			    }
                else
                {
                    return LuaAPI.luaL_error(L, "invalid string for SLGGame.SLGTutorialEffectSpecialType!");
                }
				
                return 1;
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for SLGGame.SLGTutorialEffectSpecialType! Expect number or string, got + " + lua_type);
            }
        }
	}
}
