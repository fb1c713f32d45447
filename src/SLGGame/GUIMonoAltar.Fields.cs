// The view's UI fields that its windows use (the other half of GUIMonoAltar).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoAltar
    {
        public GameObject btnSkipEffect;
        public GameObject goEffect;
    }
}
