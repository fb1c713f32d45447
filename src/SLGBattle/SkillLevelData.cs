namespace SLGBattle
{
    using SLGGame.RefData;

    /// <summary>
    /// The part of a SkillLevel row a cast carries with it: the row id and the action it plays
    /// ("skill" for an active skill).
    /// </summary>
    public class SkillLevelData
    {
        public int Id;
        public string ActionName;

        public SkillLevelData(SkillLevel _skillLevel)
        {
            Id = _skillLevel.Id;
            ActionName = _skillLevel.ActionName;
        }
    }
}
