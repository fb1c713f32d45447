using UnityEngine.UI;

/// <summary>
/// The serialized half of WCGPGUIMonoLoadingBk: the loading bar and its two labels.
/// </summary>
public partial class WCGPGUIMonoLoadingBk
{
    public Slider sldProgress;
    public Text txtProgress;
    public Text txtLoadingTxt;
}
