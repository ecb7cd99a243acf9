/*
 * Gives typed access to the string resource oudeformat through one shared ResourceManager, created
 * on first use over the Resources table embedded in this assembly.
 */
namespace GemistDownloader.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("GemistDownloader.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string oudeformat
        {
            // GetString returns null when the table holds no entry with this name.
            get { return ResourceManager.GetString("oudeformat"); }
        }
    }
}
