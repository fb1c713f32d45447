// Stand-in for a third-party carousel scroll view (EnhanceScrollView, global namespace), written
// from its one caller: the scene's single instance, and the item it starts centred on.
using UnityEngine;

public class EnhanceScrollView : MonoBehaviour
{
    public static EnhanceScrollView Instance { get; private set; }

    /// <summary>Index of the item shown in the centre.</summary>
    public int startCenterIndex = 0;

    void Awake() { Instance = this; }

    void OnDestroy() { if (Instance == this) Instance = null; }

    public void SetInitIndex(int index) { startCenterIndex = index; }
}
