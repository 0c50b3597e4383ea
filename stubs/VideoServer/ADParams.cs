// Stand-in for the video server SDK: the server's activity detection parameters.
using System;

namespace GEUTEBRUECK.GeViScope.Wrapper
{
    [Flags]
    public enum GscActivityFlags
    {
    }

    public class GscADParams
    {
        public int Supression;
        public int MotionThreshold;
        public int SignalThreshold;
        public int MeasureCycle;
        public int reserved1;
        public long AudioLevel;
        public long reserved2;
        public long AlarmDuration;
        public long[] AlarmInhibitDuration = new long[0];
        public GscActivityFlags Flags;
        public int[] CellParam = new int[0];
    }
}
