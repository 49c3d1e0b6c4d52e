// Stand-in for the OtherLoader mod: it lists the bundles the game is to load.
using System;
using System.Collections.Generic;
using System.IO;

namespace OtherLoader
{
    public class OtherLoader
    {
        public static List<string> BundlePaths = new List<string>();

        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies, string loadFirst, string loadAny, string loadLast)
        {
            foreach (string name in (loadFirst + "," + loadAny + "," + loadLast).Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                BundlePaths.Add(Path.Combine(folderPath, name));
            }
        }
    }
}
