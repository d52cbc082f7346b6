/*
 * Base controller bound to a world actor through Host, which reports its receiver type as Game.
 */
using CSUtility;
using CSUtility.Support;

using System.Xml.Serialization;

namespace CCore.Controller
{
    public class ActorController : MsgProc.MsgReceiver
    {
        protected World.Actor mHost;
        public virtual World.Actor Host
        {
            get { return mHost; }
            set 
            {
                mHost = value; 
            }
        }

        public override MsgProc.MsgReceiver.enReceiverType ReceiverType
        {
            get
            {
                return enReceiverType.Game;
            }
        }

        #region ICopyable
        [AutoCode_CopyFrom]
        public override bool CopyFrom(ICopyable srcData)
        {
            // Copying shares the source's Host actor reference rather than duplicating the actor,
            // and the assignment goes through the virtual setter, so subclass overrides run.
            var src = srcData as ActorController;
           
            Host = src.Host;
            return true;
        }
        #endregion
    }
}
