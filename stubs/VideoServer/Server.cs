// Stand-in for the video server SDK: the server runs in this process and serves the user accounts
// and media channels of a data file (server.xml beside this assembly, or the file that the
// environment variable VIDEOSERVER_DATA names).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;

namespace GEUTEBRUECK.GeViScope.Wrapper.DBI
{
    public class GscServer : IDisposable
    {
        internal XElement Data;
        internal string DataFolder;
        internal readonly List<GscLiveStream> LiveStreams = new List<GscLiveStream>();

        // connects as the user; false with the reason in Message when refused
        public bool Connect(string Address, string Username, string Password, out string Message)
        {
            IPAddress IP;
            if (!(string.Equals(Address, "localhost", StringComparison.OrdinalIgnoreCase) || string.Equals(Address, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)
                || (IPAddress.TryParse(Address, out IP) && IPAddress.IsLoopback(IP))))
            {
                Message = string.Format("No video server found at '{0}'.", Address);
                return false;
            }
            string File = Environment.GetEnvironmentVariable("VIDEOSERVER_DATA");
            if (string.IsNullOrEmpty(File))
            {
                File = Path.Combine(Path.GetDirectoryName(typeof(GscServer).Assembly.Location), "server.xml");
            }
            XElement Loaded = XElement.Load(File);
            XElement User = Loaded.Elements("User").FirstOrDefault(Element => (string)Element.Attribute("Name") == Username);
            if (User == null || (string)User.Attribute("Password") != Password)
            {
                Message = "Unknown user or wrong password.";
                return false;
            }
            Data = Loaded;
            DataFolder = Path.GetDirectoryName(Path.GetFullPath(File));
            Message = null;
            return true;
        }//Connect

        public void Disconnect(int Timeout)
        {
            foreach (GscLiveStream Stream in LiveStreams.ToArray())
            {
                Stream.Close(true);
            }
            Data = null;
        }//Disconnect

        public void Dispose()
        {
            Disconnect(-1);
        }//Dispose

        public GscRegistry CreateRegistry()
        {
            return new GscRegistry(this);
        }//CreateRegistry

        public GscLiveStream CreateLiveStream()
        {
            return new GscLiveStream(this);
        }//CreateLiveStream

        internal XElement Channel(Func<XElement, bool> Match)
        {
            if (Data == null)
            {
                throw new InvalidOperationException("Not connected.");
            }
            return Data.Elements("MediaChannel").FirstOrDefault(Match);
        }//Channel
    }//GscServer

    public class GscRegistryReadRequest
    {
        public GscRegistryReadRequest(string Path, int Depth)
        {
        }
    }//GscRegistryReadRequest

    public class GscRegistry : IDisposable
    {
        private readonly GscServer _Server;
        private bool _Read;

        internal GscRegistry(GscServer Server)
        {
            _Server = Server;
        }

        public void ReadNodes(GscRegistryReadRequest[] Requests)
        {
            _Read = _Server.Data != null;
        }//ReadNodes

        public void GetMediaChannels(out ArrayList MediaChannels)
        {
            MediaChannels = new ArrayList(_Server.Data.Elements("MediaChannel").Select(Element => (Guid)Element.Attribute("ID")).ToArray());
        }//GetMediaChannels

        public void GetUserAccount(string Username, out Guid UserID)
        {
            XElement User = _Server.Data.Elements("User").FirstOrDefault(Element => (string)Element.Attribute("Name") == Username);
            UserID = User == null ? Guid.Empty : (Guid)User.Attribute("ID");
        }//GetUserAccount

        public GscRegNode FindNode(Guid ID)
        {
            XElement Channel = _Read ? _Server.Channel(Element => (Guid)Element.Attribute("ID") == ID) : null;
            return Channel == null ? null : new GscRegNode(Channel);
        }//FindNode

        // a channel that the user's account does not list is open to it
        public void GetBlockedMediaChannelSettings(Guid UserID, Guid MediaChannelID, out bool CanWatch, out bool CanReview, out bool Blocked, out bool CanView)
        {
            XElement Settings = _Server.Data.Elements("User").Where(User => (Guid)User.Attribute("ID") == UserID)
                .Elements("Channel").FirstOrDefault(Channel => (Guid)Channel.Attribute("ID") == MediaChannelID);
            CanWatch = Settings == null || (bool)Settings.Attribute("CanWatch");
            CanReview = Settings == null || (bool)Settings.Attribute("CanReview");
            Blocked = Settings != null && (bool)Settings.Attribute("Blocked");
            CanView = Settings == null || (bool)Settings.Attribute("CanView");
        }//GetBlockedMediaChannelSettings

        public void Dispose()
        {
        }
    }//GscRegistry

    public class GscRegNode
    {
        private readonly XElement _Element;

        internal GscRegNode(XElement Element)
        {
            _Element = Element;
        }

        public bool ValueExists(string Name)
        {
            return _Element.Attribute(Name) != null;
        }

        public bool ReadBool(string Name)
        {
            return (bool)_Element.Attribute(Name);
        }

        public long ReadInt64(string Name)
        {
            return (long)_Element.Attribute(Name);
        }

        public string ReadWideString(string Name)
        {
            return (string)_Element.Attribute(Name);
        }
    }//GscRegNode
}
