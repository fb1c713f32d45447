namespace SLGGame
{
    public partial class CityPatrolActor
    {
        /// <summary>The walking figure; null until its model has loaded.</summary>
        private WCGActorRace actorRace;
    }
}
