namespace CSUtility.NavigationMesh
{
    /// <summary>
    /// Callback kinds raised by the navigation mesh builder.
    /// </summary>
    public enum RECAST_CALLBACK_TYPE
    {
        NAV_RENDER_MESH_READY,
    }

    /// <summary>
    /// Result codes of navigation mesh building and queries; zero alone means success.
    /// </summary>
    public enum RECAST_STATUS
    {
        /// <summary>
        /// Callers test for success by comparing against this zero value.
        /// </summary>
        success = 0, // success
        /// <summary>
        /// Codes from here up to the temp obstacle tile size report a rejected build parameter
        /// before any work is done.
        /// </summary>
        rasterization_cell_size_invalid, // invalid rasterization cell size
        rasterization_cell_height_invalid, // invalid rasterization cell height
        agent_height_invalid, // invalid agent height
        agent_radius_invalid, // invalid agent radius
        agent_max_climb_invalid, // invalid agent max climb
        agent_max_slope_invalid, // invalid agent max slope
        min_region_size_invalid,// invalid minimum region size
        merged_region_size_invalid,// invalid merged region size
        partition_algorithm_type_invalid,// invalid partition algorithm type
        polygonization_max_edge_length_invalid,//invalid polygonization max edge length
        polygonization_max_edge_error_invalid,//invalid polygonization max edge error
        polygonization_verts_per_poly_invalid,//invalid polygonization verts per poly
        detail_mesh_sample_distance_invalid,// invalid detail mesh sample distance
        detail_mesh_max_sample_error_invalid,// invalid detail mesh max sample error,
        tile_mesh_tile_size_invalid,//invalid tile mesh tile size
        temp_obstacles_tile_size_invalid,// invalid temp obstacles tile size
        /// <summary>
        /// Codes from here report failures during loading, allocation or a build step.
        /// </summary>
        file_path_invalid,
        load_obj_file_failed, //faild to load specified obj file
        failed_to_build_chunky_mesh,
        memory_alloc_failed,
        /// <summary>
        /// Each failed_call code names the Recast or Detour step that failed.
        /// </summary>
        failed_call_rcCreateHeightfield,
        failed_call_rcRasterizeTriangles,
        failed_call_rcBuildCompactHeightfield,
        failed_call_rcErodeWalkableArea,
        failed_call_rcBuildDistanceField,
        failed_call_rcBuildRegions,
        failed_call_rcBuildRegionsMonotone,
        failed_call_rcBuildLayerRegions,
        failed_call_rcBuildContours,
        failed_call_rcBuildPolyMesh,
        failed_call_rcBuildPolyMeshDetail,
        failed_call_dtCreateNavMeshData,
        /// <summary>
        /// Codes from here report that the runtime navigation objects could not be set up or used.
        /// </summary>
        cannot_init_m_navMesh,
        cannot_init_m_navQuery,
        cannot_init_tile_cache,
        mesh_type_error,
        NULL_PARAM,
        cannot_add_dynamic_obstacle_to_tile_cache,
        cannot_remove_dynamic_obstacle_to_tile_cache,
        cannot_find_navigation_mesh_file,
        CAN_NOT_INIT_PRIDAREL_MODELSOURCE,
        NULL_PRIDAREL_DEVICE,
        INVALID_VALUE,
        /// <summary>
        /// Kept far above the sequential codes so new codes can be added without reaching it.
        /// </summary>
        recast_unknown_error = 100000,
    }
}
