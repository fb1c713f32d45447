/*
 * A container window holding GUIMonoPlayerStrengthPointItem entries, adding no behavior.
 */
using GarvaFen;

namespace SLGGame
{
public class GUIMonoPlayerStrengthPointContainer : _TALUGUIMonoContainerWnd<GUIMonoPlayerStrengthPointItem>
{
}
}
