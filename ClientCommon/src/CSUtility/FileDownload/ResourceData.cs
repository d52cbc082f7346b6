/*
 * The files of a package: each resource's path (relative to the content folder), type and MD5,
 * kept in a ConcurentObjManager file keyed by path.
 */
using System.Collections.Generic;
using CSUtility.Support;

namespace CSUtility.FileDownload
{
    public class ResourceData
    {
        [DataValue("RelativeFile")]
        public string RelativeFile { get; set; } = "";
        [DataValue("ResourceType")]
        public enResourceType ResourceType { get; set; }
        [DataValue("MD5")]
        public string MD5 { get; set; } = "";
    }

    public static class ResourceDataManager
    {
        /// <summary>
        /// The resources of the file by path; none when it is missing.
        /// </summary>
        public static Dictionary<string, ResourceData> LoadResourceDatas(string absFileName)
        {
            var datas = new ConcurentObjManager<string, ResourceData>();
            datas.LoadXML(absFileName);
            var result = new Dictionary<string, ResourceData>();
            foreach (var key in datas.Keys)
                result[key] = datas[key];
            return result;
        }

        public static void SaveResourceDatas(Dictionary<string, ResourceData> datas, string absFileName)
        {
            var objs = new ConcurentObjManager<string, ResourceData>();
            foreach (var item in datas)
                objs[item.Key] = item.Value;
            objs.SaveXML(absFileName);
        }
    }
}
