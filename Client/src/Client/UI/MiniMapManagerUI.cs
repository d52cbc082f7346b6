/*
 * Draws roles as small icon forms on a minimap canvas inside the combat form, and lets the player
 * drag on that canvas to move the camera. Hidden icon forms are kept in ponds, one per
 * EMiniMapType. A role takes an icon from its pond the first time UpdateRoleInMapPosition sees it,
 * is then tracked by RoleId, and gives the icon back on death. Each Tick repositions every tracked
 * icon by mapping the role's world location through the scale and rotation set up by
 * InitMapScenePoint, and the inverse mapping turns pointer positions into camera targets. Init
 * must run first, because the canvas, the ponds and the name counters all come from it.
 */
using System;
using System.Collections.Generic;
using UISystem;
using SlimDX;

using System.ComponentModel;
using CSUtility.Support;
using Math = System.Math;
using CSUtility.Data;
using CSUtility.Event.Attribute;

namespace Client.UI
{
    [AllowClass("UI.MiniMapManagerUI", CSUtility.Helper.enCSType.Client, "MiniMapManagerUI")]
    public class MiniMapManagerUI : UIBindAutoUpdate
    {
        /// <summary>
        /// Looked up through the reflection manager on each access rather than stored in a field;
        /// MiniMapUnit.UpdatePos goes through it to reach the coordinate mapping.
        /// </summary>
        public static MiniMapManagerUI Instance
        {
            get 
            {
                return CCore.Support.ReflectionManager.Instance.GetClassObject<MiniMapManagerUI>("");
            }
        }

        /// <summary>
        /// Canvas that holds every icon form and the selection marker; it stays null when the
        /// combat form has no MiniMapCavas control, and then UpdateRoleInMapPosition does nothing.
        /// </summary>
        UISystem.Container.Canvas mMiniMapCavas = null;
        Image mSelectMiniMapImage = null;
        /// <summary>
        /// One pooled icon: a form plus its head image and its friend and enemy frame images, bound
        /// to at most one role at a time. A unit with no role keeps its last position and ignores
        /// UpdatePos.
        /// </summary>
        class MiniMapUnit
        {
            Client.Role.RoleActor mRole = null;

            private Point mPoint = Point.Empty;

            public WinForm Form = null;
            public Image HeadImage = null;
            public Image FriendBoxImage = null;
            public Image EnemyBoxImage = null;
            public MiniMapUnit(WinForm form)
            {
                Form = form;
                if (Form == null)
                    return;
                Init();
            }

            /// <summary>
            /// Unbinds the role and hides the form, leaving its materials as they were; SetWinUI
            /// styles them again when the unit is given to a new role.
            /// </summary>
            public void Reset()
            {
                mRole = null;
                Form.Visibility = Visibility.Hidden;
            }

            public void ShowWin()
            {
                Form.Visibility = Visibility.Visible;
            }

            public void SetParent(WinBase parent)
            {
                Form.Parent = parent;
                Form.Visibility = Visibility.Visible;
            }

            /// <summary>
            /// Binding a role styles the form at once through SetWinUI; a null role only clears the
            /// binding.
            /// </summary>
            public void SetRole(Client.Role.RoleActor role)
            {
                mRole = role;

                if (Form != null && mRole != null)
                {
                    SetWinUI();
                }
            }

            /// <summary>
            /// Passing half the form's size as offsets centres the form on the role's mapped
            /// position instead of putting its top-left corner there; e.g. a 20×20 form whose role
            /// maps to (100, 60) is moved to (90, 50).
            /// </summary>
            public void UpdatePos()
            {
                if (mRole == null)
                    return;

                Point pt = MiniMapManagerUI.Instance.GetMiniMapPosWithWorldPos(mRole.Placement.GetLocation(),
                Form.Width / 2, Form.Height / 2);
                mPoint = pt;
                Form.MoveWin(ref mPoint);
            }

            /// <summary>
            /// Looks up the three images by control name, and any image the form lacks stays null;
            /// SetWinUI and UpdateBuildingHp check these fields before they use them.
            /// </summary>
            public void Init()
            {
                HeadImage = Form.FindControl("HeadImage") as Image;
                FriendBoxImage = Form.FindControl("FriendlyHeadBoxImage") as Image;
                EnemyBoxImage = Form.FindControl("EnemyHeadBoxImage") as Image;
            }

            /// <summary>
            /// Styles the icon by comparing the bound role with the local chief: heroes get a round
            /// portrait plus a self, friend or enemy frame, soldiers show either the friend or the
            /// enemy frame image, and buildings and crystals get a friend or enemy head texture.
            /// Nothing is styled until the chief exists.
            /// </summary>
            public void SetWinUI()
            {
                var chief = Client.Stage.MainStage.Instance.ClientChiefRole;
                if (chief == null)
                    return;
                GameData.Role.RoleTemplate role = mRole.RoleTemplate as GameData.Role.RoleTemplate;

                switch (mRole.RoleData.RoleType)
                {
                    case CCore.World.Role.EClientRoleType.MySelfRole:
                    case CCore.World.Role.EClientRoleType.RemoteRole:
                        {
                            CCore.Graphics.Texture texture = new CCore.Graphics.Texture();
                            // The texture is loaded only when the template names a round header
                            // image; a role template of another type leaves the head as it is.
                            if (role != null && role.HeaderImageRoundTexture != string.Empty)
                            {
                                texture.LoadTexture(role.HeaderImageRoundTexture);
                                if (HeadImage != null)
                                {
                                    HeadImage.State.Material.SetTexture("HeadIcon", texture);
                                }
                            }

                            CCore.Graphics.Texture boxTexture = new CCore.Graphics.Texture();
                            // Own hero is tested first, by SingleId; after that, a matching
                            // FactionId means a friend and any other FactionId means an enemy.
                            if (mRole.SingleId != chief.SingleId)
                            {
                                if (mRole.RoleData.FactionId == chief.RoleData.FactionId)
                                {
                                    boxTexture.LoadTexture(Game.Instance.RoleComTemplate.FriendHeroBoxTexture);
                                }
                                else
                                {
                                    boxTexture.LoadTexture(Game.Instance.RoleComTemplate.EnemyHeroBoxTexture);
                                }
                            }
                            else
                            {
                                boxTexture.LoadTexture(Game.Instance.RoleComTemplate.MySelfHeroBoxTexture);
                            }
                            if (HeadImage != null)
                            {
                                // The frame goes into a second material slot of the same head
                                // image, so the portrait and the frame both sit on one control.
                                HeadImage.State.Material.SetTexture("FictionIcon", boxTexture);
                            }
                        }
                        break;
                    case CCore.World.Role.EClientRoleType.Monster:
                        {
                            // Soldier types, NearSoldier through SuperSoldier inclusive, keep
                            // their texture and only switch which frame image is visible.
                            if (role != null && role.MonsterType >= CSUtility.Data.MonsterType.NearSoldier &&
                                role.MonsterType <= CSUtility.Data.MonsterType.SuperSoldier)
                            {
                                if (mRole.RoleData.FactionId == chief.RoleData.FactionId)
                                {
                                    if (FriendBoxImage != null)
                                        FriendBoxImage.Visibility = Visibility.Visible;
                                    if (EnemyBoxImage != null)
                                        EnemyBoxImage.Visibility = Visibility.Hidden;
                                }
                                else
                                {
                                    if (FriendBoxImage != null)
                                        FriendBoxImage.Visibility = Visibility.Hidden;
                                    if (EnemyBoxImage != null)
                                        EnemyBoxImage.Visibility = Visibility.Visible;
                                }
                            }
                            else if (role != null && role.MonsterType >= CSUtility.Data.MonsterType.Building &&
                                role.MonsterType < CSUtility.Data.MonsterType.Crystal)
                            {
                                // 建筑
                                CCore.Graphics.Texture texture = new CCore.Graphics.Texture();
                                // This range runs from Building up to, but not including, Crystal.
                                if (mRole.RoleData.FactionId == chief.RoleData.FactionId)
                                {
                                    texture.LoadTexture(Game.Instance.RoleComTemplate.FriendBuildTexture);
                                }
                                else
                                {
                                    texture.LoadTexture(Game.Instance.RoleComTemplate.EnemyBuildTexture);
                                }
                                if (HeadImage != null)
                                {
                                    HeadImage.State.Material.SetTexture("HeadIcon", texture);
                                }
                            }
                            else if (role != null && role.MonsterType == CSUtility.Data.MonsterType.Crystal)
                            {
                                // 水晶
                                CCore.Graphics.Texture texture = new CCore.Graphics.Texture();
                                // Only the exact Crystal type reaches this branch; types from
                                // Building up to below Crystal took the branch above.
                                if (mRole.RoleData.FactionId == chief.RoleData.FactionId)
                                {
                                    texture.LoadTexture(Game.Instance.RoleComTemplate.FriendCrystalTexture);
                                }
                                else
                                {
                                    texture.LoadTexture(Game.Instance.RoleComTemplate.EnemyCrystalTexture);
                                }

                                if (HeadImage != null)
                                {
                                    HeadImage.State.Material.SetTexture("HeadIcon", texture);
                                }
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// Sends current HP as a fraction of max HP to the material's BuildingHP value; e.g.
            /// 300 of 1200 gives 0.25. Casting HP to float first keeps this from being integer
            /// division, which would give 0.
            /// </summary>
            public void UpdateBuildingHp()
            {
                if (HeadImage != null)
                {
                    HeadImage.State.Material.SetFloat("BuildingHP", (float)mRole.RoleData.RoleHP / mRole.RoleData.RoleMaxHP);
                }
            }

            /// <summary>
            /// Adds π/4 to the role's yaw and converts the sum from radians to degrees before
            /// passing it to the material as Angle; e.g. a yaw of 0 gives 45, and a yaw of π/2
            /// gives 135.
            /// </summary>
            public void UpdateHeadGroundImageRotation()
            {
                if (Client.Stage.MainStage.Instance.ClientChiefRole == null)
                    return;
                float angle = (float)((mRole.Placement.GetRotationY() + Math.PI / 4.0f) * 180.0f / Math.PI);
                HeadImage.State.Material.SetFloat("Angle", angle);
            }

            /// <summary>
            /// Tick calls this for every tracked unit each frame, and it only repositions; styling
            /// happens once, in SetRole.
            /// </summary>
            public void Draw()
            {
                UpdatePos();
            }
        }

        /// <summary>
        /// Units currently shown, keyed by RoleId; a unit taken from a pond stays here until
        /// UpdateRoleDeath or ClearAllRoleForm removes it.
        /// </summary>
        Dictionary<Guid, MiniMapUnit> mRoleForm = new Dictionary<Guid, MiniMapUnit>();

        /// <summary>
        /// Idle hidden units, one linked list per EMiniMapType indexed by the enum value; units are
        /// taken from the front and returned at the back.
        /// </summary>
        List<LinkedList<MiniMapUnit>> mMiniMapPondUI = new List<LinkedList<MiniMapUnit>>();

        /// <summary>
        /// Per-type count of forms created so far, used to give each new form a distinct instance
        /// name such as MiniMapHead_0, then MiniMapHead_1; it only grows after a form is actually
        /// obtained.
        /// </summary>
        int[] mCurrentShowIndexs = null;
        /// <summary>
        /// Finds the canvas, then builds one pond per EMiniMapType and fills it ahead of time with
        /// 10 player, 50 monster, 10 building and 2 crystal units. GetWinPondUnit creates more when
        /// a pond runs dry. If the canvas is missing, this returns before any pond is built.
        /// </summary>
        public void Init()
        {
            mMiniMapCavas = MainUIManager.Instance.CombatWinForm.FindControl("MiniMapCavas") as UISystem.Container.Canvas;

            if (mMiniMapCavas == null)
                return;

            mSelectMiniMapImage = mMiniMapCavas.FindControl("selectminimapImage") as Image;
            mSelectMiniMapImage.TopMost = true;

            // iCount is not reset on each pass, so an enum value without a case reuses the
            // previous type's count.
            int iCount = 0;

            mCurrentShowIndexs = new int[(int)EMiniMapType.Count];
            for (int i = 0; i < (int)EMiniMapType.Count; i++)
            {
                LinkedList<MiniMapUnit> pond = new LinkedList<MiniMapUnit>();
                mMiniMapPondUI.Add(pond);

                EMiniMapType eType = (EMiniMapType)i;
                switch (eType)
                {
                    case EMiniMapType.E_Player:
                        iCount = 10;
                        break;
                    case EMiniMapType.E_Monster:
                        iCount = 50;
                        break;
                    case EMiniMapType.E_Building:
                        iCount = 10;
                        break;
                    case EMiniMapType.E_Crystal:
                        iCount = 2;
                        break;
                }

                for (int r = 0; r < iCount; r++)
                {
                    MiniMapUnit unit = CreateMiniMapUnit(i);
                    mMiniMapPondUI[i].AddLast(unit);
                }
            }
        }

        /// <summary>
        /// Gets a fresh form of the UI class that matches the type, names it from the type prefix
        /// and the type's running counter, hides it, parents it to the canvas and sets the head
        /// image's technique before wrapping it. Returns null, without using up a counter value,
        /// when the reflection manager yields no WinForm.
        /// </summary>
        private MiniMapUnit CreateMiniMapUnit(int type)
        {
            string str = "";
            string className = "";
            EMiniMapType eType = (EMiniMapType)type;
            switch (eType)
            {
                case EMiniMapType.E_Player:
                    str = "MiniMapHead_";
                    className = "MiniMapHead";
                    break;
                case EMiniMapType.E_Monster:
                    str = "MiniMapMonster_";
                    className = "MiniMapMonster";
                    break;
                case EMiniMapType.E_Building:
                    str = "MiniMapBuilding_";
                    className = "MiniMapBuilding";
                    break;
                case EMiniMapType.E_Crystal:
                    str = "MiniMapCrystal_";
                    className = "MiniMapCrystal";
                    break;
            }

            WinForm form = CCore.Support.ReflectionManager.Instance.GetUIForm(className,
                str + mCurrentShowIndexs[type]) as WinForm;
            if (form == null)
                return null;

            mCurrentShowIndexs[type] ++;

            // New units start hidden; ShowWin makes them visible only after a role is bound.
            form.Visibility = Visibility.Hidden;
            form.Parent = mMiniMapCavas;
            Image img = form.FindControl("HeadImage") as Image;
            NewTechnique(type, img);
            return new MiniMapUnit(form);
        }

        /// <summary>
        /// Players get the hero technique, buildings and crystals share the building HP technique,
        /// and monsters keep the form's own; nothing changes when the shared role template or the
        /// image is missing.
        /// </summary>
        private void NewTechnique(int type, Image image)
        {
            if (Game.Instance.RoleComTemplate == null || image == null)
                return;
            EMiniMapType eType = (EMiniMapType)type;
            switch (eType)
            {
                case EMiniMapType.E_Player:
                    image.State.UVAnim.TechId = Game.Instance.RoleComTemplate.HeroTechniqueId;
                    break;
                case EMiniMapType.E_Building:
                case EMiniMapType.E_Crystal:
                    image.State.UVAnim.TechId = Game.Instance.RoleComTemplate.BuildingHpTechniqueId;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reuses the oldest idle unit of the type when there is one, otherwise builds a new one; a
        /// newly built unit is not put in the pond but goes straight to the caller.
        /// </summary>
        private MiniMapUnit GetWinPondUnit(int titleTypeId)
        {
            if (mMiniMapPondUI[titleTypeId].Count > 0)
            {
                MiniMapUnit pondWin = mMiniMapPondUI[titleTypeId].First.Value;
                mMiniMapPondUI[titleTypeId].RemoveFirst();
                return pondWin;
            }
            MiniMapUnit winForm = CreateMiniMapUnit(titleTypeId);
            if (winForm == null)
                return null;
            return winForm;
        }

        /// <summary>
        /// Two reference points on the ground plane that define the minimap: mLeftStartPoint is the
        /// world origin of the mapping, and the distance between the two points sets the scale.
        /// </summary>
        Vector3 mLeftStartPoint = Vector3.Zero;
        Vector3 mRightStartPoint = Vector3.Zero;
        /// <summary>
        /// Y is zeroed on both points, so only horizontal distance counts in the scale and in the
        /// vectors measured from mLeftStartPoint. The points should differ, because their distance
        /// is a divisor in both coordinate conversions.
        /// </summary>
        public void InitMapScenePoint(Vector3 leftPoint, Vector3 rightPoint)
         {
             leftPoint.Y = 0;
             mLeftStartPoint = leftPoint;

             rightPoint.Y = 0;
             mRightStartPoint = rightPoint;
         }

        /// <summary>
        /// A known role is repositioned; an unknown role is given a unit, which is first placed by
        /// the next Tick or by the next call here.
        /// </summary>
        public void UpdateRoleInMapPosition(Client.Role.RoleActor role)
        {
            if (mMiniMapCavas == null)
                return;
            MiniMapUnit form = null;
            if (mRoleForm.TryGetValue(role.RoleData.RoleId, out form))
            {
                form.UpdatePos();
            }
            else
            {
                AddRoleInMiniMap(role);
            }
        }

        /// <summary>
        /// Picks the pond from the role type and, for monsters, from the template's MonsterType:
        /// soldiers from NearSoldier to SuperSoldier, buildings from Building up to below Crystal -
        /// 1, and the crystal pond for Crystal - 1 and Crystal. Other role types and other monster
        /// types get no unit. Without a chief nothing is added, so the role is tried again on its
        /// next position update.
        /// </summary>
        private void AddRoleInMiniMap(Client.Role.RoleActor role)
        {
            MiniMapUnit form = null;
            GameData.Role.RoleTemplate roleComTemp = role.RoleTemplate as GameData.Role.RoleTemplate;
            if (Client.Stage.MainStage.Instance.ClientChiefRole == null)
                return;
            if (role.RoleData.RoleType == CCore.World.Role.EClientRoleType.RemoteRole ||
                role.RoleData.RoleType == CCore.World.Role.EClientRoleType.MySelfRole)
            {
                // When the pond is empty and a new form cannot be created, this returns null, and
                // the role is not added.
                form = GetWinPondUnit((int)EMiniMapType.E_Player);
                if (form != null)
                    form.Form.TopMost = true;
            }
            else if (role.RoleData.RoleType == CCore.World.Role.EClientRoleType.Monster)
            {
                if (roleComTemp != null && roleComTemp.MonsterType >= CSUtility.Data.MonsterType.NearSoldier && roleComTemp.MonsterType <= CSUtility.Data.MonsterType.SuperSoldier)
                {
                    form = GetWinPondUnit((int)EMiniMapType.E_Monster);
                }
                else if (roleComTemp != null && roleComTemp.MonsterType >= CSUtility.Data.MonsterType.Building && roleComTemp.MonsterType < CSUtility.Data.MonsterType.Crystal - 1)
                {
                    form = GetWinPondUnit((int)EMiniMapType.E_Building);
                }
                else if (roleComTemp != null && roleComTemp.MonsterType >= CSUtility.Data.MonsterType.Crystal - 1 && roleComTemp.MonsterType <= CSUtility.Data.MonsterType.Crystal)
                {
                    form = GetWinPondUnit((int)EMiniMapType.E_Crystal);                    
                }
            }

            if (form == null)
                return;

            // SetRole runs before ShowWin, so the form is styled before it appears. Add is reached
            // only for roles that UpdateRoleInMapPosition did not find, so the key is new.
            form.SetRole(role);
            form.ShowWin();
            mRoleForm.Add(role.RoleData.RoleId, form);
        }

        /// <summary>
        /// The scale is the canvas diagonal in pixels divided by the world distance between the two
        /// start points; e.g. a 300×400 canvas has a 500-pixel diagonal, and points 1000 units
        /// apart give 0.5 pixel per unit. The offset from mLeftStartPoint is turned about Y by -π/4
        /// and scaled, and Z is flipped so that a larger Z gives a smaller canvas Y. A rotated Z of
        /// 0 lands on the canvas bottom edge before the offsets are subtracted.
        /// </summary>
        private Point GetMiniMapPosWithWorldPos(Vector3 loc, int XOffset, int YOffset)
        {
            float fDis = Vector3.Distance(mLeftStartPoint, mRightStartPoint);
            float displayFract = (float)Math.Sqrt(Math.Pow(mMiniMapCavas.Width, 2) + Math.Pow(mMiniMapCavas.Height, 2));
            displayFract = (float)(displayFract / fDis);

            Vector3 vecVista = new Vector3(loc.X, 0, loc.Z) - mLeftStartPoint;
            Matrix tmpMat = Matrix.RotationY(MathUtil.PI / -4.0f);
            Vector4 newVecVista = Vector3.Transform(vecVista, tmpMat);

            Point newPt = Point.Empty;
            newPt.X = (int)(newVecVista.X * displayFract) - XOffset;
            newPt.Y = mMiniMapCavas.Height - (int)(newVecVista.Z * displayFract) - YOffset;
            
            return newPt;
        }

        /// <summary>
        /// Inverse of GetMiniMapPosWithWorldPos for an absolute screen point: converts it to
        /// canvas-local coordinates, adds back the offsets, undoes the Y flip and the scale, turns
        /// the result by +π/4 and adds mLeftStartPoint. The unscaled values pass through an int
        /// Point, so they are cut toward zero to whole world units first; e.g. at 0.5 pixel per
        /// unit, local X 101 gives 202 units.
        /// </summary>
        private Vector3 GetWorldPosWithMiniMapPos(Point point, int XOffset, int YOffset)
        {
            float fDis = Vector3.Distance(mLeftStartPoint, mRightStartPoint);
            float displayFract = (float)Math.Sqrt(Math.Pow(mMiniMapCavas.Width, 2) + Math.Pow(mMiniMapCavas.Height, 2));
            displayFract = (float)(displayFract / fDis);
            Point tempPoint = Point.Empty;
            point = mMiniMapCavas.AbsToLocal(ref point);
            tempPoint.X = (int)((point.X + XOffset) / displayFract);
            tempPoint.Y = (int)((mMiniMapCavas.Height - point.Y - YOffset) / displayFract);

            Vector3 vecVista = new Vector3(tempPoint.X, 0, tempPoint.Y);
            Matrix tmpMat = Matrix.RotationY(MathUtil.PI / 4.0f);
            Vector4 newVecVista = Vector3.Transform(vecVista, tmpMat);

            return new Vector3(newVecVista.X, 0, newVecVista.Z) + mLeftStartPoint;
        }

        /// <summary>
        /// Only monster roles of types Building through Crystal inclusive that already have a unit
        /// get their HP value refreshed; every other role is ignored.
        /// </summary>
        public void UpdateBuildingHp(Client.Role.RoleActor role)
        {
            MiniMapUnit form = null;
            if (!mRoleForm.TryGetValue(role.RoleData.RoleId, out form))
                return;

            if (role.RoleData.RoleType == CCore.World.Role.EClientRoleType.Monster)
            {
                if (role.RoleTemplate.MonsterType >= CSUtility.Data.MonsterType.Building &&
                    role.RoleTemplate.MonsterType <= CSUtility.Data.MonsterType.Crystal)
                {
                    form.UpdateBuildingHp();
                }
            }
        }

        /// <summary>
        /// Rotation is tracked only for heroes, local or remote, that are already on the map.
        /// </summary>
        public void UpdatePlayerRatation(Client.Role.RoleActor role)
        {
            if (role.RoleData.RoleType != CCore.World.Role.EClientRoleType.RemoteRole &&
                role.RoleData.RoleType != CCore.World.Role.EClientRoleType.MySelfRole)
                return;
            MiniMapUnit form = null;
            if (!mRoleForm.TryGetValue(role.RoleData.RoleId, out form))
                return;
            form.UpdateHeadGroundImageRotation();
        }

        /// <summary>
        /// Hides the role's unit and returns it to the pond for its type before dropping the RoleId
        /// entry, so the next role of that type reuses it. A monster type outside every range is
        /// dropped without going back to a pond, and a role with no unit changes nothing.
        /// </summary>
        public void UpdateRoleDeath(Client.Role.RoleActor role)
        {
            MiniMapUnit form = null;
            if (mRoleForm.TryGetValue(role.RoleData.RoleId, out form))
            {
                ResetForm(form);
                if (role.RoleData.RoleType == CCore.World.Role.EClientRoleType.RemoteRole ||
                    role.RoleData.RoleType == CCore.World.Role.EClientRoleType.MySelfRole)
                {
                    mMiniMapPondUI[(int)EMiniMapType.E_Player].AddLast(form);
                }
                else if (role.RoleData.RoleType == CCore.World.Role.EClientRoleType.Monster)
                {
                    if (role.RoleTemplate.MonsterType >= CSUtility.Data.MonsterType.NearSoldier && role.RoleTemplate.MonsterType <= CSUtility.Data.MonsterType.SuperSoldier)
                    {
                        mMiniMapPondUI[(int)EMiniMapType.E_Monster].AddLast(form);
                    }
                    else if (role.RoleTemplate.MonsterType >= CSUtility.Data.MonsterType.Building && role.RoleTemplate.MonsterType < CSUtility.Data.MonsterType.Crystal)
                    {
                        mMiniMapPondUI[(int)EMiniMapType.E_Building].AddLast(form);
                    }
                    else if (role.RoleTemplate.MonsterType == CSUtility.Data.MonsterType.Crystal)
                    {
                        mMiniMapPondUI[(int)EMiniMapType.E_Crystal].AddLast(form);
                    }
                }
                mRoleForm.Remove(role.RoleData.RoleId);
            }
        }

        private void ResetForm(MiniMapUnit unit)
        {
            unit.Reset();
        }

        /// <summary>
        /// Hides every tracked unit and forgets all roles; the units are not put back into their
        /// ponds, so later roles take pond units or new forms.
        /// </summary>
        public void ClearAllRoleForm()
        {
            foreach (var unit in mRoleForm)
            {
                if (unit.Value != null)
                    ResetForm(unit.Value);
            }
            mRoleForm.Clear();
        }

        /// <summary>
        /// True between a press and a release on the minimap; move events outside that span are
        /// ignored.
        /// </summary>
        bool mIsDraged = false;        
        [CSUtility.Event.Attribute.AllowMember("UI.MiniMapManagerUI.观察小地图(按下)", CSUtility.Helper.enCSType.Client, "观察小地图(按下)")]
        public void ViewMiniMapWithWorldDown(WinBase sender, 
            UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            if (sender == null)
                return;

            // On press, maps the pointer to a world point, starts camera movement toward it and
            // shows the selection marker under the pointer.
            mIsDraged = true;
            UISystem.Device.Touch.Instance.CaptureFinger(sender, e.BehaviorId);
            Vector3 locPoint = GetWorldPosWithMiniMapPos(UISystem.Device.Mouse.Instance.Position, 0, 0);
            // The inverse mapping works on the Y = 0 plane, so the camera target takes the chief's
            // current height instead.
            locPoint.Y = Client.Stage.MainStage.Instance.ClientChiefRole.Placement.GetLocation().Y;
            Client.Role.ClientChiefRoleActorController.Instance.StartMoveCamera();
            Client.Role.ClientChiefRoleActorController.Instance.UpdateCameraPostion(locPoint);
            ShowSelectMiniMapImage();
            UpdateSelectMiniMapImagePos(UISystem.Device.Mouse.Instance.Position);
        }

        [CSUtility.Event.Attribute.AllowMember("UI.MiniMapManagerUI.观察小地图(移动)", CSUtility.Helper.enCSType.Client, "观察小地图(移动)")]
        public void ViewMiniMapWithWorldMove(WinBase sender,
            UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            if (sender == null || mIsDraged == false)
                return;

            // Clamps the pointer to the sender's rectangle, after turning the sender's absolute
            // location into coordinates of its root form, so dragging past the minimap edge keeps
            // the camera at the nearest edge point; e.g. with the sender at local X 600 and 200
            // wide, a pointer at X 850 is treated as 800.
            Point pt = sender.AbsRect.Location;
            Point locPt = (sender.GetRoot(typeof(WinForm)) as WinForm).AbsToLocal(ref pt);
            Point pt2 = UISystem.Device.Mouse.Instance.Position;
            if (pt2.X < locPt.X)
            {
                pt2.X = locPt.X;
            }
            else if (pt2.X > locPt.X + sender.Width)
            {
                pt2.X = locPt.X + sender.Width;
            }
            if (pt2.Y < locPt.Y)
            {
                pt2.Y = locPt.Y;
            }
            else if (pt2.Y > locPt.Y + sender.Height)
            {
                pt2.Y = locPt.Y + sender.Height;
            }
            Vector3 locPoint = GetWorldPosWithMiniMapPos(pt2, 0, 0);
            locPoint.Y = Client.Stage.MainStage.Instance.ClientChiefRole.Placement.GetLocation().Y;
            Client.Role.ClientChiefRoleActorController.Instance.UpdateCameraPostion(locPoint);
            // The marker follows the unclamped pointer, and UpdateSelectMiniMapImagePos keeps it
            // inside the canvas on its own.
            UpdateSelectMiniMapImagePos(UISystem.Device.Mouse.Instance.Position);
        }

        [CSUtility.Event.Attribute.AllowMember("UI.MiniMapManagerUI.观察小地图(松开)", CSUtility.Helper.enCSType.Client, "观察小地图(松开)")]
        public void ViewMiniMapWithWorldUp(WinBase sender,
            UISystem.Message.MouseEventArgs e, CSUtility.Support.Fiber.EventContext context)
        {
            if (sender == null)
                return;

            // Ends the drag, releases the capture taken on press, stops camera movement and hides
            // the marker.
            mIsDraged = false;
            UISystem.Device.Touch.Instance.UnCapture(e.BehaviorId);
            Client.Role.ClientChiefRoleActorController.Instance.EndMoveCamera();
            HideSelectMiniMapImage();
        }

        public void ShowSelectMiniMapImage()
        {
            mSelectMiniMapImage.Visibility = Visibility.Visible;
        }

        public void HideSelectMiniMapImage()
        {
            mSelectMiniMapImage.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Centres the marker on an absolute point and keeps it fully inside the canvas; e.g. on a
        /// 200-wide canvas with a 40-wide marker, local X 190 becomes 170 and is clamped to 160.
        /// </summary>
        public void UpdateSelectMiniMapImagePos(CSUtility.Support.Point pt)
        {
            if (mSelectMiniMapImage == null)
                return;

            CSUtility.Support.Point newPt = mMiniMapCavas.AbsToLocal(ref pt);
            newPt.X -= mSelectMiniMapImage.Width / 2;
            newPt.Y -= mSelectMiniMapImage.Height / 2;

            if (newPt.X < 0)
                newPt.X = 0;
            if (newPt.X > mMiniMapCavas.Width - mSelectMiniMapImage.Width)
                newPt.X = mMiniMapCavas.Width - mSelectMiniMapImage.Width;

            if (newPt.Y < 0)
                newPt.Y = 0;
            if (newPt.Y > mMiniMapCavas.Height - mSelectMiniMapImage.Height)
                newPt.Y = mMiniMapCavas.Height - mSelectMiniMapImage.Height;

            mSelectMiniMapImage.MoveWin(ref newPt);
        }
        
        /// <summary>
        /// The elapsed time is not used; every tracked unit is repositioned on each tick.
        /// </summary>
        public void Tick(long milliSecondElapsedTime)
        {
            foreach (var i in mRoleForm)
            {
                i.Value.Draw();
            }
        }

        public void ShowBuildingEffect()
        {
        }
    }
}
