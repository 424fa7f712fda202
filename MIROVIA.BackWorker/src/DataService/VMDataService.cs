using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Threading.Tasks;

namespace MIROVIA.BackWorker.DataService
{
    internal class VMDataService
    {
        /// <summary>
        /// Json字符串文件创建
        /// </summary>
        internal static async Task CreateJson(string cachePath, string jsonPath)
        {
            await Task.Run(() => { DE.CreateJson(cachePath, jsonPath); });
        }

        /// <summary>
        /// Json字符串文件保存
        /// </summary>
        internal static async Task SaveJson(JObject jobj, string cachePath, string jsonPath)
        {
            // A null jobj skips both the file write and the call after it.
            await Task.Run(() =>
            {
                if (jobj != null)
                {
                    if (jobj != null)
                    {
                        // Overwrites jsonPath with unindented JSON.
                        File.WriteAllText(jsonPath, JsonConvert.SerializeObject(jobj));
                    }
                    EN.SaveJson(cachePath, jsonPath);
                }
            });
        }

        /// <summary>
        /// Json字符文件串读取
        /// </summary>
        internal static async Task<JObject> LoadingJObject(string jsonPath)
        {
            return await Task.Run(() =>
            {
                // Read and parse errors reach the caller, unlike LoadingJArray.
                return JsonConvert.DeserializeObject<JObject>(File.ReadAllText(jsonPath));
            });
        }

        internal static async Task<JArray> LoadingJArray(string jsonPath)
        {
            return await Task.Run(() =>
            {
                // Any failure returns null, including a missing file or text that is not a JSON
                // array.
                try
                {
                    return JsonConvert.DeserializeObject<JArray>(File.ReadAllText(jsonPath));
                }
                catch
                {
                    return null;
                }
            });
        }
    }
}
