/*
 * Converts one ActorLvl table row into skill ids, model data and a scaled size. It also gathers
 * the trigger effects of the actor's skills into a dictionary keyed by trigger type. The
 * constructor fills the ids first, then calls GetPassiveSkills for every listed skill, followed by
 * the birth, death and anger skills, so their effects are gathered too.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using SLGGame;
using TrueSync;

namespace SLGBattle
{
	public struct ActorLvlData
	{
		public int AttackSkillId;
		public int DeathSkillId;
		public int AttackGetAngerSkillId;
		public float ModelScale;
		public int ActiveSkillId;
		public int Size;
        public int BirthSkillId;
		public Dictionary<int, List<SkillTriggerEffect>> ActorPassiveSkills;
		public StructCommonResource Model;
		public ActorLvlData(ActorLvl _data)
		{
			AttackSkillId = _data.AttackSkillId;
			DeathSkillId = _data.DeathSkillId;
			AttackGetAngerSkillId = _data.AttackGetAngerSkillId;
			// Multiplying by 0.0001 turns a stored 15000 into 1.5.
			ModelScale = _data.ModelScale * 0.0001f;
	        // Size is the converted scale rounded up, so 1.5 gives Size 2 and zero
	        // gives 0.
	        Size = (int)Math.Ceiling(ModelScale);
            // Only the first entry of the active-skill list is taken.
            ActiveSkillId = _data.ActiveSkillId(0);
			Model = _data.Model.Value;
	        BirthSkillId = _data.BirthSkillId;
            ActorPassiveSkills = new Dictionary<int, List<SkillTriggerEffect>>();
			for (var i = 0; i < _data.SkillIdListLength; i++)
            {
                GetPassiveSkills(_data.SkillIdList(i));
            }

			GetPassiveSkills(BirthSkillId);
            GetPassiveSkills(DeathSkillId);
            GetPassiveSkills(AttackGetAngerSkillId);
        }

        /// <summary>
        /// Looks up the skill level row, then each of its trigger effects, and appends each effect
        /// to the list for its TriggerType. A list is created the first time a type appears. An id
        /// of zero adds nothing, and a skill passed twice adds its effects twice.
        /// </summary>
        public void GetPassiveSkills(int _skillId)
        {
            if (_skillId != 0)
            {
                var skillLvlData = SkillLevelTable.SkillLevelsByKey(_skillId);
                for (var j = 0; j < skillLvlData.IntoSkillTriggerEffectLength; j++)
                {
                    var triggerEffect = SkillTriggerEffectTable.SkillTriggerEffectsByKey(skillLvlData.IntoSkillTriggerEffect(j));
                    int type = triggerEffect.TriggerType;
                    if (!ActorPassiveSkills.ContainsKey(type))
                    {
                        ActorPassiveSkills.Add(type, new List<SkillTriggerEffect>());
                    }
                    ActorPassiveSkills[type].Add(triggerEffect);
                }
            }
        }
    }
}
