/*
 * Keeps the client's default settings in one shared object: the starting role template, the
 * default map and hall ids, and the ids of the level-up, transfer and gain effects. Each setting
 * has a built-in value and a DataValue key.
 */
using System;
using System.Xml.Serialization;
using CSUtility;
using CSUtility.Support;
using CSUtility.Event.Attribute;
using CSUtility.Data;

using CCore;

using Client;
using Client.Role;
using Logic;
using CCore.Game;
using CSUtility.Event;
using CSUtility.Component;
using CSUtility.Helper;

namespace Client
{
    [AllowClass("Client.AppConfig", enCSType.All, "AppConfig", AllowClass.enClassType.Auto)]
    public class AppConfig : CCore.Game.AppConfig
    {
        /// <summary>
        /// Hides the base Instance but shares its sInstance slot, so both accessors see the same
        /// object once this one has created it.
        /// </summary>
        public new static AppConfig Instance
        {
            get
            {
                // Creates the client subclass lazily on first access. The cast below needs any
                // object already stored in sInstance to be a Client.AppConfig, or it throws
                // InvalidCastException.
                if (CCore.Game.AppConfig.sInstance == null)
                    CCore.Game.AppConfig.sInstance = new AppConfig();

                return (AppConfig)CCore.Game.AppConfig.sInstance;
            }
        }

        /// <summary>
        /// Holds 1005 until it is set under its DataValue key.
        /// </summary>
        [DataValue("DefaultRoleTemplateId", false)]
        public ushort DefaultRoleTemplateId { get; set; } = 1005;
        /// <summary>
        /// The blank line does not end the attribute list, so both AllowMember here and DataValue
        /// below apply to DefaultMapId.
        /// </summary>
        [AllowMember("Client.AppConfig.默认缺省地图", enCSType.All, "默认缺省地图")]

        [DataValue("DefaultMapId", false)]
        public Guid DefaultMapId { get; set; } = IHelper.GuidTryParse("4af6b11b-d714-4aca-88b2-8a22fcbe079a");
        /// <summary>
        /// Like the other ids, this is parsed from a fixed string by IHelper.GuidTryParse each time
        /// an AppConfig instance is built.
        /// </summary>
        [DataValue("DefaultHallsId", false)]
        public Guid DefaultHallsId { get; set; } = IHelper.GuidTryParse("69F2D4C0-EDA2-496A-9842-DC0FEAEB7E4F");

        /// <summary>
        /// 升级特效
        /// </summary>
        [ResourcePublish(enResourceType.Effect)]
        [DataValue("LevelUpEffeftId", false)]
        public Guid LevelUpEffeftId { get; set; } = IHelper.GuidTryParse("103faa5d-cbd6-4301-bb17-271dc5f65475");

        /// <summary>
        /// 传出地下墓室的 特效
        /// </summary>
        [ResourcePublish(enResourceType.Effect)]
        [DataValue("TransferOutEffeftId", false)]
        public Guid TransferOutEffeftId { get; set; } = IHelper.GuidTryParse("0240bb98-bb49-4e62-bd57-7fc832bfd749");

        /// <summary>
        /// 秒传入地下墓室 取消秒传
        /// </summary>
        [ResourcePublish(enResourceType.Effect)]
        [DataValue("TransferInEffeftId", false)]
        public Guid TransferInEffeftId { get; set; } = IHelper.GuidTryParse("c1f93b49-8e23-47ff-95a9-31c30367231e");

        /// <summary>
        /// 地下墓室的传送门特效
        /// </summary>
        [DataValue("TransferEffeftId", false)]
        [ResourcePublish(enResourceType.Effect)]
        public Guid TransferEffeftId { get; set; } = IHelper.GuidTryParse("e7791ff2-826d-473c-b862-428d54bcc5a7");

        /// <summary>
        /// 获得圣物特效
        /// </summary>
        [ResourcePublish(enResourceType.Effect)]
        [DataValue("GainGodEffectId", false)]
        public Guid GainGodEffectId { get; set; } = IHelper.GuidTryParse("0b9f65f2-b72a-4036-b711-88d74fb09dba");
    }
}
