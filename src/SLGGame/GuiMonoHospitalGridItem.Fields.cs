// The view's UI fields that its windows use (the other half of GuiMonoHospitalGridItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiMonoHospitalGridItem
    {
        public GameObject addBtn;
        public Image itemFrame;
        public Image itemIcon;
        public Text itemName;
        public Text itemNum;
        public GameObject minusBtn;
        public Slider progressSlider;
    }
}
