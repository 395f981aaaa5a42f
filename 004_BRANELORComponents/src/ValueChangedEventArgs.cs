using System;

namespace BRANELOR.Components
{
    /// <summary> The value a component shows or the operator set </summary>
    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(float value)
        {
            Value = value;
        }

        public float Value { get; private set; }
    }
}
