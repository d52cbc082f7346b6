/*
 * Small enums the engine's C# layer shares with the native engine: render layers and groups, mesh
 * fades, buffer formats, the visibility result of a scene query, camera axes and VR devices.
 */
namespace CCore
{
    public enum RLayer
    {
        RL_None,
        RL_DSBase,
        RL_SystemHelper,
    }

    public enum RGroup
    {
        RL_Normal,
    }

    public enum MeshFadeType
    {
        FadeIn,
        FadeOut,
        FadeInOut,
    }

    public enum BufferFormat
    {
        D3DFMT_UNKNOWN = 0,
    }

    /// <summary>
    /// How much of a scene object lies inside the volume a scene query tests.
    /// </summary>
    public enum CONTAIN_TYPE
    {
        CONTAIN_TEST_OUTER,
        CONTAIN_TEST_INNER,
        CONTAIN_TEST_REFER,
    }

    public enum CoordAxis
    {
        X,
        Y,
        Z,
    }

    public enum EVRCamera
    {
        Hmd,
        LeftEye,
        RightEye,
    }

    public enum VRDeviceIndex
    {
        Hmd = 0,
        Device1,
        Device2,
        Device3,
        Device4,
        Device5,
        Device6,
        Device7,
        Device8,
        Device9,
        Device10,
        Device11,
        Device12,
        Device13,
        Device14,
        Device15,
    }
}
