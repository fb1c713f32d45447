/*
 * Defines per-kind Unity resource caches for actor UI objects, models, sprites and textures, each
 * a singleton _ATALObjCore whose constructor registers it with SLGGameResModule. A core turns a
 * (mainId, subId) pair into a loaded-object-info entry, and that entry's overrides give the asset
 * path from the main id, the object name from both ids, the resource module to load through and
 * the core it belongs to. Each entry builds res-obj wrappers that point back to it. Handing out an
 * object returns the loaded instance itself, so every caller shares it. SLGGameCommonInfo is a
 * singleton reference to one shared asset whose gray material is used to switch UI graphics
 * between gray and normal.
 */
using SLGGame;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class SLGActorUIResCore : _ATALObjCore<GameObject>, SLGResCoreInterface
    {
        /// <summary>
        /// Shared instance, filled by the static constructor before the first use of the class.
        /// </summary>
        private static SLGActorUIResCore _g_instance;
        /// <summary>
        /// Each construction adds the new core to SLGGameResModule, so every call of this public
        /// constructor adds another registered core beside the shared instance.
        /// </summary>
        public SLGActorUIResCore()
        {
            SLGGame.SLGGameResModule.instance.AddResCore(this);
        }

        /// <summary>
        /// Runs once, before the first access to any static member, so instance already holds a
        /// core on its first read.
        /// </summary>
        static SLGActorUIResCore()
        {
            _g_instance = new SLGActorUIResCore();
        }
        
        /// <summary>
        /// The static constructor has set the field by the first access, so the null branch only
        /// matters if the field becomes null later; that branch also registers the new core through
        /// the constructor.
        /// </summary>
        public static SLGActorUIResCore instance
        {
            get
            {
                if(null == _g_instance)
                {
                    _g_instance = new SLGActorUIResCore();
                }

                return _g_instance;
            }
        }

        /// <summary>
        /// Empties the base class's dictionary of loaded-object entries; this method makes no
        /// per-entry call such as _onDiscard.
        /// </summary>
        public void discard()
        {
            _m_dLoadedObjInfoDic.Clear();
        }

        /// <summary>
        /// Factory the base core calls for an id pair; every entry of this core is a
        /// WCGGModelLoadedObjInfo.
        /// </summary>
        protected override _ATALLoadedObjInfo<GameObject> _createLoadedObjInfo(int _mainId, int _subId)
        {
            return new WCGGModelLoadedObjInfo(_mainId, _subId);
        }


        /// <summary>
        /// Entry for one (mainId, subId) pair of an actor UI object; it resolves its location
        /// through SLGSOActorUI and reports SLGActorUIResCore.instance as its core.
        /// </summary>
        private class WCGGModelLoadedObjInfo : _ATALLoadedObjInfo<GameObject>
        {
            protected internal WCGGModelLoadedObjInfo(WCGModelIndex _indexInfo)
                : base(_indexInfo)
            {
            }

            protected internal WCGGModelLoadedObjInfo(int _mainId, int _subId)
                : base(_mainId, _subId)
            {
            }
            
            /// <summary>
            /// Only _mainId picks the asset path, so all sub ids of one main id share one path and
            /// differ only in object name.
            /// </summary>
            protected override string _getAssetPath(int _mainId, int _subId)
            {
                return SLGSOActorUI.GetAssetPath(_mainId);
            }

            /// <summary>
            /// Both ids select the object inside the asset found by _getAssetPath.
            /// </summary>
            protected override string _getObjName(int _mainId, int _subId)
            {
                return SLGSOActorUI.GetObjName(_mainId, _subId);
            }

            /// <summary>
            /// Loading for this entry goes through the game resource module that the cores register
            /// with.
            /// </summary>
            protected override global::GarvaFen.ALResourceCore _getALResourceCore()
            {
                return SLGGame.SLGGameResModule.instance;
            }

            protected override _ATALObjCore<GameObject> _getObjCore()
            {
                return SLGActorUIResCore.instance;
            }

            /// <summary>
            /// Each res obj wraps this entry; cloneResObj later makes further wrappers over the
            /// same entry.
            /// </summary>
            protected override _ATALObjResObj<GameObject> _createResObj()
            {
                return new WCGGModelResObj(this);
            }

            /// <summary>
            /// Returns the loaded object itself; no new GameObject is made per request, so changes
            /// to it are seen by every holder.
            /// </summary>
            public override GameObject _cloneObj()
            {
                return obj;
            }

            /// <summary>
            /// Left empty, matching _cloneObj, which creates nothing that would need releasing.
            /// </summary>
            public override void _releaseCloneObj(GameObject _obj)
            {

            }

            /// <summary>
            /// No setup is applied to a newly loaded object.
            /// </summary>
            protected override void _onInitObj(GameObject _obj)
            {
            }

            protected override void _onDiscard()
            {
            }
        }

        /// <summary>
        /// Handle given out for an entry of SLGActorUIResCore.
        /// </summary>
        private class WCGGModelResObj : _ATALObjResObj<GameObject>
        {
            protected internal WCGGModelResObj(_ATALLoadedObjInfo<GameObject> _loadedInfo)
                : base(_loadedInfo)
            {
            }

            /// <summary>
            /// Copies only the reference to the same loaded info, so the new handle and the old one
            /// point to one entry.
            /// </summary>
            public override _ATALObjResObj<GameObject> cloneResObj()
            {
                return new WCGGModelResObj(loadedInfo);
            }
        }

    }
    public partial class WCGGModelResCore : _ATALObjCore<GameObject>, SLGResCoreInterface
    {
        /// <summary>
        /// Shared model core, built by the static constructor; the rest of this class follows the
        /// same pattern as SLGActorUIResCore.
        /// </summary>
        private static WCGGModelResCore _g_instance;
        /// <summary>
        /// Like the actor UI core, every construction registers another core with SLGGameResModule.
        /// </summary>
        public WCGGModelResCore()
        {
            SLGGame.SLGGameResModule.instance.AddResCore(this);
        }

        static WCGGModelResCore()
        {
            _g_instance = new WCGGModelResCore();
        }
        
        public static WCGGModelResCore instance
        {
            get
            {
                if(null == _g_instance)
                {
                    _g_instance = new WCGGModelResCore();
                }

                return _g_instance;
            }
        }

        /// <summary>
        /// Empties the dictionary of loaded entries without calling anything on them.
        /// </summary>
        public void discard()
        {
            _m_dLoadedObjInfoDic.Clear();
        }

        protected override _ATALLoadedObjInfo<GameObject> _createLoadedObjInfo(int _mainId, int _subId)
        {
            return new WCGGModelLoadedObjInfo(_mainId, _subId);
        }


        /// <summary>
        /// Entry for one model id pair; its path and name come from WCGSOModel, and it reports
        /// WCGGModelResCore.instance as its core.
        /// </summary>
        private class WCGGModelLoadedObjInfo : _ATALLoadedObjInfo<GameObject>
        {
            protected internal WCGGModelLoadedObjInfo(WCGModelIndex _indexInfo)
                : base(_indexInfo)
            {
            }

            protected internal WCGGModelLoadedObjInfo(int _mainId, int _subId)
                : base(_mainId, _subId)
            {
            }
            
            /// <summary>
            /// The asset path depends on _mainId alone; _subId only affects the object name.
            /// </summary>
            protected override string _getAssetPath(int _mainId, int _subId)
            {
                return WCGSOModel.GetAssetPath(_mainId);
            }

            protected override string _getObjName(int _mainId, int _subId)
            {
                return WCGSOModel.GetObjName(_mainId, _subId);
            }

            protected override global::GarvaFen.ALResourceCore _getALResourceCore()
            {
                return SLGGame.SLGGameResModule.instance;
            }

            protected override _ATALObjCore<GameObject> _getObjCore()
            {
                return WCGGModelResCore.instance;
            }

            protected override _ATALObjResObj<GameObject> _createResObj()
            {
                return new WCGGModelResObj(this);
            }

            /// <summary>
            /// Returns the shared loaded model, not a copy.
            /// </summary>
            public override GameObject _cloneObj()
            {
                return obj;
            }

            public override void _releaseCloneObj(GameObject _obj)
            {

            }

            protected override void _onInitObj(GameObject _obj)
            {
            }

            protected override void _onDiscard()
            {
            }
        }

        /// <summary>
        /// Handle for a model entry; cloning it makes a new wrapper over the same loaded info.
        /// </summary>
        private class WCGGModelResObj : _ATALObjResObj<GameObject>
        {
            protected internal WCGGModelResObj(_ATALLoadedObjInfo<GameObject> _loadedInfo)
                : base(_loadedInfo)
            {
            }

            public override _ATALObjResObj<GameObject> cloneResObj()
            {
                return new WCGGModelResObj(loadedInfo);
            }
        }

    }
    public partial class WCGGSpriteResCore : _ATALObjCore<Sprite>, SLGResCoreInterface
    {
        /// <summary>
        /// Shared sprite core, built by the static constructor and registered through the
        /// constructor.
        /// </summary>
        private static WCGGSpriteResCore _g_instance;
        public WCGGSpriteResCore()
        {
            SLGGame.SLGGameResModule.instance.AddResCore(this);
        }

        static WCGGSpriteResCore()
        {
            _g_instance = new WCGGSpriteResCore();
        }
        
        public static WCGGSpriteResCore instance
        {
            get
            {
                if(null == _g_instance)
                {
                    _g_instance = new WCGGSpriteResCore();
                }

                return _g_instance;
            }
        }

        /// <summary>
        /// Empties the dictionary of loaded sprite entries without calling anything on them.
        /// </summary>
        public void discard()
        {
            _m_dLoadedObjInfoDic.Clear();
        }

        /// <summary>
        /// Entries are WCGGSpriteLoadedObjInfo, which is public and outside this class, so other
        /// cores can build it too.
        /// </summary>
        protected override _ATALLoadedObjInfo<Sprite> _createLoadedObjInfo(int _mainId, int _subId)
        {
            return new WCGGSpriteLoadedObjInfo(_mainId, _subId);
        }


    }
    /// <summary>
    /// Sprite entry whose path and name come from WCGGSpriteIndex and whose owning core is
    /// WCGGSpriteResCore.instance.
    /// </summary>
    public class WCGGSpriteLoadedObjInfo : _ATALLoadedObjInfo<Sprite>
    {
        protected internal WCGGSpriteLoadedObjInfo(WCGGSpriteIndex _indexInfo)
            : base(_indexInfo)
        {
        }

        protected internal WCGGSpriteLoadedObjInfo(int _mainId, int _subId)
            : base(_mainId, _subId)
        {
        }
        
        /// <summary>
        /// Only _mainId selects the asset; for example the pairs (5, 0) and (5, 1) give one path
        /// and two object names.
        /// </summary>
        protected override string _getAssetPath(int _mainId, int _subId)
        {
            return WCGGSpriteIndex.getAssetPath(_mainId);
        }

        protected override string _getObjName(int _mainId, int _subId)
        {
            return WCGGSpriteIndex.getObjName(_mainId, _subId);
        }

        protected override global::GarvaFen.ALResourceCore _getALResourceCore()
        {
            return SLGGame.SLGGameResModule.instance;
        }

        protected override _ATALObjCore<Sprite> _getObjCore()
        {
            // This value is fixed to WCGGSpriteResCore.instance whichever core built the entry.
            return WCGGSpriteResCore.instance;
        }

        protected override _ATALObjResObj<Sprite> _createResObj()
        {
            return new WCGGSpriteResObj(this);
        }

        /// <summary>
        /// Returns the loaded Sprite itself, shared by every caller.
        /// </summary>
        public override Sprite _cloneObj()
        {
            return obj;
        }

        public override void _releaseCloneObj(Sprite _obj)
        {

        }

        protected override void _onInitObj(Sprite _obj)
        {
        }

        protected override void _onDiscard()
        {
        }
    }
    /// <summary>
    /// Handle over a sprite entry; cloning keeps the same loaded info.
    /// </summary>
    public class WCGGSpriteResObj : _ATALObjResObj<Sprite>
    {
        protected internal WCGGSpriteResObj(_ATALLoadedObjInfo<Sprite> _loadedInfo)
            : base(_loadedInfo)
        {
        }

        public override _ATALObjResObj<Sprite> cloneResObj()
        {
            return new WCGGSpriteResObj(loadedInfo);
        }
    }
}
public partial class WCGGTextureResCore : _ATALObjCore<Texture>, SLGGame.SLGResCoreInterface
{
    /// <summary>
    /// This core and the classes after it lie in the global namespace, which is why the interface
    /// is written as SLGGame.SLGResCoreInterface.
    /// </summary>
    private static WCGGTextureResCore _g_instance;
    public WCGGTextureResCore()
    {
        SLGGame.SLGGameResModule.instance.AddResCore(this);
    }

    /// <summary>
    /// Builds the shared texture core once; the constructor registers it with SLGGameResModule.
    /// </summary>
    static WCGGTextureResCore()
    {
        _g_instance = new WCGGTextureResCore();
    }
    
    public static WCGGTextureResCore instance
    {
        get
        {
            if(null == _g_instance)
            {
                _g_instance = new WCGGTextureResCore();
            }

            return _g_instance;
        }
    }

    /// <summary>
    /// Empties the dictionary of loaded texture entries without calling anything on them.
    /// </summary>
    public void discard()
    {
        _m_dLoadedObjInfoDic.Clear();
    }

    protected override _ATALLoadedObjInfo<Texture> _createLoadedObjInfo(int _mainId, int _subId)
    {
        return new WCGGTextureLoadedObjInfo(_mainId, _subId);
    }


}
/// <summary>
/// Texture entry whose path and name come from WCGGTextureIndex and whose owning core is
/// WCGGTextureResCore.instance.
/// </summary>
public class WCGGTextureLoadedObjInfo : _ATALLoadedObjInfo<Texture>
{
    protected internal WCGGTextureLoadedObjInfo(WCGGTextureIndex _indexInfo)
        : base(_indexInfo)
    {
    }

    protected internal WCGGTextureLoadedObjInfo(int _mainId, int _subId)
        : base(_mainId, _subId)
    {
    }
    
    /// <summary>
    /// The path depends on _mainId only; _subId is used for the object name.
    /// </summary>
    protected override string _getAssetPath(int _mainId, int _subId)
    {
        return WCGGTextureIndex.getAssetPath(_mainId);
    }

    protected override string _getObjName(int _mainId, int _subId)
    {
        return WCGGTextureIndex.getObjName(_mainId, _subId);
    }

    protected override global::GarvaFen.ALResourceCore _getALResourceCore()
    {
        return SLGGame.SLGGameResModule.instance;
    }

    protected override _ATALObjCore<Texture> _getObjCore()
    {
        return WCGGTextureResCore.instance;
    }

    protected override _ATALObjResObj<Texture> _createResObj()
    {
        return new WCGGTextureResObj(this);
    }

    /// <summary>
    /// Returns the loaded Texture itself rather than a duplicate.
    /// </summary>
    public override Texture _cloneObj()
    {
        return obj;
    }

    public override void _releaseCloneObj(Texture _obj)
    {

    }

    protected override void _onInitObj(Texture _obj)
    {
    }

    protected override void _onDiscard()
    {
    }
}
/// <summary>
/// Handle over a texture entry; cloning makes a new wrapper over the same loaded info.
/// </summary>
public class WCGGTextureResObj : _ATALObjResObj<Texture>
{
    protected internal WCGGTextureResObj(_ATALLoadedObjInfo<Texture> _loadedInfo)
        : base(_loadedInfo)
    {
    }

    public override _ATALObjResObj<Texture> cloneResObj()
    {
        return new WCGGTextureResObj(loadedInfo);
    }
}
public partial class CYNOTOSpriteResCore : _ATALObjCore<Sprite>, SLGGame.SLGResCoreInterface
{
    /// <summary>
    /// Second sprite singleton, registered with SLGGameResModule like the other cores.
    /// </summary>
    private static CYNOTOSpriteResCore _g_instance;
    public CYNOTOSpriteResCore()
    {
        SLGGame.SLGGameResModule.instance.AddResCore(this);
    }

    static CYNOTOSpriteResCore()
    {
        _g_instance = new CYNOTOSpriteResCore();
    }
    
    public static CYNOTOSpriteResCore instance
    {
        get
        {
            if(null == _g_instance)
            {
                _g_instance = new CYNOTOSpriteResCore();
            }

            return _g_instance;
        }
    }

    /// <summary>
    /// Empties the dictionary of loaded entries without calling anything on them.
    /// </summary>
    public void discard()
    {
        _m_dLoadedObjInfoDic.Clear();
    }

    /// <summary>
    /// Entries of this core are WCGGSpriteLoadedObjInfo built from the same id pair.
    /// </summary>
    protected override _ATALLoadedObjInfo<Sprite> _createLoadedObjInfo(int _mainId, int _subId)
    {
        return new WCGGSpriteLoadedObjInfo(_mainId, _subId);
    }


}
public class CYNOTOSpriteResObj : _ATALObjResObj<Sprite>
{
    protected internal CYNOTOSpriteResObj(_ATALLoadedObjInfo<Sprite> _loadedInfo)
        : base(_loadedInfo)
    {
    }

    /// <summary>
    /// The new handle wraps the same loaded info as this one.
    /// </summary>
    public override _ATALObjResObj<Sprite> cloneResObj()
    {
        return new CYNOTOSpriteResObj(loadedInfo);
    }
}
namespace SLGGame
{

    //公共数据类
    public partial class SLGGameCommonInfo : _ATALBasicSingleRefObj<SLGSOGameCommonInfo>
    {
        /// <summary>
        /// Singleton holder; unlike the res cores, its constructor does not register anything with
        /// SLGGameResModule.
        /// </summary>
        private static SLGGameCommonInfo _g_instance;
        public SLGGameCommonInfo()
        {
        }

        static SLGGameCommonInfo()
        {
            _g_instance = new SLGGameCommonInfo();
        }
        public static SLGGameCommonInfo instance
        {
            get
            {
                if (null == _g_instance)
                {
                    _g_instance = new SLGGameCommonInfo();
                }

                return _g_instance;
            }
        }
        /// <summary>
        /// The three properties below tell the base class where to load the common-info asset: the
        /// module, then the path, then the object name.
        /// </summary>
        protected override GarvaFen.ALResourceCore _resCore { get { return SLGGameResModule.instance; } }
        protected override string _resPath { get { return SLGSOGameCommonInfo.assetPath; } }
        protected override string _objName { get { return SLGSOGameCommonInfo.objName; } }

        /// <summary>
        /// A null image is ignored; otherwise it gets the gray material read through instance.obj,
        /// which the base class supplies from the asset located by the properties above.
        /// </summary>
        public static void grayImage(Image _img)
        {
            if (null == _img)
            {
                return;
            }

            _img.material = instance.obj.guiGrayMat;
        }
        /// <summary>
        /// Same steps as the Image overload; the compiler picks this one for a RawImage argument.
        /// </summary>
        public static void grayImage(RawImage _img)
        {
            if (null == _img)
            {
                return;
            }

            _img.material = instance.obj.guiGrayMat;
        }
        /// <summary>
        /// Covers any other MaskableGraphic; Image and RawImage arguments resolve to their own
        /// overloads.
        /// </summary>
        public static void grayImage(MaskableGraphic _img)
        {
            if (null == _img)
            {
                return;
            }

            _img.material = instance.obj.guiGrayMat;
        }

        /// <summary>
        /// Setting material to null makes the Unity Graphic fall back to its default material,
        /// which undoes grayImage.
        /// </summary>
        public static void disgrayImage(Image _img)
        {
            if (null == _img)
            {
                return;
            }

            _img.material = null;
        }
        /// <summary>
        /// RawImage version of the reset; a null argument does nothing.
        /// </summary>
        public static void disgrayImage(RawImage _img)
        {
            if (null == _img)
            {
                return;
            }

            _img.material = null;
        }
        /// <summary>
        /// General reset for any MaskableGraphic; it needs no loaded asset, unlike grayImage.
        /// </summary>
        public static void disgrayImage(MaskableGraphic _img)
        {
            if (null == _img)
            {
                return;
            }

            _img.material = null;
        }
    }
}
