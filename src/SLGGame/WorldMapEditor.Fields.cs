using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The field half of the world-map editor: the terrain and region textures it reads, the
    /// grid it builds from them, the objects it places, the tiles on show and the texts of its
    /// on-screen panel.
    /// </summary>
    public partial class WorldMapEditor
    {
        /// <summary> one cell as MapToTxt writes it out </summary>
        private partial class TestData
        {
            public int id;
            public short posX;
            public short posY;
            public short bottomRefObj;
            public short topObj;
            public short belong;
            public bool isPlace;
            public short RangeInCity;
        }

        // Sprite names ("main||sub") of the terrain texture, the region texture and the base tile.
        public string prefabGrandT2d = string.Empty;
        public string prefabGrandBelongT2d = string.Empty;
        public string prefabSptName = string.Empty;

        // The terrain colours of the terrain texture, and how close a pixel must be to match one.
        public Color grassLand = Color.green;
        public Color water = Color.blue;
        public Color desert = Color.yellow;
        public Color lava = Color.red;
        public Color snowfield = Color.white;
        public float offset = 0.05f;

        // The part of the terrain texture the editor works on, its first pixel and its size.
        public Vector2 startPoint = Vector2.one;
        public int map_Width = 100;
        public int map_Height = 100;

        // How many tiles are shown around the centre of the screen.
        public int showWidth = 30;
        public int showHeight = 30;

        public Camera camera;
        public GameObject bottomSprite;
        public GameObject selectSprite;

        // The key that toggles place mode, also the check result of a cell in a city's danger area.
        private int dangerId = (int)KeyCode.Space;

        private SOGrandMapRefSet refGrandSo;
        private bool isReadFile;
        private bool isStart;
        private bool isInit;
        private bool isShow = true;
        private bool isSetMap;

        private Object[] mapAtlas;
        private Transform detailMapRoot;
        private GameObject prefab_MapGrid;
        private Texture2D t2d;

        // Terrain of every cell (with a one-cell border ring) and the colour of each terrain and region.
        private int[,] map;
        private Dictionary<int, Color> colorDic = new Dictionary<int, Color>();
        private Dictionary<Color, int> belongColor = new Dictionary<Color, int>();
        // MapElementLevel to MapElement, and the negated MapElement back to the level.
        private Dictionary<int, int> mapToElementDic = new Dictionary<int, int>();

        // Half the tile sprite's size: the isometric step between neighbouring tiles.
        private float width;
        private float height;

        // The cells by coordinate, the objects by id, the cells of each region and the decorations.
        private Dictionary<Vector2, GroundMapRefObj> mapObjsRef = new Dictionary<Vector2, GroundMapRefObj>();
        private Dictionary<int, GroundMapObjectRef> refObjDic;
        private Dictionary<int, List<Vector2>> belongAreaDic = new Dictionary<int, List<Vector2>>();
        private Dictionary<Vector2, short> mapDec = new Dictionary<Vector2, short>();
        // The cells around the cities where no object may stand.
        private List<Vector2> dangerArea = new List<Vector2>();

        // Tile sprites and top objects on show, and the area marker sprites.
        private Dictionary<Vector2, GameObject> mapObjs = new Dictionary<Vector2, GameObject>();
        private Dictionary<Vector2, GameObject> mapTopObjs = new Dictionary<Vector2, GameObject>();
        private List<GameObject> subBottom = new List<GameObject>();

        private Vector2 centerCoordinate;
        private Vector2 lastCenterCoordinate;
        private Vector2 mouseCoordinate;
        // The object id chosen for placing; -1 for none.
        private int refId = -1;

        // Texts of the on-screen panel: jump target, tour step and deltas, random-place count and region.
        private string appointX = "0";
        private string appointY = "0";
        private string turnStep = "0";
        private string turnDeltaX = "0";
        private string turnDeltaY = "0";
        private string rangeNum = "0";
        private string belong = "0";
    }
}
