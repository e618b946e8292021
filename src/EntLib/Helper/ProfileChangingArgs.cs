using System;

namespace BRITETO.EntLib.Helper
{
    /// <summary>
    /// The configuration file changing event parameters
    /// </summary>
    public class ProfileChangingArgs : EventArgs
    {
    }
}
