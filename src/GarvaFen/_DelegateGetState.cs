namespace GarvaFen
{
    /// <summary>
    /// Gives the action state a creature should be in.
    /// </summary>
    public delegate _AALBaseCharacterActionState _DelegateGetState();
}
