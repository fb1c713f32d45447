/*
 * Apparatus attribute kinds as sbyte with explicit values; zero None is the default.
 */
using System;

namespace SLGGame.RefData
{
    public enum EnumAppAttribute : sbyte
    {
        None = 0,
        Attack = 1,             //攻击
        Weight = 2,             //重量
        Attribute = 3,          //属性
        AttackSpeed = 4,        //攻击速度
    }
}
