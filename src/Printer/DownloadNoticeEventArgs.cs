using System;

namespace BRITETO.Printer
{
    /// <summary>
    /// Download notice event parameters
    /// </summary>
    public class DownloadNoticeEventArgs : EventArgs
    {
    }
}
