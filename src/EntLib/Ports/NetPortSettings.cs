using System.Globalization;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// Net port parameters: the printer's host and TCP port
    /// </summary>
    public class NetPortSettings : IPortSettings
    {
        /// <summary>
        /// Host name or IP address of the printer
        /// </summary>
        public string Host { get; set; }

        /// <summary>
        /// TCP port of the printer (raw printing, 9100 by default)
        /// </summary>
        public int Port { get; set; } = 9100;

        /// <summary>
        /// Set port parameters
        /// </summary>
        /// <param name="portSettings">Host, and optionally the TCP port</param>
        public void SetPortProperties(params string[] portSettings)
        {
            Host = portSettings[0].Trim();
            if (portSettings.Length > 1)
            {
                Port = int.Parse(portSettings[1].Trim(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Generating port parameter string
        /// </summary>
        /// <returns>"host:port"</returns>
        public string GenConfigureString()
        {
            return Host + ":" + Port.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Setting port parameters
        /// </summary>
        /// <param name="configure">"host:port", or "host" for port 9100</param>
        public void SetByConfigureString(string configure)
        {
            int colon = configure.LastIndexOf(':');
            if (colon < 0)
            {
                SetPortProperties(configure);
            }
            else
            {
                SetPortProperties(configure.Substring(0, colon), configure.Substring(colon + 1));
            }
        }
    }
}
