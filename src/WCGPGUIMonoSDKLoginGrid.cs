using GarvaFen;

public class WCGPGUIMonoSDKLoginGridItem : _TALUGUIMonoGridItem
{
}

/// <summary>
/// Unlike the sibling windows, this declares no assetPath or objName of its own.
/// </summary>
public class WCGPGUIMonoSDKLoginGrid : _TALUGUIMonoContainerWnd<WCGPGUIMonoSDKLoginGridItem> {
}
