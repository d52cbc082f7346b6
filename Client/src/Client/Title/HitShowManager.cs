/*
 * The numbers that float up from a role when it is hit or healed: each is a TextBlock under the UI
 * root that rises for ShowTime ms and is then removed (Tick, from MainStage).
 */
using System.Collections.Generic;
using Client.Role;
using GameData;
using SlimDX;
using UISystem;

namespace Client.Title
{
    public class HitShowManager
    {
        static HitShowManager smInstance = new HitShowManager();
        public static HitShowManager Instance
        {
            get { return smInstance; }
        }

        public const long ShowTime = 1000;

        class HitShow
        {
            public TextBlock Text;
            public float X;
            public float Y;
            public long Life = ShowTime;
        }
        List<HitShow> mShows = new List<HitShow>();

        public int Count
        {
            get { return mShows.Count; }
        }

        public void ShowHit(enHitType type, string value, CCore.Camera.CameraObject camera, RoleActor role)
        {
            if (string.IsNullOrEmpty(value) || camera == null || role == null)
                return;
            var pos = role.Placement.GetLocation();
            pos.Y += role.RoleData.RoleTemplate.HalfHeight * 2;
            Vector3 screen = camera.GetScreenCoord(ref pos, Game.Instance.GameInit.Vector2ScreenCoordScale);
            var show = new HitShow();
            show.Text = new TextBlock();
            show.Text.Text = type == enHitType.ReplyHp ? "+" + value : value;
            show.Text.Parent = Game.Instance.RootUIMsg.Root;
            show.X = screen.X;
            show.Y = screen.Y;
            mShows.Add(show);
        }

        /// <summary>
        /// Moves every number up by one pixel per 20 ms and removes those shown ShowTime ms.
        /// </summary>
        public void Tick(long elapsedMillisecond)
        {
            for (int i = mShows.Count - 1; i >= 0; i--)
            {
                var show = mShows[i];
                show.Life -= elapsedMillisecond;
                if (show.Life <= 0)
                {
                    show.Text.Parent = null;
                    mShows.RemoveAt(i);
                    continue;
                }
                show.Y -= elapsedMillisecond / 20f;
                var pt = new CSUtility.Support.Point((int)show.X, (int)show.Y);
                show.Text.MoveWin(ref pt);
            }
        }
    }
}
