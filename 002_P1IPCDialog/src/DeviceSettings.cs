namespace P1IPCDialog
{
    /// <summary>
    /// The camera's settings as the host hands them to DeviceDialog; every edit in the dialog is
    /// written here at once. Defaults are the dialog's own initial values.
    /// </summary>
    public class DeviceSettings
    {
        public string IPAddress { get; set; } = "";
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        public int Codec { get; set; }
        // 0 TCP, 1 UDP, 2 Multicast
        public int ConnectionType { get; set; }
        public bool UseDynamicPort { get; set; } = true;
        public string MulticastAddress { get; set; } = "";
        // the port of the chosen connection type (UDP or multicast)
        public int Port { get; set; }
        public int RtspPort { get; set; } = 554;
        public int ColorPalette { get; set; }
        public int Contrast { get; set; } = 50;
        public int Brightness { get; set; } = 50;
        public bool Invert { get; set; }
        public bool FlipHorizontal { get; set; }
        public bool FlipVertical { get; set; }
        public int AGCMode { get; set; }
        public int ICEIntensity { get; set; }
        public int NUCInterval { get; set; } = 5;
        // 0: the channel is no failover channel
        public int PrimaryChannel { get; set; }
    }//DeviceSettings
}
