namespace GarvaFen
{
    /// <summary>
    /// Base of the controls that drive one creature; actions, animation sessions and addition
    /// objects refer to the creature through it.
    /// </summary>
    public abstract class _AALBasicCreatureControl
    {
    }
}
