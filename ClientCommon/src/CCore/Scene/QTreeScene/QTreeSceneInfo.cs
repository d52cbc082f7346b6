/*
 * Holds the quadtree scene settings as a plain struct of maximum depth, per-leaf item limit and
 * minimum leaf size. A SceneGraphInfo subclass wraps that struct, exposes each value as an editor
 * property that raises OnPropertyChanged, and reports QTreeScene with type code 3.
 */
using CSUtility.Support;
using System;

namespace CCore.Scene.QTreeScene
{
    public struct vQTreeSceneInfo
    {
        public byte MaxDepth;
        public uint MaxItemsCount;
        public float MinSize;
        public void ResetDefault()
        {
            // Defaults are a depth of 7, 5 items per leaf and a minimum size of 20.
            MaxDepth = 7;
            MaxItemsCount = 5;
            MinSize = 20;
        }
    }
    public class QTreeSceneInfo : SceneGraphInfo
    {
        /// <summary>
        /// Backing store for the three properties; since it is a struct field, the setters modify
        /// it in place.
        /// </summary>
        public vQTreeSceneInfo Info;
        public override byte SceneGraphType
        {
            // Fixed code 3 identifies this scene graph kind.
            get { return 3; }
        }
        [System.ComponentModel.Description("四叉树场景树结构最大深度，子节点的深度达到此值后不再拆分子节点")]
        [System.ComponentModel.DisplayName("最大深度")]
        [CSUtility.Editor.Editor_ValueWithRange(1, 30)]
        public Byte MaxDepth
        {
            get { return Info.MaxDepth; }
            set
            {
                Info.MaxDepth = value;
                OnPropertyChanged("MaxDepth");
            }
        }
        [System.ComponentModel.Description("四叉树场景叶子节点最大包含对象数量，超过此数量并且深度没有达到最大深度时则继续拆分叶子节点")]
        [System.ComponentModel.DisplayName("最大对象数量")]
        public uint MaxItemsCount
        {
            get { return Info.MaxItemsCount; }
            set
            {
                Info.MaxItemsCount = value;
                OnPropertyChanged("MaxItemsCount");
            }
        }
        [System.ComponentModel.DisplayName("最小叶子尺寸")]
        [System.ComponentModel.Description("四叉树场景叶子节点最大边的最小尺寸，小于此尺寸不再拆分")]
        public float MinSize
        {
            get { return Info.MinSize; }
            set
            {
                Info.MinSize = value;
                OnPropertyChanged("MinSize");
            }
        }
        public override Type GetSceneGraphType()
        {
            return typeof(QTreeScene);
        }

        public override void Initialize(CCore.World.WorldInit worldInit)
        {
      
        }
        public override void ResetDefault()
        {
            // Restores the struct defaults without raising OnPropertyChanged for the changed
            // properties.
            Info.ResetDefault();
        }
    }
}
