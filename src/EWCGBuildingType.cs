/// <summary>
/// Three building categories with the explicit values 0, 1 and 2.
/// </summary>
public enum EWCGBuildingType {
	NormalBuilding = 0,
	SoldierBuilding = 1,
	HeroBuilding = 2
}
