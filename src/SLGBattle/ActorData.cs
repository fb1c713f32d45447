/*
 * Copies one Actor table record into a plain struct, so battle code can keep an actor's static
 * settings without going back to the table. These include attack interval, offsets, radius,
 * heights and the types it may attack. Each construction builds a new attack-type list. Because
 * List is a reference type, copies of the struct share that list.
 */
using System.Collections.Generic;
using SLGGame;
using SLGGame.RefData;
using TrueSync;

namespace SLGBattle
{
    public struct ActorData
    {
        public int Id;
        public EnumActorType ActorType;
        public float AttackInterval;
        public StructBulletPos BulletOffset;
        public StructBulletPos HitOffset;
        public int Radius;
	    public bool IgnoreCollide;
        public EnumHeroModelType ModelType;
        public float FootHeight;
        public float CenterHeight;
        public float HeadHeight;
	    public EnumHeroAttackType HeroAttackType;
        public float SilhouetteTime;
	    public List<int> AttackActorTypeList;
        public EnumArmyKindType ArmyKindtype;
        public ActorData(Actor _data)
        {
            Id = _data.Id;
            ActorType = _data.ActorType;
            AttackInterval = _data.AttackInterval;
            BulletOffset = _data.BulletOffset.Value;
            HitOffset = _data.HitOffset.Value;
            Radius = _data.Radius;
	        IgnoreCollide = _data.IgnoreCollide;
            ModelType = _data.ModelType;
            FootHeight = _data.FootHeight;
            CenterHeight = _data.CenterHeight;
            HeadHeight = _data.HeadHeight;
	        HeroAttackType = _data.HeroAttackType;
            SilhouetteTime = _data.SilhouetteTime;
            AttackActorTypeList = new List<int>();
            // Reads AttackActorTypeLength entries. Each entry is cast to sbyte before it is stored
            // as int, so only its low eight bits, read as signed, are kept.
            for (int i = 0; i < _data.AttackActorTypeLength; i++)
            {
                AttackActorTypeList.Add((sbyte)_data.AttackActorType(i));
            }
            ArmyKindtype = _data.ArmyKindtype;
        }
    }
}
