/*
 * Keeps RelifePointTemplate objects in an array indexed by id, reached through the single static
 * Instance. LoadRelifePointTemplate and LoadAllTemplate fill slots from .rpt files in the
 * configured directory via IConfigurator.FillProperty. SaveRelifePointTemplate writes a loaded
 * slot back to its file. The two FindRelifPointTemp overloads scan the whole array: one finds the
 * nearest point on a map, the other finds a matching PointId. Only LoadRelifePointTemplate takes a
 * lock; the other methods read or replace the array without one.
 */
using System;
using System.IO;
using CSUtility;
using CSUtility.Support;

namespace Logic.Player
{
    public class RelifePointTemplateManager
    {
        /// <summary>
        /// UInt16.MaxValue + 1 = 65536 slots, one per possible ushort id; unloaded slots stay null.
        /// </summary>
        RelifePointTemplate[] mPoints = new RelifePointTemplate[UInt16.MaxValue + 1];
        static RelifePointTemplateManager smInstance = new RelifePointTemplateManager();
        public static RelifePointTemplateManager Instance { get { return smInstance; } }

        public void LoadRelifePointTemplate(UInt16 Id)
        {
            lock (this)
            {
                string file = IFileConfig.DefaultRelifePointTemplateDirectory + "/" + Id.ToString() + ".rpt";
                var temp = mPoints[Id];
                if (temp == null)
                    temp = new RelifePointTemplate();
                // An existing template is filled in place. On failure the slot is not reassigned
                // and only a log line is written.
                if (IConfigurator.FillProperty(temp, file))
                {
                    mPoints[Id] = temp;
                }
                else
                {
                    CCore.Log.FileLog.WriteLine("LoadRelifePointTemplate Failed:" + Id, true);
                }
            }
        }

        public void SaveRelifePointTemplate(UInt16 Id)
        {
            var temp = mPoints[Id];
            if (temp == null)
                return;

            string file = IFileConfig.DefaultRelifePointTemplateDirectory + "/" + Id.ToString() + ".rpt";
            IConfigurator.SaveProperty(temp, "RelifePointTemplate", file);
        }

        public void LoadAllTemplate()
        {
            // The array is replaced first, so templates loaded earlier but no longer on disk are
            // dropped.
            mPoints = new RelifePointTemplate[UInt16.MaxValue + 1];

            string[] Ids = System.IO.Directory.GetFiles(IFileManager.Instance.Root + IFileConfig.DefaultRelifePointTemplateDirectory + "/");
            foreach (string fullName in Ids)
            {
                // Only files whose last four characters are ".rpt" are read.
                if (fullName.Substring(fullName.Length - 4, 4) != ".rpt")
                    continue;

                string file = fullName;
                var t = new RelifePointTemplate();

                if (IConfigurator.FillProperty(t, file))
                {
                    // Takes the text between the last '/' and the extension, e.g. ".../12.rpt"
                    // gives "12", and compares it with PointId. A mismatch is only logged; the
                    // template is still stored under PointId.
                    int start = fullName.LastIndexOf('/');
                    int last = fullName.Length - 4;
                    string idStr = fullName.Substring(start + 1, last - start - 1);
                    if (idStr != t.PointId.ToString())
                    {
                        CCore.Log.FileLog.WriteLine("RelifePoint模板数据错误 id出错:" + idStr, true);
                    }
                    mPoints[(int)t.PointId] = t;
                }
            }
        }

        /// <summary>
        /// 根据mapId和位置查询最近的复活点
        /// </summary>
        public RelifePointTemplate FindRelifPointTemp(Guid MapId, SlimDX.Vector3 pos)
        {
            RelifePointTemplate template = null;
            float dis = float.MaxValue;
            // Checks every slot. Only a strictly smaller distance replaces the current best, so on
            // a tie the lower index is kept. Returns null when no template has this MapId.
            foreach (var tem in mPoints)
            {
                if (tem == null)
                {
                    continue;
                }
                if (tem.MapId != MapId)
                {
                    continue;
                }
                var tempPos = new SlimDX.Vector3(tem.PositionX, tem.PositionY, tem.PositionZ);
                var d = SlimDX.Vector3.Distance(pos, tempPos);
                if (d < dis)
                {
                    dis = d;
                    template = tem;
                    continue;
                }
            }
            return template;
        }


        public RelifePointTemplate FindRelifPointTemp(UInt16 TemplateId)
        {
            RelifePointTemplate templateId = null;
            // Searches by PointId instead of indexing, and the first match in index order is
            // returned.
            foreach (var tem in mPoints)
            {
                if(tem == null)
                    continue;
                if (tem.PointId == TemplateId)
                {
                    templateId = tem;
                    break;
                }

            }
            return templateId;
        }
    }

}
