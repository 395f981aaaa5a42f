using System;

namespace BRANELOR.Components.General
{
    /// <summary> An operation took longer than it is allowed to </summary>
    public class TimeLimitException : Exception
    {
        public TimeLimitException(string message) : base(message)
        {
        }
    }
}
