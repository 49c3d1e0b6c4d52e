// Stand-in for Harmony.CreateAndPatchAll, which the served Lib.Harmony 2.4.3 lacks.
using System.Reflection;

namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        extension(Harmony)
        {
            public static Harmony CreateAndPatchAll(Assembly assembly, string harmonyInstanceId)
            {
                Harmony harmony = new Harmony(harmonyInstanceId);
                harmony.PatchAll(assembly);
                return harmony;
            }
        }
    }
}
