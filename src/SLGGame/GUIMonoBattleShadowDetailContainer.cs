/*
 * A container window whose entries are GUIMonoBattleShadowDetailItem instances, adding no
 * behavior.
 */
using GarvaFen;

namespace SLGGame
{
public class GUIMonoBattleShadowDetailContainer : _TALUGUIMonoContainerWnd<GUIMonoBattleShadowDetailItem>
{
}
}
