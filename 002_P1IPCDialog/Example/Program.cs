using System;
using System.Windows.Forms;
using P1IPCDialog;

namespace P1IPCDialogExample
{
    // A host as another program would be: it hands in the settings, holds the borderless
    // dialog in its window and reads the settings when the window closes.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            DeviceSettings Settings = new DeviceSettings()
            {
                IPAddress = "127.0.0.1",
                UserName = "admin",
                Password = "secret",
                ConnectionType = 1,
                UseDynamicPort = false,
                Port = 5000,
                MulticastAddress = "239.1.1.1",
                ColorPalette = 4,
                Contrast = 60,
                Brightness = 40,
                AGCMode = 2,
                ICEIntensity = 3,
                NUCInterval = 10,
                PrimaryChannel = 7
            };
            Form Host = new Form() { Text = "Device settings", ClientSize = new System.Drawing.Size(544, 387) };
            DeviceDialog Dialog = new DeviceDialog(Settings) { TopLevel = false, Dock = DockStyle.Fill };
            Host.Controls.Add(Dialog);
            Dialog.Show();
            Application.Run(Host);
            foreach (System.Reflection.PropertyInfo Property in typeof(DeviceSettings).GetProperties())
            {
                Console.WriteLine("{0}={1}", Property.Name, Property.GetValue(Settings));
            }
        }//Main
    }
}
