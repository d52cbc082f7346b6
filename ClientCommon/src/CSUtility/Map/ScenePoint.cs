using System;

namespace CSUtility.Map
{
    /// <summary>
    /// A named point placed in a scene.
    /// </summary>
    public class ScenePoint
    {
        public Guid Id { get; set; }
        public string Name { get; set; } = "";
        public SlimDX.Vector3 Position { get; set; }
    }

    /// <summary>
    /// Scene points that belong together (a route, spawn points).
    /// </summary>
    public class ScenePointGroup
    {
        public Guid Id { get; set; }
        public string Name { get; set; } = "";
    }
}
