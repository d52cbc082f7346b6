/*
 * The controller of the chief player (one for the game; RoleActor.CreateChiefPlayer binds it to
 * the new chief): the third-person camera that follows it, or follows a point while the player
 * drags on the mini map, the joystick moves and the skill-ready flag.
 */
using Client.Role;
using SlimDX;

namespace Client.Role
{
    public class ClientChiefRoleActorController : CCore.Controller.ActorController
    {
        static ClientChiefRoleActorController smInstance = new ClientChiefRoleActorController();
        public static ClientChiefRoleActorController Instance
        {
            get { return smInstance; }
        }

        public const float CameraDistance = 15.0f;
        /// <summary>
        /// How far ahead of the role one joystick move aims.
        /// </summary>
        public const float MoveStep = 2.0f;

        public CCore.Camera.ThirdPersonCameraController CameraController { get; private set; }
        public Vector3 CastPointOnMousePress { get; set; }
        public bool FireSkillReady { get; set; }
        bool mMoveCamera;

        public void CreateCameraController(CCore.Camera.CameraObject camera)
        {
            CameraController = new CCore.Camera.ThirdPersonCameraController();
            CameraController.Camera = camera;
            var dir = new Vector3(0, -1, 1);
            dir.Normalize();
            CameraController.Initialize(ref dir, CameraDistance);
        }

        /// <summary>
        /// Walks the chief player one step along dir (a world direction).
        /// </summary>
        public void Move(Vector3 dir)
        {
            var role = Host as RoleActor;
            if (role == null)
                return;
            dir.Y = 0;
            if (dir.Length() <= 0)
                return;
            dir.Normalize();
            var target = role.Placement.GetLocation() + dir * MoveStep;
            RoleActor.RoleChange2Move(role, target.X, target.Z);
        }

        public void StartMoveCamera()
        {
            mMoveCamera = true;
        }

        public void UpdateCameraPostion(Vector3 pos)
        {
            if (mMoveCamera && CameraController != null)
                CameraController.SetTargetPos(ref pos);
        }

        public void EndMoveCamera()
        {
            mMoveCamera = false;
        }

        /// <summary>
        /// A role with RoleActor.GameOver on its death died. The chief: the death screen shows and
        /// the camera stays where it is. A side's crystal (BlueCrystal, Crystal): the battle is over,
        /// the "victory" form shows, its button's Tag holding whether the chief's side won
        /// (MainUIManager.OnShowBattleResult reads it).
        /// </summary>
        public void SetGameOverCameraUI(RoleActor role)
        {
            var chief = Host as RoleActor;
            if (role == chief)
            {
                FireSkillReady = false;
                UI.MainUIManager.Instance.ShowDeathUI(true);
                return;
            }
            var type = role.RoleTemplate.MonsterType;
            if (chief == null || (type != CSUtility.Data.MonsterType.BlueCrystal && type != CSUtility.Data.MonsterType.Crystal))
                return;
            var win = CCore.Support.ReflectionManager.Instance.GetUIForm("victory", "") as UISystem.WinForm;
            if (win == null)
                return;
            win.FindControl("BtnVictory").Tag = role.RoleData.FactionId != chief.RoleData.FactionId;
            win.Parent = UI.MainUIManager.Instance.CombatWinForm;
        }

        /// <summary>
        /// The camera follows the chief unless the mini map holds it.
        /// </summary>
        public void Tick()
        {
            if (CameraController == null || Host == null)
                return;
            if (!mMoveCamera)
            {
                var pos = Host.Placement.GetLocation();
                CameraController.SetTargetPos(ref pos);
            }
            CameraController.Tick();
        }
    }
}
