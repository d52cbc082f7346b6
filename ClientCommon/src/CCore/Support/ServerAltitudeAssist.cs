/*
 * Gathers the meshes whose heights go into the server's height map of a map level, as
 * NavigationAssist gathers those of a navigation mesh.
 */
namespace CCore.Support
{
    public class ServerAltitudeAssist : Navigation.NavigationAssist
    {
    }
}
