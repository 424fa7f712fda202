using System.IO;

namespace MIROVIA.BackWorker.DataService
{
    /// <summary>
    /// Makes the JSON file of a save-data cache file. The game's own encoding of its cache files
    /// is not known here: the cache file is taken as holding the JSON text itself, which is copied
    /// to the JSON file.
    /// </summary>
    internal static class DE
    {
        internal static void CreateJson(string cachePath, string jsonPath)
        {
            File.WriteAllText(jsonPath, File.ReadAllText(cachePath));
        }
    }
}
