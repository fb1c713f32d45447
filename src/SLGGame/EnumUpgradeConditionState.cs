namespace SLGGame
{
    /// <summary>
    /// Kind of row in an upgrade condition list, the same numbers the science rows use: 1 is a
    /// running upgrade, 2 a required building, 3 a required research, 4 a
    /// resource cost. The go-to click tells 2 and 3 apart by these numbers.
    /// </summary>
    public enum EnumUpgradeConditionState
    {
        eUgConditionUpgrading = 1,
        eUgConditionRequireBuilding = 2,
        eUgConditionRequireItem = 3,
        eUgConditionResourceItem = 4,
    }
}
