namespace BRANELOR.Components.ParameterEditor
{
    public partial class ParameterEditor
    {
        public const int MAX_GLOBAL_PARAMETERS = 100;
        public const int MAX_PLC_PARAMETERS = 100;
        public const int MAX_AXIS = 9;
        public const int AXIS_PARAMETERS_BLOCK = 100;

        /// <summary> Global machine parameters, by number; Changes counts the changes </summary>
        public struct CNC_PARAMETERS_GLOBAL
        {
            public float[] ParGlobal;
            public ushort Changes;

            public void Initialize()
            {
                ParGlobal = new float[MAX_GLOBAL_PARAMETERS];
                Changes = 0;
            }
        }

        /// <summary> Parameters of the PLC, by number </summary>
        public struct CNC_PARAMETERS_PLC
        {
            public float[] ParPlc;
            public ushort Changes;

            public void Initialize()
            {
                ParPlc = new float[MAX_PLC_PARAMETERS];
                Changes = 0;
            }
        }

        /// <summary> Axis parameters: axis n's parameter p is ParAxis[n * 100 + p] </summary>
        public struct CNC_PARAMETERS_AXIS
        {
            public float[] ParAxis;
            public ushort Changes;

            public void Initialize()
            {
                ParAxis = new float[MAX_AXIS * AXIS_PARAMETERS_BLOCK];
                Changes = 0;
            }
        }

        /// <summary> One parameter as the editor lists it </summary>
        public struct CNC_PARAMETER
        {
            /// <summary> GLOBAL, PLC or AXIS </summary>
            public string Group;
            public int Number;
            public string Description;
            public float Value;
            public string Unit;
            /// <summary> Lowest access level allowed to change it </summary>
            public Cnc.Cnc.MODE_USER Level;
        }
    }
}
