using System.IO;

namespace MIROVIA.BackWorker.DataService
{
    /// <summary>
    /// Writes a JSON file back to its save-data cache file, the reverse of DE: the cache file
    /// gets the JSON text itself (the game's own encoding is not known here).
    /// </summary>
    internal static class EN
    {
        internal static void SaveJson(string cachePath, string jsonPath)
        {
            File.WriteAllText(cachePath, File.ReadAllText(jsonPath));
        }
    }
}
