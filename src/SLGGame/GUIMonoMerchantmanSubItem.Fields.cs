// The view's UI fields that its windows use (the other half of GUIMonoMerchantmanSubItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoMerchantmanSubItem
    {
        public GameObject btnBuy;
        /// <summary>
        /// btnLock is a GameObject used as a button, and goLock, goLockRoot and goUnLock are
        /// further separate objects, so each one is shown or hidden by its own SetActive call.
        /// </summary>
        public GameObject btnLock;
        public GameObject btnView;
        public GameObject goGoods;
        public GameObject goLock;
        public GameObject goLockRoot;
        public GameObject goPurchased;
        public GameObject goUnLock;
        public Image imgGoods;
        public Image imgPrice;
        public GUIMonoBackpackItem monoItem;
        public Text txtBuy;
        public Text txtNum;
        /// <summary>
        /// Text fields take strings only, so a price or count has to be formatted before it is
        /// assigned; nothing here keeps the underlying number.
        /// </summary>
        public Text txtPrice;
        public Text txtSingle;
    }
}
