/*
 * Holds one full set of navigation mesh build settings, as plain public fields. The constructor
 * copies each argument into the field of the same name, so the parameter order must match the
 * field meanings. That order follows the argument list that RecastObject.Build passes to
 * DllImportAPI.CreateNavMeshParam. The last two values are the world bounds. Every field stays
 * writable after construction.
 */
using SlimDX;

namespace CSUtility.NavigationMesh
{
    public class BuildParam
    {
        /// <summary>
        /// Parameter order must match the argument order of CreateNavMeshParam in
        /// RecastObject.Build. The first argument there is the literal 1, and the two bounds come
        /// last.
        /// </summary>
        public BuildParam(
            int _keep_itermediate_results,
            float _rasterization_cell_size,
            float _rasterization_cell_height,
            float _agent_height,
            float _agent_radius,
            float _agent_max_climb,
            float _agent_max_slope,
            float _min_region_size,
            float _merged_region_size,
            uint _partition_algorithm_type,
            float _polygonization_max_edge_length,
            float _polygonization_max_edge_error,
            float _polygonization_verts_per_poly,
            float _detail_mesh_sample_distance,
            float _detail_mesh_max_sample_error,
            float _tile_size,
            Vector3 _m_meshBMin,
            Vector3 _m_meshBMax)
        {
            this.keep_itermediate_results = _keep_itermediate_results;
            this.rasterization_cell_size = _rasterization_cell_size;
            this.rasterization_cell_height = _rasterization_cell_height;
            this.agent_height = _agent_height;
            this.agent_radius = _agent_radius;
            this.agent_max_climb = _agent_max_climb;
            this.agent_max_slope = _agent_max_slope;
            this.min_region_size = _min_region_size;
            this.merged_region_size = _merged_region_size;
            this.partition_algorithm_type = _partition_algorithm_type;
            this.polygonization_max_edge_length = _polygonization_max_edge_length;
            this.polygonization_max_edge_error = _polygonization_max_edge_error;
            this.polygonization_verts_per_poly = _polygonization_verts_per_poly;
            this.detail_mesh_sample_distance = _detail_mesh_sample_distance;
            this.detail_mesh_max_sample_error = _detail_mesh_max_sample_error;
            this.tile_size = _tile_size;
            this.m_meshBMin = _m_meshBMin;
            this.m_meshBMax = _m_meshBMax;
        }
        /// <summary>
        /// Kept as an int flag rather than a bool. RecastObject.Build passes 1 in this position.
        /// </summary>
        public int keep_itermediate_results;
        public float rasterization_cell_size;
        public float rasterization_cell_height;
        public float agent_height;
        public float agent_radius;
        public float agent_max_climb;
        public float agent_max_slope;
        public float min_region_size;
        public float merged_region_size;
        /// <summary>
        /// Unsigned partition selector. The default in NavigationMeshInfo.ResetDefault is 0.
        /// </summary>
        public uint partition_algorithm_type;
        public float polygonization_max_edge_length;
        public float polygonization_max_edge_error;
        /// <summary>
        /// Held as a float even though it counts vertices. NavigationMeshInfo defaults it to 6.
        /// </summary>
        public float polygonization_verts_per_poly;
        public float detail_mesh_sample_distance;
        public float detail_mesh_max_sample_error;
        public float tile_size;
        /// <summary>
        /// The same pair of corners that RecastObject keeps in m_meshBMin and m_meshBMax, filled by
        /// CalcMeshMinAndMax. SlimDX Vector3 is a struct, so each assignment copies the value.
        /// </summary>
        public Vector3 m_meshBMin;
        public Vector3 m_meshBMax;
    }
}
