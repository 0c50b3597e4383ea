// Stand-in for the video server SDK: a live stream plays a media channel's image files in a loop at
// the channel's frame rate, from a thread of its own, each frame a copy of a file in unmanaged memory.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Xml.Linq;

namespace GEUTEBRUECK.GeViScope.Wrapper.DBI
{
    public enum GscMediaEmulationLevel { NoEmulation }
    public enum GscMediaMask { Video }
    public enum GscMediaTaskMode { MediaTaskMode_Asynchron }
    public enum GscLiveStreamConnectionType { VideoAndEvents }
    public enum GscLiveStreamStatisticsMode { NoStatistics }
    public enum GscMediaClass { Undef }

    public struct GscLiveStreamDescriptor
    {
        public long CameraId;

        public GscLiveStreamDescriptor(ref GscMediaEmulationLevel EmulationLevel, ref GscMediaMask SubMask, ref long IpAddress, ref long CameraId)
        {
            this.CameraId = CameraId;
        }
    }//GscLiveStreamDescriptor

    public struct GscMediaHdr
    {
        public GscMediaClass MediaClass;
    }

    public struct GscVideoHdr
    {
        public long TimeStamp;
    }

    public struct GscMediaSubHdr
    {
        public GscVideoHdr VideoHdr;
    }

    public class GscMediaDesc
    {
        public IntPtr Data;
        internal int DataSize;
        public GscMediaHdr MediaHdr;
        public GscMediaSubHdr SubHdr;
    }//GscMediaDesc

    public class GscLiveStreamData
    {
        public GscMediaDesc MediaDesc;
    }//GscLiveStreamData

    public class GscLiveStream
    {
        private readonly GscServer _Server;
        private readonly AutoResetEvent _FrameEvent = new AutoResetEvent(false);
        private readonly ManualResetEvent _CloseEvent = new ManualResetEvent(false);
        private readonly object _Sync = new object();
        private byte[][] _Images;
        private int _Interval;
        private Thread _Thread;
        private GscMediaDesc _Waiting;

        internal GscLiveStream(GscServer Server)
        {
            _Server = Server;
        }

        // opens the channel whose MappedID is the descriptor's CameraId; throws for an unknown one
        public void Open(ref GscLiveStreamDescriptor Descriptor, GscLiveStreamConnectionType ConnectionType, out IntPtr NotificationEvent, out GscMediaTaskMode MediaTaskMode)
        {
            long CameraId = Descriptor.CameraId;
            XElement Channel = _Server.Channel(Element => (long)Element.Attribute("MappedID") == CameraId);
            if (Channel == null || !(bool)Channel.Attribute("Active"))
            {
                throw new ArgumentException(string.Format("No active media channel {0}.", CameraId));
            }
            _Images = Channel.Elements("Image").Select(Image => File.ReadAllBytes(Path.Combine(_Server.DataFolder, (string)Image.Attribute("File")))).ToArray();
            _Interval = (int)(1000.0d / (double)Channel.Attribute("FramesPerSecond"));
            NotificationEvent = _FrameEvent.SafeWaitHandle.DangerousGetHandle();
            MediaTaskMode = GscMediaTaskMode.MediaTaskMode_Asynchron;
            _Server.LiveStreams.Add(this);
        }//Open

        public void Start()
        {
            _CloseEvent.Reset();
            _Thread = new Thread(Deliver) { IsBackground = true };
            _Thread.Start();
        }//Start

        private void Deliver()
        {
            for (int Index = 0; !_CloseEvent.WaitOne(Index == 0 ? 0 : _Interval); Index++)
            {
                byte[] Image = _Images[Index % _Images.Length];
                GscMediaDesc Frame = new GscMediaDesc() { Data = Marshal.AllocHGlobal(Image.Length), DataSize = Image.Length };
                Marshal.Copy(Image, 0, Frame.Data, Image.Length);
                Frame.MediaHdr.MediaClass = GscMediaClass.Undef;
                Frame.SubHdr.VideoHdr.TimeStamp = DateTime.Now.Ticks;
                lock (_Sync)
                {
                    // a frame nobody took is dropped for the newer one
                    Free(_Waiting);
                    _Waiting = Frame;
                }
                _FrameEvent.Set();
            }
        }//Deliver

        // hands over the waiting frame; false when there is none
        public bool GetData(ref GscLiveStreamData Data)
        {
            lock (_Sync)
            {
                if (_Waiting == null)
                {
                    return false;
                }
                Data.MediaDesc = _Waiting;
                _Waiting = null;
                return true;
            }
        }//GetData

        public void DoneData(GscLiveStreamData Data, bool Release, GscLiveStreamStatisticsMode StatisticsMode, int Statistics)
        {
            Free(Data.MediaDesc);
        }//DoneData

        private static void Free(GscMediaDesc Frame)
        {
            if (Frame != null && Frame.Data != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(Frame.Data);
                Frame.Data = IntPtr.Zero;
            }
        }//Free

        public void Close(bool Wait)
        {
            _CloseEvent.Set();
            if (_Thread != null)
            {
                _Thread.Join();
            }
            lock (_Sync)
            {
                Free(_Waiting);
                _Waiting = null;
            }
            _Server.LiveStreams.Remove(this);
        }//Close
    }//GscLiveStream
}
