/*
 * Abstract base for addition UI scenes that passes OUTGAME as their scene type to the base
 * constructor.
 */
using SLGBattle;
using UnityEngine;
using GarvaFen;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public abstract class _AWCGBasicAdditionUIScene : _AALBasicAdditionScene
    {

        protected _AWCGBasicAdditionUIScene()
        :base( _ALSceneDefine.EALSceneType.OUTGAME )
        {
        }
    }
}
