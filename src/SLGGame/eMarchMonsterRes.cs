namespace SLGGame
{
    /// <summary>
    /// The result code of the march-on-a-monster answer (5-11): 0 is done, then the failures that
    /// get their own tip: no free march, the monster already dead, too few hunt tokens.
    /// </summary>
    public enum eMarchMonsterRes
    {
        Success = 0,
        MarchNotFree = 1,
        TargetMonsterDead = 2,
        MarchSpeedGemNotEnough = 3,
    }
}
