/*
 * Hit-test flags, database targets and file kinds. In EDBType, DBDataLog (3) equals DBData (1) OR
 * DBLog (2).
 */
using CSUtility.Support;


namespace CSUtility
{
    public enum enHitFlag
    {
        None,
        HitMeshTriangle,
        IgnoreMouseLineCheckInGame,
    }

    public enum EDBType
    {
        DBData = 1,
        DBLog = 2,
        DBDataLog = 3,
    }

    public enum EFileType
    {
        Unknown,
        Texture,
        Mesh,
        DataTabel,
        Material,
        Xml,
        Xnd,
    }
}
