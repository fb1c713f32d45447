// The tutorial's steps, settings, notices, the debug panel: no rows yet.

namespace DataMaker
{
    public static partial class Program
    {
        private static void _tutorialSteps(string _dir)
        {
        }
    }
}
