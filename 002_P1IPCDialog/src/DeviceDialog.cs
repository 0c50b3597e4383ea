/*
 * Keeps the dialog's controls and the host's DeviceSettings in step. The constructor copies every
 * setting into its control, and each change handler writes its control's value straight back, so
 * the host reads the edits without any apply step. The connection type decides which port controls
 * show and which can be edited, through EnableTypePort and MoveComponents. Numeric text boxes
 * write through ParseInto, so text that is not a whole number leaves the setting unchanged.
 */
using System;
using System.Windows.Forms;

namespace P1IPCDialog
{
    public partial class DeviceDialog
    {
        // the settings object of the host; every edit is written into it at once
        private DeviceSettings DeviceSettings;

        public DeviceDialog(DeviceSettings Settings)
        {
            InitializeComponent();
            // Under Mono an auto-sized dialog keeps its Fill-docked pages at their first size; off, they follow the host.
            AutoSize = false;
            // Assigned before any control is set, because the handlers raised below write into it.
            DeviceSettings = Settings;
            // Each assignment raises the control's handler, which writes the same value back.
            // The flip handler writes both flips, and the failover box resets the primary channel.
            bool FlipVertical = Settings.FlipVertical;
            // Example: FlipVertical is true and the V box starts unchecked; if setting the H box
            // changes it, FlipVertical is written false, and the saved copy puts true back when
            // the V box is set.
            int PrimaryChannel = Settings.PrimaryChannel;
            tBox_IP.Text = Settings.IPAddress;
            tBox_User.Text = Settings.UserName;
            tBox_Pass.Text = Settings.Password;
            cBox_Codec.SelectedIndex = Settings.Codec;
            chBox_UseDynamicPorts.Checked = Settings.UseDynamicPort;
            tBox_MulticastAddress.Text = Settings.MulticastAddress;
            tBox_CurTypePort.Text = Settings.Port.ToString();
            tBox_CurRtspPort.Text = Settings.RtspPort.ToString();
            // Set after the dynamic-port box, so the EnableTypePort call in its handler sees that
            // box's final state.
            cBox_ConType.SelectedIndex = Settings.ConnectionType;
            cBox_ColorPalette.SelectedIndex = Settings.ColorPalette;
            // A TrackBar throws ArgumentOutOfRangeException for a value outside its Minimum to
            // Maximum, as a ComboBox does for an index outside its items, so settings must lie
            // within the controls' ranges.
            tBar_Contrast.Value = Settings.Contrast;
            tBar_Brightness.Value = Settings.Brightness;
            chBox_Polarity.Checked = Settings.Invert;
            chBox_FlipH.Checked = Settings.FlipHorizontal;
            chBox_FlipV.Checked = FlipVertical;
            cBox_AGCMode.SelectedIndex = Settings.AGCMode;
            tBar_ICEIntensity.Value = Settings.ICEIntensity;
            tBar_NUCInterval.Value = Settings.NUCInterval;
            // Any nonzero channel means failover; the channel text is filled after this box, so
            // its handler writes the saved channel back last.
            chBox_Failover.Checked = PrimaryChannel != 0;
            tBox_PrimaryChannel.Text = PrimaryChannel.ToString();
            // Attached only after the RTSP box was filled, so this subscription writes only later
            // edits.
            tBox_CurRtspPort.TextChanged += new EventHandler(tBox_CurRtspPort_TextChanged);
        }//DeviceDialog

        /// <summary>
        /// Example: typing 5, then 50, then deleting both digits writes 5, then 50, and leaves 50;
        /// text beyond the int range is ignored the same way.
        /// </summary>
        private static void ParseInto(string Text, Action<int> Write)
        {
            // an emptied or partial field is not a number and leaves the setting as it was
            int Value;
            if (int.TryParse(Text, out Value))
            {
                Write(Value);
            }
        }//ParseInto

        private void tBox_IP_TextChanged(object sender, EventArgs e)
        {
            DeviceSettings.IPAddress = tBox_IP.Text;
        }//tBox_IP_TextChanged

        private void tBox_User_TextChanged(object sender, EventArgs e)
        {
            DeviceSettings.UserName = tBox_User.Text;
        }//tBox_User_TextChanged

        private void tBox_Pass_TextChanged(object sender, EventArgs e)
        {
            DeviceSettings.Password = tBox_Pass.Text;
        }//tBox_Pass_TextChanged

        private void cBox_Codec_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSettings.Codec = cBox_Codec.SelectedIndex;
        }//cBox_Codec_SelectedIndexChanged

        private void cBox_ConType_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSettings.ConnectionType = cBox_ConType.SelectedIndex;
            // Index 1 is UDP and 2 is multicast, as in DeviceSettings.ConnectionType; any other
            // index shows no port row.
            bool Udp = cBox_ConType.SelectedIndex == 1;
            bool Multicast = cBox_ConType.SelectedIndex == 2;
            // TCP has no port row; UDP offers the dynamic port, multicast its address
            chBox_UseDynamicPorts.Visible = Udp;
            lbl_MulticastAddress.Visible = Multicast;
            tBox_MulticastAddress.Visible = Multicast;
            lbl_CurTypePort.Visible = Udp || Multicast;
            tBox_CurTypePort.Visible = Udp || Multicast;
            // The label takes the selected item's text, so it follows the combo box's wording.
            lbl_CurTypePort.Text = cBox_ConType.Text + " Port:";
            EnableTypePort();
            MoveComponents();
        }//cBox_ConType_SelectedIndexChanged

        private void EnableTypePort()
        {
            // with the dynamic port the UDP port comes from the camera
            bool Enabled = cBox_ConType.SelectedIndex == 2 || (cBox_ConType.SelectedIndex == 1 && !chBox_UseDynamicPorts.Checked);
            // Example: UDP with the dynamic port checked gives false, leaving the port box visible
            // but greyed; multicast ignores the checkbox.
            lbl_CurTypePort.Enabled = Enabled;
            tBox_CurTypePort.Enabled = Enabled;
        }//EnableTypePort

        private void chBox_UseDynamicPorts_CheckedChanged(object sender, EventArgs e)
        {
            DeviceSettings.UseDynamicPort = chBox_UseDynamicPorts.Checked;
            EnableTypePort();
        }//chBox_UseDynamicPorts_CheckedChanged

        private void tBox_MulticastAddress_TextChanged(object sender, EventArgs e)
        {
            DeviceSettings.MulticastAddress = tBox_MulticastAddress.Text;
        }//tBox_MulticastAddress_TextChanged

        private void tBox_CurTypePort_TextChanged(object sender, EventArgs e)
        {
            ParseInto(tBox_CurTypePort.Text, Value => DeviceSettings.Port = Value);
        }//tBox_CurTypePort_TextChanged

        private void tBox_CurRtspPort_TextChanged(object sender, EventArgs e)
        {
            ParseInto(tBox_CurRtspPort.Text, Value => DeviceSettings.RtspPort = Value);
        }//tBox_CurRtspPort_TextChanged

        private void tBar_ICEIntensity_ValueChanged(object sender, EventArgs e)
        {
            DeviceSettings.ICEIntensity = tBar_ICEIntensity.Value;
        }//tBar_ICEIntensity_ValueChanged

        private void cBox_AGCMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSettings.AGCMode = cBox_AGCMode.SelectedIndex;
        }//cBox_AGCMode_SelectedIndexChanged

        private void cBox_ColorPalette_SelectedIndexChanged(object sender, EventArgs e)
        {
            DeviceSettings.ColorPalette = cBox_ColorPalette.SelectedIndex;
        }//cBox_ColorPalette_SelectedIndexChanged

        private void tBar_Contrast_ValueChanged(object sender, EventArgs e)
        {
            DeviceSettings.Contrast = tBar_Contrast.Value;
        }//tBar_Contrast_ValueChanged

        private void tBar_Brightness_ValueChanged(object sender, EventArgs e)
        {
            DeviceSettings.Brightness = tBar_Brightness.Value;
        }//tBar_Brightness_ValueChanged

        private void chBox_Polarity_CheckedChanged(object sender, EventArgs e)
        {
            DeviceSettings.Invert = chBox_Polarity.Checked;
        }//chBox_Polarity_CheckedChanged

        private void chBox_FlipX_CheckedChanged(object sender, EventArgs e)
        {
            // Both flip boxes share this handler, so a change to either one writes the current
            // state of both.
            DeviceSettings.FlipHorizontal = chBox_FlipH.Checked;
            DeviceSettings.FlipVertical = chBox_FlipV.Checked;
        }//chBox_FlipX_CheckedChanged

        private void tBar_NUCInterval_ValueChanged(object sender, EventArgs e)
        {
            DeviceSettings.NUCInterval = tBar_NUCInterval.Value;
        }//tBar_NUCInterval_ValueChanged

        private void tBox_PrimaryChannel_TextChanged(object sender, EventArgs e)
        {
            // Zero written here marks the channel as no failover channel.
            ParseInto(tBox_PrimaryChannel.Text, Value => DeviceSettings.PrimaryChannel = Value);
        }//tBox_PrimaryChannel_TextChanged
    }
}
