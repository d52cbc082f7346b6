/*
 * Holds the camera settings for following a character: field of view (default 30),
 * eye-to-character distance (default 10) and three look-direction components (default 0). It also
 * creates two ground markers that are bound to a RoleActor owner. Each marker is built hidden by
 * its static InitDecal, turned on by Show and off by Close. While a marker is on, each Tick copies
 * the owner's location onto it. The RoleDecal also turns itself off after 3000 ms of active time.
 */
using System;
using CSUtility;

namespace Client.Role
{
    public class RoleCameraParam
    {
        /// <summary>
        /// 眼睛可视范围
        /// </summary>
        private double mEyeFOV = 30;
        public double EyeFOV
        {
            get { return mEyeFOV; }
            set { mEyeFOV = value; }
        }
        /// <summary>
        /// 眼睛到所操控角色的距离
        /// </summary>
        private double mEye2RoleDistance = 10;
        public double Eye2RoleDistance
        {
            get { return mEye2RoleDistance; }
            set { mEye2RoleDistance = value; }
        }
        /// <summary>
        /// 眼睛在x方向的看进量
        /// </summary>
        private double mEyeDirectionX;
        public double EyeDirectionX
        {
            get { return mEyeDirectionX; }
            set { mEyeDirectionX = value; }
        }
        /// <summary>
        /// 眼睛在y方向的看进量
        /// </summary>
        private double mEyeDirectionY;
        public double EyeDirectionY
        {
            get { return mEyeDirectionY; }
            set { mEyeDirectionY = value; }
        }
        /// <summary>
        /// 眼睛在z方向的看进量
        /// </summary>
        private double mEyeDirectionZ;
        public double EyeDirectionZ
        {
            get { return mEyeDirectionZ; }
            set { mEyeDirectionZ = value; }
        }
    }

    // 打击range图标
    public class RoleDecal : CCore.World.IRegionActor
    {
        public RoleActor Owner;

        /// <summary>
        /// Builds the marker inactive and hidden, registers it with the main world as an editor
        /// actor, then applies the material and radius. If the first Initialize left no Visual, it
        /// initializes and registers the marker a second time.
        /// </summary>
        public static RoleDecal InitDecal(System.Guid meterialid, RoleActor role, float radius)
        {
            RoleDecal decal = new RoleDecal();
            decal.Owner = role;

            var init = new CCore.Component.RegionInit();
            decal.Initialize(init);

            decal.AddFlag(CSUtility.Component.ActorInitBase.EActorFlag.LightMap);

            CCore.Client.MainWorldInstance.AddEditorActor(decal);
            decal.Visible = false;
            decal.RegionActivity = false;
            decal.SetRegionMaterial(meterialid);
            decal.SetRadius(radius);

            if (decal.Visual == null)
            {
                var temp = new CCore.Component.RegionInit();
                decal.Initialize(temp);
                decal.AddFlag(CSUtility.Component.ActorInitBase.EActorFlag.LightMap);

                CCore.Client.MainWorldInstance.AddEditorActor(decal);
            }

            return decal;
        }

        /// <summary>
        /// Only RegionActivity is switched on here, and Tick uses that flag to drive both the
        /// countdown and the following.
        /// </summary>
        public void Show(float radius)
        {
            SetRadius(radius);
            RegionActivity = true;
        }

        public void Close()
        {
            RegionActivity = false;
        }

        /// <summary>
        /// Milliseconds of active time left before the marker closes itself. It is reset only when
        /// it runs out, not by Close or Show. So a marker shown for 1000 ms and then closed will
        /// close 2000 ms after its next Show.
        /// </summary>
        long showtime = 3000;

        public override void Tick(long elapsedMillisecond)
        {
            base.Tick(elapsedMillisecond);
            if (RegionActivity == true)
            {
                showtime -= elapsedMillisecond;
                if (showtime <= 0)
                {
                    showtime = 3000;
                    Close();
                }
            }

            // This is checked again after the countdown, so a marker that closed during this tick
            // is not moved.
            if (RegionActivity == true)
            {
                var newLoc = Owner.Placement.GetLocation();
                Placement.SetLocation(newLoc);
            }
        }
    }

    // decal图标
    public class DecalActor : CCore.World.DecalActor
    {
        public RoleActor Owner;

        /// <summary>
        /// The marker gets a fresh Guid and a standard placement before it is added to the world as
        /// a regular actor.
        /// </summary>
        public static DecalActor InitDecal(RoleActor role)
        {
            DecalActor decal = new DecalActor();
            decal.Owner = role;

            CCore.World.DecalActorInit init = new CCore.World.DecalActorInit();
            decal.Initialize(init);

            decal._SetId(Guid.NewGuid());
            decal.SetPlacement(new CSUtility.Component.StandardPlacement(decal));

            CCore.Client.MainWorldInstance.AddActor(decal);
            decal.Visible = false;

            return decal;
        }

        public void Show(float radius, System.Guid meterialid)
        {
            TechId = meterialid;
            // The scale is uniform: a radius of 2 gives (2, 2, 2).
            var scaleV = new SlimDX.Vector3(radius, radius, radius);
            Placement.SetScale(scaleV);

            Visible = true;
        }

        public void Close()
        {
            Visible = false;
        }

        public override void Tick(long elapsedMillisecond)
        {
            base.Tick(elapsedMillisecond);
            // The marker follows its owner only while it is visible, so Owner is read only in that
            // case.
            if (Visible == true)
            {
                var newLoc = Owner.Placement.GetLocation();
                Placement.SetLocation(newLoc);
            }
        }
    }


}
