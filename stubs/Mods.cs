// Stand-ins for the OtherLoader and H3MP mods: they keep what a plug-in registers; no bundle is loaded.
using System.Collections.Generic;

namespace OtherLoader
{
    public class OtherLoader
    {
        public record DirectLoad(string folderPath, string guid, string dependency, string loadFirst, string loadAny, string loadLast);
        public static List<DirectLoad> DirectLoads = new();
        public static void RegisterDirectLoad(string folderPath, string guid, string dependency, string loadFirst, string loadAny, string loadLast) =>
            DirectLoads.Add(new DirectLoad(folderPath, guid, dependency, loadFirst, loadAny, loadLast));
    }
}

namespace H3MP
{
    public class GameManager
    {
        public static List<string> PlayerPrefabIDs = new();
        public static void AddPlayerPrefabID(string ID) => PlayerPrefabIDs.Add(ID);
    }
}
