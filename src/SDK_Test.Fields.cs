using UnityEngine;

/// <summary>
/// The serialized half of SDK_Test, the SDK test panel: its canvas, drawn through the main UI
/// camera, and the live instance.
/// </summary>
public partial class SDK_Test
{
    private static SDK_Test _m_instance;

    public Canvas canvas;
}
