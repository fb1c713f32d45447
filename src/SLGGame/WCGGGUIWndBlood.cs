/*
 * Serializable data holders that pair a type enum with an asset or component: a soldier id with
 * its Spine skeleton data, a blood-bar type with its bar, and a special-hurt tip type with its tip
 * object, plus a bare operation-grid type.
 */
using System;
using GarvaFen;
using SLGBattle;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The Serializable attribute lets Unity store these inside serialized fields of other objects.
    /// </summary>
    [System.Serializable]
    public class UISoilderModel
    {
        public int SoilderID;
        public Spine.Unity.SkeletonDataAsset SoilderModel;
    }

    [Serializable]
    public class WCGGGUIMonoOperationGridUI
    {
        public EWCGOperationGridType operation_grid_type;
    }
    [Serializable]
    public class WCGGGUIMonoBloodBarUI
    {
        public EWCGBloodBarType bar_type;
        public WCGGGUIMonoBloodBar monoBloodBar;
    }
    [Serializable]
    public class WCGGGUIMonoSpecialHurtTipUI
    {
        public SLGBattle.EWCGSpecialHurtTipType tip_type;
        public WCGGGUIMonoSpecialHurtTipInfo resTipObj;
    }
}
