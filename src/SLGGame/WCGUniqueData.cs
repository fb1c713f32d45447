/*
 * Defines reference-data records for function unlocks and for tutorials, along with the ref sets
 * that load them. All three ref sets use the same asset bundle path and differ only in object
 * name. WCGTutorialNodeID names a place in the UI by stage, scene and view. It is compared by
 * value through ==, Equals and GetHashCode, and readNode parses it from colon-separated text. Each
 * record exposes its key as _refId. The unlock record's key comes from its enum type, and the
 * other records use their id field.
 */
namespace SLGGame {
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    [Serializable]
    public class WCGFunctionUnlockRefObj : _IALBasicRefObj {
        public EWCGFunctionType type;
        public WCGTutorialConditionGroupObj condition_group_obj;
        public string unlock_tip;

        /// <summary>
        /// The key is the numeric value of the function type enum.
        /// </summary>
        public long _refId {
            get {
                return (long) this.type;
            }
        }
    }

    public class WCGSOFunctionUnlockRefSet : _TALSOBasicRefSet<WCGFunctionUnlockRefObj> {
        /// <summary>
        /// The path is shared with the other two ref sets in this file; only objName tells them
        /// apart.
        /// </summary>
        public static string assetPath {
            get {
                return "refdata/game_refdata.unity3d";
            }
        }

        public static string objName {
            get {
                return "unlock";
            }
        }
    }

    [Serializable]
    public class WCGTutorialNodeID {
        public SLGStageType eStageType;
        public SLGUISceneType eSceneType;
        public SLGUIViewType eViewType;

        public WCGTutorialNodeID() {
        }

        public WCGTutorialNodeID(SLGStageType _stageType, SLGUISceneType _sceneType, SLGUIViewType _viewType) {
            this.eStageType = _stageType;
            this.eSceneType = _sceneType;
            this.eViewType = _viewType;
        }

        /// <summary>
        /// Two references to the same object, including two nulls, are equal. If exactly one side
        /// is null the result is false. Otherwise all three enum fields must match.
        /// </summary>
        public static bool operator ==(WCGTutorialNodeID a, WCGTutorialNodeID b) {
            if (object.ReferenceEquals(a, b)) {
                return true;
            }
            if ((((object) a == null) || ((object) b == null)) || (((a.eStageType != b.eStageType) || (a.eSceneType != b.eSceneType)) || (a.eViewType != b.eViewType))) {
                return false;
            }
            return true;
        }

        public static bool operator !=(WCGTutorialNodeID a, WCGTutorialNodeID b) {
            return !(a == b);
        }

        /// <summary>
        /// This compares the same three fields as ==, but returns false for null or for objects of
        /// another type.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj is WCGTutorialNodeID) {
                WCGTutorialNodeID zid = obj as WCGTutorialNodeID;
                if ((zid.eStageType != this.eStageType) || (zid.eSceneType != this.eSceneType) || (zid.eViewType != this.eViewType)) {
                    return false;
                }
                return true;
            }
            return false;
        }

        public override int GetHashCode() {
            // The hash XORs the three enum hashes, so nodes that are equal by value always hash
            // the same.
            return ((this.eStageType.GetHashCode() ^ this.eSceneType.GetHashCode()) ^ this.eViewType.GetHashCode());
        }

        public override string ToString() {
            return string.Format("stage: {0},  scene： {1},  view :  {2}", this.eStageType, this.eSceneType, this.eViewType);
        }

        /// <summary>
        /// The text is split on ':' and needs at least three parts; any parts after the third are
        /// ignored. Names are parsed without regard to case. An unknown name makes Enum.Parse
        /// throw, which is caught and turned into null. Text with fewer than three parts, such as
        /// "a:b", also returns null.
        /// </summary>
        public static WCGTutorialNodeID readNode(string _str) {
            string[] strArray = _str.Split(new char[] { ':' });
            if (strArray.Length >= 3) {
                try {
                    return new WCGTutorialNodeID { eStageType = (SLGStageType) Enum.Parse(typeof(SLGStageType), strArray[0], true), eSceneType = (SLGUISceneType) Enum.Parse(typeof(SLGUISceneType), strArray[1], true), eViewType = (SLGUIViewType) Enum.Parse(typeof(SLGUIViewType), strArray[2], true) };
                } catch (Exception) {
                    return null;
                }
            }
            return null;
        }
    }

    [Serializable]
    public class WCGTutoriaEdgeRef : _IALBasicRefObj {
        public long id;
        public WCGTutorialNodeID start_node_id;
        public WCGTutorialNodeID end_node_id;
        public WCGBattleTutorialLevelInfo tutorial_info;
        public string detailPath;
        public string clickEvent;

        public long _refId {
            get {
                return this.id;
            }
        }
    }

    public class WCGSOOCTutorialEdgeRefSet : _TALSOBasicRefSet<WCGTutoriaEdgeRef> {
        public static string assetPath {
            get {
                return "refdata/game_refdata.unity3d";
            }
        }

        public static string objName {
            get {
                return "tutorial_edge";
            }
        }
    }

    [Serializable]
    public class WCGOutCombatTutorialRef : _IALBasicRefObj {
        public long id;
        public WCGTutorialConditionGroupObj condition_group_obj;
        public WCGBattleTutorialLevelInfo tutorial_info;
        /// <summary>
        /// getReadyTutorial reads the first entry's stage for its GUIDE, TUTORIAL and NONE checks.
        /// It matches any entry against the current node, so the order of this list matters.
        /// </summary>
        public List<WCGTutorialNodeID> end_node_id;
        /// <summary>
        /// When this is true, getReadyTutorial never returns the record.
        /// </summary>
        public bool is_disenable;
        public long endId;

        public long _refId {
            get {
                return this.id;
            }
        }
    }

    public class OptionalTutorialRef : _IALBasicRefObj {
        public long id;
        public WCGTutorialConditionGroupObj condition_group_obj;
        public List<WCGTutorialNodeID> end_node_id;
        public bool is_disenable;
        public long endId;
        public string tipKey;
        public string MonoName;
        public string path;

        public long _refId {
            get {
                return this.id;
            }
        }
    }

    public class WCGSOOutCombatTutorialRefSet : _TALSOBasicRefSet<WCGOutCombatTutorialRef> {
        public static string assetPath {
            get {
                return "refdata/game_refdata.unity3d";
            }
        }

        public static string objName {
            get {
                return "tutorial";
            }
        }
    }
}
