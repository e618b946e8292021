using System;

namespace BRITETO.EntLib.Helper
{
    /// <summary>
    /// The configuration file changed event parameters
    /// </summary>
    public class ProfileChangedArgs : EventArgs
    {
    }
}
