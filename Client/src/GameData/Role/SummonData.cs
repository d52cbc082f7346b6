/*
 * A summon the client makes itself (RoleActor.CreateClientSummon), e.g. a thrown skill object.
 */
using CSUtility.Data;

namespace GameData.Role
{
    public class SummonData : SummonDataBase
    {
        public RoleTemplate RoleTemplate
        {
            get { return Template as RoleTemplate; }
        }
    }
}
