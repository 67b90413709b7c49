// Stand-in for the BepInEx loader: only what the plug-in uses.
namespace BepInEx
{
    public class BaseUnityPlugin
    {
    }

    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }
}
