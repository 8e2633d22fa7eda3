/*
 * Each property looks its string up by name on every read through one shared ResourceManager; a
 * name missing from the resources gives null.
 */
namespace Talrimex.Properties
{
    /// <summary>
    /// 문자열 리소스 (Resources.resx)
    /// </summary>
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan =
            new System.Resources.ResourceManager("thermograph.Properties.Resources", typeof(Resources).Assembly);

        internal static string Msg0001 { get { return resourceMan.GetString("Msg0001"); } }

        internal static string MsgMent001 { get { return resourceMan.GetString("MsgMent001"); } }
    }
}
