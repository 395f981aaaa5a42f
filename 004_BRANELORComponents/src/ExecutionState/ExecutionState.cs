namespace BRANELOR.Components.ExecutionState
{
    /// <summary> Execution state of a channel </summary>
    public partial class ExecutionState
    {
        /// <summary> Feed and spindle overrides of a channel, in percent (Channel.GetEXEStateInfo) </summary>
        public struct EXE_STATE_STATUSTYPE
        {
            public float PotF;
            public float PotS;
        }
    }
}
