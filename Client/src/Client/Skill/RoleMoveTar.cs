/*
 * Moves a role in a straight horizontal dash from its current spot toward a target over a set
 * time, and reports when the dash is over. Init records the start point, direction and distance,
 * and shortens the path if the target is blocked. TickMove is then called repeatedly to place the
 * role along the path by elapsed time.
 */
using System;
using CSUtility;
using Client;
using Client.Role;
using Client.Skill;
using CCore.Navigation;
using CSUtility.Support;
using CSUtility.Component;
using SlimDX;

namespace Client.Skill
{
    /// <summary>
    /// 用于处理突进类skilllogic代码
    /// </summary>
    public class RoleMoveTar
    {
        Vector3 StartPos = Vector3.Zero;
        Vector3 MoveDir  = Vector3.Zero;
        float   MoveDistance;
        Vector3 TarPos = Vector3.Zero;

        RoleActor HostRole;
        long StartTime;
        long Duration;
        public void Init(RoleActor host, Vector3 tarpos, long duration)
        {
            HostRole = host;
            StartTime = CSUtility.Support.Time.HighPrecision_GetTickCount();
            Duration = duration;
            
            if(HostRole != null)
            {
                StartPos = HostRole.Placement.GetLocation();

                TarPos = tarpos;
                MoveDir = tarpos - StartPos;
                // Zeroing Y keeps the dash level, so height is ignored. For example, start (0,0,0)
                // and target (3,5,4) give a distance of 5.
                MoveDir.Y = 0;
                // The length must be read before Normalize, which turns MoveDir into a unit
                // vector.
                MoveDistance = MoveDir.Length();
                MoveDir.Normalize();

                FreshMoveDistance(tarpos);
            }
        }

        public void Leave()
        {

        }

        public bool TickMove()
        {
            if (HostRole == null)
                return true;

            var curTime = CSUtility.Support.Time.HighPrecision_GetTickCount();

            if (MoveDir != Vector3.Zero)
            {
                // Elapsed ticks are divided by 1000 and then by Duration, giving the finished
                // fraction of the dash.
                var percent = (curTime - StartTime) / 1000.0f / Duration;

                if (percent >= 1.0f)
                    return true;

                // MoveDir has no Y part, so the role stays at the start height for the whole dash.
                var pos = StartPos + MoveDir * percent * MoveDistance;
                HostRole.Placement.SetLocation(ref pos);
            }
            else if ((curTime - StartTime) / 1000.0f / Duration >= 1.0f)
                return true;

            return false;
        }

        public void FreshMoveDistance(Vector3 tarpos)
        {
            // The check covers a 0.5-wide square just short of the target. If it finds no barrier,
            // the full distance is kept.
            var mask = Navigation.Instance.HasBarrier((uint)Stage.MainStage.Instance.CurMapId, tarpos.X - 0.5f, tarpos.Z - 0.5f, tarpos.X, tarpos.Z);
            if (!mask)
            {
                return;
            }

            var res = Vector3.Zero;
            var rtnPos = Navigation.Instance.GetFarthestPathPointFromStartInLine(Guid.Empty, StartPos.X, StartPos.Z, tarpos.X, tarpos.Z, ref res.X, ref res.Z);
            if (rtnPos)
            {
                // This uses HostRole and StartPos, so it depends on Init having set them first.
                res.Y = HostRole.GetAltitude(res.X, res.Z);
                MoveDir = res - StartPos;
                MoveDir.Y = 0;
                tarpos = res;
                MoveDistance = MoveDir.Length();
                MoveDir.Normalize();
            }
        }
    }
}
