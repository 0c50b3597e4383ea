/*
 * Drives a DeviceDialog over a DeviceSettings object and checks both sides: the state of its named
 * controls, and the values held by the same settings object right after each edit, with no OK or
 * apply step in between. Six tests open the dialog on its own through Show and dispose of it
 * through using. The resizing test instead embeds the dialog in a host Form. Controls are set
 * through their ordinary properties (Text, Checked, SelectedIndex, Value), so the results depend
 * on the dialog reacting to those changes as they happen.
 */
using System.Windows.Forms;
using P1IPCDialog;
using Xunit;

namespace Tests
{
    public class DeviceDialogTests
    {
        /// <summary>
        /// Show returns without waiting for the dialog to close, so the test can go on driving its
        /// controls. It is also needed because Visible reads false on any child of a hidden
        /// control.
        /// </summary>
        private static DeviceDialog Show(DeviceSettings Settings)
        {
            DeviceDialog Dialog = new DeviceDialog(Settings);
            Dialog.Show();
            return Dialog;
        }

        [Fact]
        public void ConnectionPageKeysAndTexts()
        {
            DeviceSettings Settings = new DeviceSettings();
            using (DeviceDialog Dialog = Show(Settings))
            {
                TextBox IP = UI.Find<TextBox>(Dialog, "tBox_IP");
                // The '.' key is expected to get opposite answers here and in the RTSP port box
                // below, so the two fields cannot share one key rule.
                Assert.False(UI.KeyRefused(IP, '7'));
                Assert.False(UI.KeyRefused(IP, '.'));
                Assert.False(UI.KeyRefused(IP, '\b'));
                Assert.True(UI.KeyRefused(IP, 'a'));
                Assert.True(UI.KeyRefused(IP, '%'));
                TextBox Port = UI.Find<TextBox>(Dialog, "tBox_CurRtspPort");
                Assert.True(UI.KeyRefused(Port, '.'));
                Assert.False(UI.KeyRefused(Port, '0'));
                // The settings are read back right after setting Text, so the dialog must copy
                // each change into the Settings instance it was given as it happens.
                IP.Text = "10.0.0.2";
                UI.Find<TextBox>(Dialog, "tBox_User").Text = "admin";
                UI.Find<TextBox>(Dialog, "tBox_Pass").Text = "secret";
                Assert.Equal("10.0.0.2", Settings.IPAddress);
                Assert.Equal("admin", Settings.UserName);
                Assert.Equal("secret", Settings.Password);
            }
        }

        [Fact]
        public void EachConnectionTypeShowsItsOwnFields()
        {
            using (DeviceDialog Dialog = Show(new DeviceSettings()))
            {
                // Controls on an unselected tab page report Visible false, so page 1 has to be
                // selected before the Visible checks below mean anything.
                UI.Find<TabControl>(Dialog, "MainTabControl").SelectedIndex = 1;
                ComboBox Type = UI.Find<ComboBox>(Dialog, "cBox_ConType");
                CheckBox Dynamic = UI.Find<CheckBox>(Dialog, "chBox_UseDynamicPorts");
                TextBox Port = UI.Find<TextBox>(Dialog, "tBox_CurTypePort");
                TextBox Address = UI.Find<TextBox>(Dialog, "tBox_MulticastAddress");
                TextBox Rtsp = UI.Find<TextBox>(Dialog, "tBox_CurRtspPort");
                Label PortLabel = UI.Find<Label>(Dialog, "lbl_CurTypePort");

                Type.SelectedIndex = 0;
                Assert.False(Dynamic.Visible || Port.Visible || Address.Visible);
                // Type 0 shows none of the port rows, so the RTSP box sits at 66. Type 1 adds the
                // dynamic-port and port rows and puts it at 118, which is 52 pixels lower.
                Assert.Equal(66, Rtsp.Top);

                Type.SelectedIndex = 1;
                Assert.True(Dynamic.Visible && Port.Visible);
                Assert.False(Address.Visible);
                Assert.Equal("UDP Port:", PortLabel.Text);
                Assert.Equal(118, Rtsp.Top);
                Dynamic.Checked = true;
                Assert.False(Port.Enabled);
                Dynamic.Checked = false;
                Assert.True(Port.Enabled);

                Type.SelectedIndex = 2;
                // The box is ticked after switching to multicast to show that this type ignores
                // it: the port box stays enabled although the hidden dynamic-port box is checked.
                Dynamic.Checked = true;
                Assert.True(Address.Visible && Port.Visible && Port.Enabled);
                Assert.False(Dynamic.Visible);
                Assert.Equal("Multicast Port:", PortLabel.Text);
            }
        }

        [Fact]
        public void StreamingPageWritesSettings()
        {
            // Port and RtspPort start at 5000 and 554, so 6000 and 8554 can only come from the
            // edited fields.
            DeviceSettings Settings = new DeviceSettings() { Port = 5000, RtspPort = 554 };
            using (DeviceDialog Dialog = Show(Settings))
            {
                UI.Find<ComboBox>(Dialog, "cBox_Codec").SelectedIndex = 1;
                UI.Find<ComboBox>(Dialog, "cBox_ConType").SelectedIndex = 2;
                UI.Find<TextBox>(Dialog, "tBox_MulticastAddress").Text = "239.0.0.9";
                UI.Find<CheckBox>(Dialog, "chBox_UseDynamicPorts").Checked = false;
                UI.Find<TextBox>(Dialog, "tBox_CurTypePort").Text = "6000";
                UI.Find<TextBox>(Dialog, "tBox_CurRtspPort").Text = "8554";
                // Combo indexes are expected to land as the same numbers in Codec and
                // ConnectionType, and the port texts to be parsed into ints.
                Assert.Equal(1, Settings.Codec);
                Assert.Equal(2, Settings.ConnectionType);
                Assert.Equal("239.0.0.9", Settings.MulticastAddress);
                Assert.False(Settings.UseDynamicPort);
                Assert.Equal(6000, Settings.Port);
                Assert.Equal(8554, Settings.RtspPort);
                // an emptied field keeps the last number
                UI.Find<TextBox>(Dialog, "tBox_CurRtspPort").Text = "";
                Assert.Equal(8554, Settings.RtspPort);
            }
        }

        [Fact]
        public void ImagePageWritesSettingsAndShowsTrackBarValue()
        {
            DeviceSettings Settings = new DeviceSettings();
            using (DeviceDialog Dialog = Show(Settings))
            {
                UI.Find<ComboBox>(Dialog, "cBox_ColorPalette").SelectedIndex = 3;
                TrackBar Contrast = UI.Find<TrackBar>(Dialog, "tBar_Contrast");
                Contrast.Value = 70;
                UI.Find<TrackBar>(Dialog, "tBar_Brightness").Value = 20;
                UI.Find<CheckBox>(Dialog, "chBox_Polarity").Checked = true;
                UI.Find<CheckBox>(Dialog, "chBox_FlipV").Checked = true;
                UI.Find<ComboBox>(Dialog, "cBox_AGCMode").SelectedIndex = 2;
                UI.Find<TrackBar>(Dialog, "tBar_ICEIntensity").Value = 6;
                TrackBar NUC = UI.Find<TrackBar>(Dialog, "tBar_NUCInterval");
                NUC.Value = 30;
                // The expected list follows the order of the settings list. Invert is expected to
                // follow chBox_Polarity, and FlipHorizontal stays false because only the vertical
                // flip box was ticked.
                Assert.Equal(new object[] { 3, 70, 20, true, false, true, 2, 6, 30 }, new object[] {
                    Settings.ColorPalette, Settings.Contrast, Settings.Brightness, Settings.Invert,
                    Settings.FlipHorizontal, Settings.FlipVertical, Settings.AGCMode, Settings.ICEIntensity, Settings.NUCInterval });
                // The expected tooltip texts carry each track bar's own unit: contrast 70 becomes
                // " 70 %" with a leading space, and the NUC interval 30 becomes " 30 minutes".
                UI.Raise(Contrast, "OnScroll", System.EventArgs.Empty);
                UI.Raise(NUC, "OnMouseEnter", System.EventArgs.Empty);
                ToolTip Tip = (ToolTip)UI.Field(Dialog, "tTip_ValueShower");
                Assert.Equal(" 70 %", Tip.GetToolTip(Contrast));
                Assert.Equal(" 30 minutes", Tip.GetToolTip(NUC));
            }
        }

        [Fact]
        public void FailoverEnablesPrimaryChannel()
        {
            DeviceSettings Settings = new DeviceSettings();
            using (DeviceDialog Dialog = Show(Settings))
            {
                CheckBox Failover = UI.Find<CheckBox>(Dialog, "chBox_Failover");
                TextBox Channel = UI.Find<TextBox>(Dialog, "tBox_PrimaryChannel");
                // With default settings the primary channel box starts disabled.
                Assert.False(Channel.Enabled);
                Failover.Checked = true;
                Assert.True(Channel.Enabled);
                Assert.True(UI.KeyRefused(Channel, 'x'));
                Channel.Text = "12";
                Assert.Equal(12, Settings.PrimaryChannel);
                Failover.Checked = false;
                Assert.False(Channel.Enabled);
                // Unticking failover is expected both to disable the box and to reset
                // PrimaryChannel to 0, rather than leaving 12 in place.
                Assert.Equal(0, Settings.PrimaryChannel);
            }
        }

        [Fact]
        public void FillsFromGivenSettingsWithoutLosingThem()
        {
            // The failover box is expected checked below although this initializer sets no
            // failover flag, only PrimaryChannel = 7, while a default settings object leaves it
            // unchecked.
            DeviceSettings Settings = new DeviceSettings()
            {
                IPAddress = "10.1.1.1", ConnectionType = 1, UseDynamicPort = false, Port = 5000, RtspPort = 8554,
                Contrast = 80, FlipHorizontal = true, FlipVertical = true, NUCInterval = 20, PrimaryChannel = 7
            };
            using (DeviceDialog Dialog = Show(Settings))
            {
                Assert.Equal("10.1.1.1", UI.Find<TextBox>(Dialog, "tBox_IP").Text);
                Assert.Equal("5000", UI.Find<TextBox>(Dialog, "tBox_CurTypePort").Text);
                Assert.Equal("8554", UI.Find<TextBox>(Dialog, "tBox_CurRtspPort").Text);
                Assert.Equal(80, UI.Find<TrackBar>(Dialog, "tBar_Contrast").Value);
                Assert.True(UI.Find<CheckBox>(Dialog, "chBox_Failover").Checked);
                Assert.Equal("7", UI.Find<TextBox>(Dialog, "tBox_PrimaryChannel").Text);
                // The port box is expected enabled because the given type 1 comes with
                // UseDynamicPort false. The last three asserts check that filling the controls did
                // not write defaults back over the given values.
                Assert.True(UI.Find<TextBox>(Dialog, "tBox_CurTypePort").Enabled);
                Assert.Equal(7, Settings.PrimaryChannel);
                Assert.True(Settings.FlipHorizontal && Settings.FlipVertical);
                Assert.False(Settings.UseDynamicPort);
            }
        }

        [Fact]
        public void ResizingStretchesTheFields()
        {
            // hosted as the example hosts it
            using (Form Host = new Form() { ClientSize = new System.Drawing.Size(544, 387) })
            {
                // TopLevel has to be false before a Form can be added to another control's
                // Controls, which otherwise throws. Dock Fill makes the dialog follow the host's
                // client size.
                DeviceDialog Dialog = new DeviceDialog(new DeviceSettings()) { TopLevel = false, Dock = DockStyle.Fill };
                Host.Controls.Add(Dialog);
                Dialog.Show();
                Host.Show();
                TabControl Pages = UI.Find<TabControl>(Dialog, "MainTabControl");
                TextBox IP = UI.Find<TextBox>(Dialog, "tBox_IP");
                // The widths grow and then shrink, so the layout is checked in both directions
                // while the height stays fixed at 420.
                foreach (int Width in new[] { 544, 800, 600 })
                {
                    Host.ClientSize = new System.Drawing.Size(Width, 420);
                    Assert.Equal(Width, Dialog.ClientSize.Width);
                    Assert.Equal(Dialog.ClientSize.Width, Pages.Width);
                    // The IP box keeps a 25-pixel gap to the dialog's right edge. With a Left of
                    // 120, say, a width of 800 gives 800 - 120 - 25 = 655.
                    Assert.Equal(Dialog.ClientSize.Width - IP.Left - 25, IP.Width);
                    // The tab control matches the dialog width but its page's client area is
                    // narrower, so this checks that the box still ends inside the page.
                    Assert.True(IP.Right < Pages.SelectedTab.ClientSize.Width);
                }
            }
        }
    }
}
