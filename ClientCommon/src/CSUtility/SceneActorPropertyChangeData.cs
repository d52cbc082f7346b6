/*
 * Carries one scene actor property change: the actor's id, the property's name and the target
 * value as text.
 */
using CSUtility.Event;
using CSUtility.Event.Attribute;
using CSUtility.Helper;
using CSUtility.Support;
using SlimDX;
using System;
using System.Runtime.CompilerServices;

namespace CSUtility
{
    public class SceneActorPropertyChangeData
    {
        public Guid ActorId = Guid.Empty;
        public string PropertyName = "";
        public string TargetValue = "";
    }
}
