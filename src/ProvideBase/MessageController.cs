using System.Configuration;
using BRITETO.EntLib.Helper;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// Configuration file changed type
    /// </summary>
    public enum ProfileChangeType
    {
        /// <summary>
        /// Change the name of the configuration file
        /// </summary>
        Name,

        /// <summary>
        /// To configure the configuration file changes to read-only
        /// </summary>
        ReadOnly,

        /// <summary>
        /// Set the value of the specified key
        /// </summary>
        SetValue,

        /// <summary>
        /// Remove the specified key, key value 
        /// </summary>
        RemoveEntry,

        /// <summary>
        /// Clear key/value
        /// </summary>
        RemoveSection,

        /// <summary>
        /// Other changes in the configuration file
        /// </summary>
        Other,
    }
    
    /// <summary>
    /// The configuration file changed processing event
    /// </summary>
    public delegate void ProfileChangedHandler(object sender, ProfileChangedArgs e);

    /// <summary>
    /// The configuration file changed processing event
    /// </summary>
    public delegate void ProfileChangingHandler(object sender, ProfileChangingArgs e);

    /// <summary>
    /// Display the message event handler
    /// </summary>
    public delegate void ShowMessageEvent(object sender, ShowMessageEventArgs arg);
}
