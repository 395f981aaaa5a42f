// Stand-in for the engine's overrides: the feed and spindle override (percent) of each channel,
// which the HMI sets and reads back. It holds what was written (0 until then) and plays no rule.
namespace CNC_Realtime
{
    public partial class RealtimeEngine
    {
        private readonly int[] _feedOverride = new int[CHANNELS + 1];
        private readonly int[] _spindleOverride = new int[CHANNELS + 1];

        public int FeedOverride(int channel)
        {
            lock (_lock)
                return _feedOverride[channel];
        }

        public void SetFeedOverride(int channel, int percent)
        {
            lock (_lock)
                _feedOverride[channel] = percent;
        }

        public int SpindleOverride(int channel)
        {
            lock (_lock)
                return _spindleOverride[channel];
        }

        public void SetSpindleOverride(int channel, int percent)
        {
            lock (_lock)
                _spindleOverride[channel] = percent;
        }
    }
}
