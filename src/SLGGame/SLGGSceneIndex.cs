/*
 * Maps a main and sub id to a scene bundle path with no file suffix, such as "scenes/gscene_5",
 * and an object name.
 */
using UnityEngine;
using SLGGame;

namespace SLGGame{
	[System.Serializable]
	public class SLGGSceneIndex : SLGGame.SLGBasicResIndexInfo{
		public SLGGSceneIndex() : base(){
		}

		public override string assetPath{
			get{ return "scenes/gscene_" + this.mainId ;}
		}
		public override string objName{
			get{ return "gscene_" + this.mainId + "_" + this.subId;}
		}
	}
}
