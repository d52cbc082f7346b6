/*
 * The saved settings of a world (the config.map in its folder): its id, name, scene graph type
 * and the extent of its scene.
 */
using System;
using System.ComponentModel;
using CSUtility.Support;

namespace CSUtility.Map
{
    public class WorldInit : Copyable, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Set by any change not yet saved.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty { get; set; }

        [DataValue("WorldId", true)]
        public Guid WorldId { get; set; }

        [DataValue("WorldName", true)]
        public string WorldName { get; set; } = "";

        [DataValue("SceneGraphType", true)]
        public byte SceneGraphType { get; set; }

        [DataValue("MapStartX", true)]
        public float MapStartX { get; set; }
        [DataValue("MapStartY", true)]
        public float MapStartY { get; set; }
        [DataValue("MapStartZ", true)]
        public float MapStartZ { get; set; }
        [DataValue("MapSizeX", true)]
        public float MapSizeX { get; set; }
        [DataValue("MapSizeY", true)]
        public float MapSizeY { get; set; }
        [DataValue("MapSizeZ", true)]
        public float MapSizeZ { get; set; }

        /// <summary>
        /// Reads the config.map of the map folder mapPath; false when it is missing.
        /// </summary>
        public bool Load(string mapPath)
        {
            return IConfigurator.FillProperty(this, mapPath + "/config.map");
        }
    }
}
