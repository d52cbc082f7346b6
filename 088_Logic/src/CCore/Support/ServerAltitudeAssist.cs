/*
 * Gathers the meshes whose heights go into the server's height map of a map level.
 */
using System.Collections.Generic;
using SlimDX;

namespace CCore.Support
{
    public class ServerAltitudeAssist
    {
        List<KeyValuePair<Mesh.Mesh, Matrix>> mMeshes = new List<KeyValuePair<Mesh.Mesh, Matrix>>();
        public List<KeyValuePair<Mesh.Mesh, Matrix>> Meshes
        {
            get { return mMeshes; }
        }

        public void CommitMesh(uint lvlX, uint lvlZ, Mesh.Mesh mesh, ref Matrix matrix)
        {
            if (mesh != null)
                mMeshes.Add(new KeyValuePair<Mesh.Mesh, Matrix>(mesh, matrix));
        }
    }
}
