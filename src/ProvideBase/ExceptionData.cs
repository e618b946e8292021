using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// Processing exception event parameters
    /// </summary>
    public class ExceptionData : EventArgs
    {
    }
}
