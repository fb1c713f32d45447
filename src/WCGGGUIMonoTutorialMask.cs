/*
 * Serializable settings for tutorial steps: a drag target with callback names for begin, drag, end
 * and failure, pairs of condition and handler names, layout elements tagged by mask type, and
 * per-actor AI value changes.
 */
using UnityEngine;
using UnityEngine.UI;
using SLGGame;
using SLGGame.RefData;


[System.Serializable]
public class WCGGGUIMonoTutorialDragObj
{
    public RectTransform dragEndRect;
    public string dragEndFunc;
    public string dragBeginFunc;
    public string dragFunc;
    public string dragFailureFunc;
}


[System.Serializable]
public class WCGGGUIMonoTutorialStepDealCondFunc
{
    public string tutorialCondition;
    public string tutorialDealFunc;
}


[System.Serializable]
public class elementItem
{
    public TutorialMoveMaskElementType type;
    public LayoutElement element;
}

[System.Serializable]
public class WCGGGUIMonoTutorialChgAIValue
{
    public long actorId;
    public int aiId;
    public int aiValue;
}
