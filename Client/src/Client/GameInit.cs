/*
 * Declares the client's GameInit, which adds nothing to CCore.Game.GameInit, so all of its
 * behaviour comes from the base class; the using directives import namespaces only.
 */
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Data;
using CSUtility.Support;
using CCore;
using CCore.Game;

using Client;
using Client.Role;
using Logic;
using Logic.Skill;
using CSUtility.Component;
using CSUtility.Net;
using CSUtility.Event.Attribute;

namespace Client
{
    public class GameInit : CCore.Game.GameInit
    {
    }
}
