using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    // The field half of the partial class: the soldier places on the ship, set in the prefab.
    public partial class MarchingAirShipMono
    {
        /// <summary>
        /// One place on the ship: the anchor it stands on, the soldier shown there and the one
        /// shown when the unit's own model is missing.
        /// </summary>
        [Serializable]
        public class SoldierPlace
        {
            public GameObject ExhibitPos;
            public MarchingShowMono Soldier;
            public MarchingShowMono DefaultSoldier;
        }

        public List<SoldierPlace> SoldierList = new List<SoldierPlace>();
    }
}
