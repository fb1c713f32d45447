/*
 * Declares the private object references and the spine-load callback that ActorExhibitionMgr
 * holds; none has an initializer, so each starts null.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    public partial class ActorExhibitionMgr
    {
        private GameObject _heroclone;
        private GameObject _tutorialHero;
        private WCGActorRace _actorRace;
        private GameObject _cameraTransform;
        private Action<SpineActorMono> loadSpineCallback;
        private GameObject goParent;
    }
}
