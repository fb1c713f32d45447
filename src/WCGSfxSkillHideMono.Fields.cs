using System.Collections.Generic;
using UnityEngine;

// The field half of WCGSfxSkillHideMono: the parts of the effect shown or hidden together.
public partial class WCGSfxSkillHideMono
{
    public List<GameObject> HideGoList = new List<GameObject>();
}
