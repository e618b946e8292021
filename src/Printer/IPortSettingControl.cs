using System.Windows.Forms;

using BRITETO.EntLib.Ports;

namespace BRITETO.Printer
{
	/// <summary>
	/// Port settings interface
	/// </summary>
	public interface IPortSettingControl : IContainerControl
	{
        /// <summary>
        /// Port Settings
        /// </summary>
		IPortSettings PortSettings{get;set;}
	}
}
