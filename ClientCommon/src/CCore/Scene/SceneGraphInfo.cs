/*
 * Abstract base for scene-graph settings: every instance gets its own Guid, resets itself to
 * defaults on construction through the subclass override, and raises PropertyChanged when
 * subclasses report an edit.
 */
using System;
using System.ComponentModel;
using CCore.World;

namespace CCore.Scene
{
    [TypeConverter("System.ComponentModel.ExpandableObjectConverter")]
    public abstract class SceneGraphInfo : INotifyPropertyChanged
    {
        [Browsable(false)]
        public abstract byte SceneGraphType { get; }

        public abstract void Initialize(WorldInit worldInit);

        public abstract Type GetSceneGraphType();

        public abstract void ResetDefault();

        /// <summary>
        /// Set once per instance at construction and only exposed read-only through Id.
        /// </summary>
        protected Guid mId = Guid.NewGuid();

        [Browsable(false)]
        public Guid Id { get { return mId; } }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            // With no subscribers, the change notice is simply dropped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        public SceneGraphInfo()
        {
            // Runs the subclass override after the subclass field initializers but before its
            // constructor body, so that body can overwrite these defaults.
            ResetDefault();
        }
    }   
}
