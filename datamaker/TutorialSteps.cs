// The tutorial's steps: the battle tutorial's second step (Tutorial 2), which the first (Tutorial 1, Program.cs) leads
// to once its effects have marked it done and ended it (the first step's window ui/ui_guide Win_Tutorial_1 is a
// placeholder prefab whose one step is named "conditions|effects").

namespace DataMaker
{
    public static partial class Program
    {
        private static void _tutorialSteps(string _dir)
        {
            // the second step, on the same screen (stage, UI scene and view TUTORIAL) with no condition: its window
            // Win_Tutorial_2 of the guide bundle, a blank view of one step that waits for the player
            _addRows(b => new[] { Tutorial.CreateTutorial(b, id: 2, conditionGroupObjOffset: b.CreateString(string.Empty),
                tutorialInfoOffset: b.CreateString("ui/ui_guide.unity3d:Win_Tutorial_2"),
                endNodeIdOffset: b.CreateString("TUTORIAL:TUTORIAL:TUTORIAL")) });
        }
    }
}
