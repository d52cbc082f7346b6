/*
 * Per-render switches for terrain, scene graph, special actors and shadows, all on by default,
 * plus the environment to render with, which stays null until assigned.
 */
using CCore.Graphics;

namespace CCore.World
{
    public class WorldRenderParam
    {
        public bool IsRenderTerrain = true;
        public bool IsRenderSceneGraph = true;
        public bool IsRenderSpecialActors = true;
        public bool IsRenderShadow = true;
        protected REnviroment m_Enviroment = null;
        public REnviroment Enviroment
        {
            get
            {
                return m_Enviroment;
            }
            set
            {
                m_Enviroment = value;
            }
        }
    }
}
