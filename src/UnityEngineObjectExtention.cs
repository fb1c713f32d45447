/*
 * Gives Lua a null test that uses Unity's overloaded ==, which also treats destroyed objects as
 * null.
 */
using System;
using XLua;
using UnityEngine;

[ReflectionUse, LuaCallCSharp(GenFlag.No)]
public static class UnityEngineObjectExtention
{
    public static bool IsNull(this UnityEngine.Object o)
    {
        return o == null;
    }
}
