/*
 * Declares the client's GameInit, which adds nothing to CCore.Game.GameInit, so all of its
 * behaviour comes from the base class; the using directives import namespaces only.
 */
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using CCore;
using CSUtility.Tools;
using CCore.Game;

using Client;
using Client.Role;
using Logic;
using Logic.Skill;
using CCore.Emit;
using CSUtility.Tools.behavior;
using CSUtility.AI.Behavior;
using CSUtility.AI;
using CSUtility.Tools.FSM;
using CSUtility.Json;
using CSUtility.AI.Astar3D;
using CSUtility.Component;
using CSUtility.Program;
using CSUtility.Networks;
using CSUtility.Net;
using Client.Role.Soldier;
using CSUtility.Event.Attribute;
using Client.Role.Wheel;

namespace Client
{
    public class GameInit : CCore.Game.GameInit
    {
    }
}
