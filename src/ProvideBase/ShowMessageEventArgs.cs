using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// Display the message event parameters
    /// </summary>
    public class ShowMessageEventArgs : EventArgs
    {
    }
}
