/*
 * Derives the sizes and distances that battle code compares from actor reference data. GetRadius
 * scales the model radius. GetAttackRange sums the attack skill's cast distance, the AtkRange
 * property and both actors' radii. GetTargetDis measures the distance between two positioned
 * entities.
 */
using SLGGame.RefData;
using TrueSync;

namespace SLGBattle
{
    public static class BattleExtensions
    {
        //Unit 层方法
        public static FP GetRadius(this ActorInstanceComponent _ac)
        {
            FP radius = _ac.ActorLvlRef.ModelScale * _ac.ActorRef.Radius * 0.01f;
            // For other actor types, ModelScale 2 and Radius 80 give 2 * 80 * 0.01 = 1.6. NORMAL
            // actors drop that value and always get 1.
            if (_ac.ActorRef.ActorType == EnumActorType.NORMAL)
                radius = 1;
            return radius;
        }

        public static FP GetAttackRange(this ActorInstanceComponent _ac, ActorInstanceComponent _targetAc)
        {
            FP atkRange = 0;

            FP targetRadius = 0f;
            FP castRange = 0;
            if (_targetAc != null)
                targetRadius = _targetAc.GetRadius();

            if (_ac.ActorLvlRef.AttackSkillId != 0)
            {
                SkillLevel skillLevel = SkillLevelTable.SkillLevelsByKey(_ac.ActorLvlRef.AttackSkillId);
                castRange = skillLevel.CastDistance;
            }

            atkRange = castRange * 0.01f + _ac.Properties.AtkRange + targetRadius + _ac.GetRadius();

            return atkRange;
        }

        public static FP GetTargetDis(this LogicEntity _ae, LogicEntity _targetAe)
        {
            FP distance = 0f;
            // Returns 0 when either entity lacks a position, which is the same value two
            // coincident entities would give.
            if (!_ae.hasPosition || !_targetAe.hasPosition)
                return distance;

            distance = TSVector.Distance(_ae.position.PosV3, _targetAe.position.PosV3);
            return distance;
        }
    }
}
