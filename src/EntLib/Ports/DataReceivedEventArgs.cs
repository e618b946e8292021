using System;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// Data received event parameters
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
    }
}
