/*
 * Dictionary of a hero's buffs keyed by a long id, found by unique hero instance id; heroes start
 * with it empty.
 */
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using Entitas;

namespace SLGBattle
{
    [Logic, Event(false)] 
    public sealed class BuffManageComponent : IComponent
    {
        [PrimaryEntityIndex]
        public uint HeroInstanceId;
        public Dictionary<long, BuffInfo> BuffDic;
    }
}
