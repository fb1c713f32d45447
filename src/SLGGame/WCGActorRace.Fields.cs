using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 3D兵种模型的组件与转向状态
    /// </summary>
    public partial class WCGActorRace
    {
        // Bound on the prefab.
        public Animator animator;
        // Shadow under the model; hidden when the unit dies.
        public GameObject GoShadow;
        // Renderer of the body mesh; its material is swapped for the dissolve on death.
        public Renderer ActorMeshRenderer;
        // Renderer of the tank tread whose material scrolls with "_U_Speed"; null on other races.
        public Renderer TankTurnRound;
        public List<ShowComponent> showCompList = new List<ShowComponent>();
        // Every object under the model; filled by SetComponentInfo and moved between layers together.
        public List<GameObject> chgLayerList = new List<GameObject>();
        // Length of a turn in the units Update counts in (5 per second).
        public float rotateTime = 1f;

        private float time;
        private Quaternion initRotation = Quaternion.identity;
        private Quaternion destRotation = Quaternion.identity;
        private Quaternion _m_qCurQuaternion = Quaternion.identity;
        private Transform _m_tRotateTrans;

        public partial class ShowComponent
        {
            public string compName;
            public GameObject go;
            public bool defaultShow;
        }
    }
}
