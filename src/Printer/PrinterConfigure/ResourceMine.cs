using System.Resources;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// The messages of the printer configuration dialogs, from ResourceMine.resx
    /// </summary>
    public static class ResourceMine
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("BRITETO.Printer.PrinterConfigure.ResourceMine", typeof(ResourceMine).Assembly);

        /// <summary>
        /// The printer could not be connected
        /// </summary>
        public static string connectFailure { get { return resourceManager.GetString("connectFailure"); } }

        /// <summary>
        /// The parameters read from the printer are not valid
        /// </summary>
        public static string ReadDataNotSucess { get { return resourceManager.GetString("ReadDataNotSucess"); } }

        /// <summary>
        /// The check code of the parameters read does not match
        /// </summary>
        public static string CheckCodeMismatched { get { return resourceManager.GetString("CheckCodeMismatched"); } }

        /// <summary>
        /// The parameters could not be written
        /// </summary>
        public static string SettingsFailure { get { return resourceManager.GetString("SettingsFailure"); } }

        /// <summary>
        /// The parameters were written
        /// </summary>
        public static string SettingsSuccess { get { return resourceManager.GetString("SettingsSuccess"); } }
    }
}
