namespace P1IPCDialog
{
    partial class DeviceDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern short GetKeyState(int nVirtKey);

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DeviceSettings = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        public void MoveComponents()
        {
            if (cBox_ConType.SelectedIndex == 0)
            {
                lbl_CurRtspPort.Location = new System.Drawing.Point(lbl_CurRtspPort.Location.X, 95 - 26); //69
                tBox_CurRtspPort.Location = new System.Drawing.Point(tBox_CurRtspPort.Location.X, 92 - 26); //66
            }
            else
            {
                lbl_CurRtspPort.Location = new System.Drawing.Point(lbl_CurRtspPort.Location.X, 95 + 23);//118
                tBox_CurRtspPort.Location = new System.Drawing.Point(tBox_CurRtspPort.Location.X, 95 + 23);//118
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainTabControl = new System.Windows.Forms.TabControl();
            this.tPage_Connection = new System.Windows.Forms.TabPage();
            this.lbl_IP = new System.Windows.Forms.Label();
            this.tBox_IP = new System.Windows.Forms.TextBox();
            this.lbl_User = new System.Windows.Forms.Label();
            this.tBox_User = new System.Windows.Forms.TextBox();
            this.lbl_Pass = new System.Windows.Forms.Label();
            this.tBox_Pass = new System.Windows.Forms.TextBox();
            this.tPage_StreamingBehaivour = new System.Windows.Forms.TabPage();
            this.lbl_CurRtspPort = new System.Windows.Forms.Label();
            this.tBox_CurRtspPort = new System.Windows.Forms.TextBox();
            this.lbl_ConnectionType = new System.Windows.Forms.Label();
            this.lbl_Codec = new System.Windows.Forms.Label();
            this.cBox_Codec = new System.Windows.Forms.ComboBox();
            this.cBox_ConType = new System.Windows.Forms.ComboBox();
            this.chBox_UseDynamicPorts = new System.Windows.Forms.CheckBox();
            this.lbl_MulticastAddress = new System.Windows.Forms.Label();
            this.tBox_MulticastAddress = new System.Windows.Forms.TextBox();
            this.lbl_CurTypePort = new System.Windows.Forms.Label();
            this.tBox_CurTypePort = new System.Windows.Forms.TextBox();
            this.tPage_ImageSettings = new System.Windows.Forms.TabPage();
            this.tBar_ICEIntensity = new System.Windows.Forms.TrackBar();
            this.lbl_ICEIntensity = new System.Windows.Forms.Label();
            this.cBox_AGCMode = new System.Windows.Forms.ComboBox();
            this.lbl_AGCMode = new System.Windows.Forms.Label();
            this.lbl_ColorPalette = new System.Windows.Forms.Label();
            this.cBox_ColorPalette = new System.Windows.Forms.ComboBox();
            this.lbl_Contrast = new System.Windows.Forms.Label();
            this.tBar_Contrast = new System.Windows.Forms.TrackBar();
            this.lbl_Brightness = new System.Windows.Forms.Label();
            this.tBar_Brightness = new System.Windows.Forms.TrackBar();
            this.chBox_Polarity = new System.Windows.Forms.CheckBox();
            this.chBox_FlipH = new System.Windows.Forms.CheckBox();
            this.chBox_FlipV = new System.Windows.Forms.CheckBox();
            this.lbl_NUCInterval = new System.Windows.Forms.Label();
            this.tBar_NUCInterval = new System.Windows.Forms.TrackBar();
            this.tPage_Failover = new System.Windows.Forms.TabPage();
            this.chBox_Failover = new System.Windows.Forms.CheckBox();
            this.lbl_PrimaryChannel = new System.Windows.Forms.Label();
            this.tBox_PrimaryChannel = new System.Windows.Forms.TextBox();
            this.tTip_ValueShower = new System.Windows.Forms.ToolTip(this.components);
            this.MainTabControl.SuspendLayout();
            this.tPage_Connection.SuspendLayout();
            this.tPage_StreamingBehaivour.SuspendLayout();
            this.tPage_ImageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_ICEIntensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Contrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Brightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_NUCInterval)).BeginInit();
            this.tPage_Failover.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainTabControl
            // 
            this.MainTabControl.Controls.Add(this.tPage_Connection);
            this.MainTabControl.Controls.Add(this.tPage_StreamingBehaivour);
            this.MainTabControl.Controls.Add(this.tPage_ImageSettings);
            this.MainTabControl.Controls.Add(this.tPage_Failover);
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Location = new System.Drawing.Point(0, 0);
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.SelectedIndex = 0;
            this.MainTabControl.Size = new System.Drawing.Size(544, 387);
            this.MainTabControl.TabIndex = 0;
            this.MainTabControl.SelectedIndexChanged += new System.EventHandler(this.tabPageChanged_SelectNextControl);
            // 
            // tPage_Connection
            // 
            this.tPage_Connection.AutoScroll = true;
            this.tPage_Connection.BackColor = System.Drawing.SystemColors.Window;
            this.tPage_Connection.Controls.Add(this.lbl_IP);
            this.tPage_Connection.Controls.Add(this.tBox_IP);
            this.tPage_Connection.Controls.Add(this.lbl_User);
            this.tPage_Connection.Controls.Add(this.tBox_User);
            this.tPage_Connection.Controls.Add(this.lbl_Pass);
            this.tPage_Connection.Controls.Add(this.tBox_Pass);
            this.tPage_Connection.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tPage_Connection.Location = new System.Drawing.Point(4, 22);
            this.tPage_Connection.Name = "tPage_Connection";
            this.tPage_Connection.Padding = new System.Windows.Forms.Padding(3);
            this.tPage_Connection.Size = new System.Drawing.Size(536, 361);
            this.tPage_Connection.TabIndex = 0;
            this.tPage_Connection.Text = "Connection";
            this.tPage_Connection.Validating += new System.ComponentModel.CancelEventHandler(this.tPage_Validating);
            // 
            // lbl_IP
            // 
            this.lbl_IP.AutoSize = true;
            this.lbl_IP.Location = new System.Drawing.Point(8, 16);
            this.lbl_IP.Name = "lbl_IP";
            this.lbl_IP.Size = new System.Drawing.Size(61, 13);
            this.lbl_IP.TabIndex = 0;
            this.lbl_IP.Text = "IP-Address:";
            this.tTip_ValueShower.SetToolTip(this.lbl_IP, "Address of the P1 device");
            // 
            // tBox_IP
            // 
            this.tBox_IP.Location = new System.Drawing.Point(112, 13);
            this.tBox_IP.MaxLength = 20;
            this.tBox_IP.Name = "tBox_IP";
            this.tBox_IP.Size = new System.Drawing.Size(334, 20);
            this.tBox_IP.TabIndex = 1;
            this.tBox_IP.TextChanged += new System.EventHandler(this.tBox_IP_TextChanged);
            this.tBox_IP.Enter += new System.EventHandler(this.SetMe);
            this.tBox_IP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Modified_Tab_KeyDown);
            this.tBox_IP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_IP_KeyPress);
            // 
            // lbl_User
            // 
            this.lbl_User.AutoSize = true;
            this.lbl_User.Location = new System.Drawing.Point(8, 42);
            this.lbl_User.Name = "lbl_User";
            this.lbl_User.Size = new System.Drawing.Size(58, 13);
            this.lbl_User.TabIndex = 2;
            this.lbl_User.Text = "Username:";
            // 
            // tBox_User
            // 
            this.tBox_User.Location = new System.Drawing.Point(112, 39);
            this.tBox_User.MaxLength = 30;
            this.tBox_User.Name = "tBox_User";
            this.tBox_User.Size = new System.Drawing.Size(334, 20);
            this.tBox_User.TabIndex = 3;
            this.tBox_User.TextChanged += new System.EventHandler(this.tBox_User_TextChanged);
            this.tBox_User.Enter += new System.EventHandler(this.SetMe);
            this.tBox_User.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Modified_Tab_KeyDown);
            // 
            // lbl_Pass
            // 
            this.lbl_Pass.AutoSize = true;
            this.lbl_Pass.Location = new System.Drawing.Point(8, 70);
            this.lbl_Pass.Name = "lbl_Pass";
            this.lbl_Pass.Size = new System.Drawing.Size(56, 13);
            this.lbl_Pass.TabIndex = 4;
            this.lbl_Pass.Text = "Password:";
            // 
            // tBox_Pass
            // 
            this.tBox_Pass.Location = new System.Drawing.Point(112, 67);
            this.tBox_Pass.MaxLength = 30;
            this.tBox_Pass.Name = "tBox_Pass";
            this.tBox_Pass.PasswordChar = '*';
            this.tBox_Pass.Size = new System.Drawing.Size(334, 20);
            this.tBox_Pass.TabIndex = 5;
            this.tBox_Pass.TextChanged += new System.EventHandler(this.tBox_Pass_TextChanged);
            this.tBox_Pass.Enter += new System.EventHandler(this.SetMe);
            this.tBox_Pass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Modified_Tab_KeyDown);
            // 
            // tPage_StreamingBehaivour
            // 
            this.tPage_StreamingBehaivour.AutoScroll = true;
            this.tPage_StreamingBehaivour.BackColor = System.Drawing.SystemColors.Window;
            this.tPage_StreamingBehaivour.Controls.Add(this.lbl_CurRtspPort);
            this.tPage_StreamingBehaivour.Controls.Add(this.tBox_CurRtspPort);
            this.tPage_StreamingBehaivour.Controls.Add(this.lbl_ConnectionType);
            this.tPage_StreamingBehaivour.Controls.Add(this.lbl_Codec);
            this.tPage_StreamingBehaivour.Controls.Add(this.cBox_Codec);
            this.tPage_StreamingBehaivour.Controls.Add(this.cBox_ConType);
            this.tPage_StreamingBehaivour.Controls.Add(this.chBox_UseDynamicPorts);
            this.tPage_StreamingBehaivour.Controls.Add(this.lbl_MulticastAddress);
            this.tPage_StreamingBehaivour.Controls.Add(this.tBox_MulticastAddress);
            this.tPage_StreamingBehaivour.Controls.Add(this.lbl_CurTypePort);
            this.tPage_StreamingBehaivour.Controls.Add(this.tBox_CurTypePort);
            this.tPage_StreamingBehaivour.Location = new System.Drawing.Point(4, 22);
            this.tPage_StreamingBehaivour.Name = "tPage_StreamingBehaivour";
            this.tPage_StreamingBehaivour.Padding = new System.Windows.Forms.Padding(3);
            this.tPage_StreamingBehaivour.Size = new System.Drawing.Size(536, 361);
            this.tPage_StreamingBehaivour.TabIndex = 1;
            this.tPage_StreamingBehaivour.Text = "Streaming behaviour";
            this.tPage_StreamingBehaivour.Validating += new System.ComponentModel.CancelEventHandler(this.tPage_Validating);
            // 
            // lbl_CurRtspPort
            // 
            this.lbl_CurRtspPort.AutoSize = true;
            this.lbl_CurRtspPort.Location = new System.Drawing.Point(8, 69);
            this.lbl_CurRtspPort.Name = "lbl_CurRtspPort";
            this.lbl_CurRtspPort.Size = new System.Drawing.Size(61, 13);
            this.lbl_CurRtspPort.TabIndex = 12;
            this.lbl_CurRtspPort.Text = "RTSP Port:";
            // 
            // tBox_CurRtspPort
            // 
            this.tBox_CurRtspPort.Location = new System.Drawing.Point(112, 66);
            this.tBox_CurRtspPort.MaxLength = 5;
            this.tBox_CurRtspPort.Name = "tBox_CurRtspPort";
            this.tBox_CurRtspPort.Size = new System.Drawing.Size(334, 20);
            this.tBox_CurRtspPort.TabIndex = 13;
            this.tBox_CurRtspPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlynum_KeyPress);
            // 
            // lbl_ConnectionType
            // 
            this.lbl_ConnectionType.AutoSize = true;
            this.lbl_ConnectionType.Location = new System.Drawing.Point(8, 42);
            this.lbl_ConnectionType.Name = "lbl_ConnectionType";
            this.lbl_ConnectionType.Size = new System.Drawing.Size(64, 13);
            this.lbl_ConnectionType.TabIndex = 10;
            this.lbl_ConnectionType.Text = "Connection:";
            // 
            // lbl_Codec
            // 
            this.lbl_Codec.AutoSize = true;
            this.lbl_Codec.Location = new System.Drawing.Point(8, 15);
            this.lbl_Codec.Name = "lbl_Codec";
            this.lbl_Codec.Size = new System.Drawing.Size(41, 13);
            this.lbl_Codec.TabIndex = 0;
            this.lbl_Codec.Text = "Codec:";
            // 
            // cBox_Codec
            // 
            this.cBox_Codec.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_Codec.FormattingEnabled = true;
            this.cBox_Codec.Items.AddRange(new object[] {
            "H264CCTV",
            "MJPEG"});
            this.cBox_Codec.Location = new System.Drawing.Point(112, 12);
            this.cBox_Codec.Name = "cBox_Codec";
            this.cBox_Codec.Size = new System.Drawing.Size(334, 21);
            this.cBox_Codec.TabIndex = 1;
            this.cBox_Codec.SelectedIndexChanged += new System.EventHandler(this.cBox_Codec_SelectedIndexChanged);
            this.cBox_Codec.Enter += new System.EventHandler(this.SetMe);
            // 
            // cBox_ConType
            // 
            this.cBox_ConType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_ConType.FormattingEnabled = true;
            this.cBox_ConType.Items.AddRange(new object[] {
            "TCP",
            "UDP",
            "Multicast"});
            this.cBox_ConType.Location = new System.Drawing.Point(112, 39);
            this.cBox_ConType.Name = "cBox_ConType";
            this.cBox_ConType.Size = new System.Drawing.Size(334, 21);
            this.cBox_ConType.TabIndex = 2;
            this.cBox_ConType.SelectedIndexChanged += new System.EventHandler(this.cBox_ConType_SelectedIndexChanged);
            this.cBox_ConType.Enter += new System.EventHandler(this.SetMe);
            // 
            // chBox_UseDynamicPorts
            // 
            this.chBox_UseDynamicPorts.AutoSize = true;
            this.chBox_UseDynamicPorts.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chBox_UseDynamicPorts.Checked = true;
            this.chBox_UseDynamicPorts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBox_UseDynamicPorts.Location = new System.Drawing.Point(7, 68);
            this.chBox_UseDynamicPorts.Name = "chBox_UseDynamicPorts";
            this.chBox_UseDynamicPorts.Size = new System.Drawing.Size(120, 17);
            this.chBox_UseDynamicPorts.TabIndex = 3;
            this.chBox_UseDynamicPorts.Text = "Use dynamic port    ";
            this.tTip_ValueShower.SetToolTip(this.chBox_UseDynamicPorts, "UDP port will be used from internal camera settings. ");
            this.chBox_UseDynamicPorts.UseVisualStyleBackColor = true;
            this.chBox_UseDynamicPorts.CheckedChanged += new System.EventHandler(this.chBox_UseDynamicPorts_CheckedChanged);
            this.chBox_UseDynamicPorts.Enter += new System.EventHandler(this.SetMe);
            // 
            // lbl_MulticastAddress
            // 
            this.lbl_MulticastAddress.AutoSize = true;
            this.lbl_MulticastAddress.Location = new System.Drawing.Point(8, 69);
            this.lbl_MulticastAddress.Name = "lbl_MulticastAddress";
            this.lbl_MulticastAddress.Size = new System.Drawing.Size(92, 13);
            this.lbl_MulticastAddress.TabIndex = 4;
            this.lbl_MulticastAddress.Text = "Multicast address:";
            this.tTip_ValueShower.SetToolTip(this.lbl_MulticastAddress, "Specifies the destination IP address for multicasting (224.0.0.0 to 239.255.255." +
        "255)");
            this.lbl_MulticastAddress.Visible = false;
            // 
            // tBox_MulticastAddress
            // 
            this.tBox_MulticastAddress.Location = new System.Drawing.Point(112, 66);
            this.tBox_MulticastAddress.MaxLength = 20;
            this.tBox_MulticastAddress.Name = "tBox_MulticastAddress";
            this.tBox_MulticastAddress.Size = new System.Drawing.Size(334, 20);
            this.tBox_MulticastAddress.TabIndex = 5;
            this.tBox_MulticastAddress.Visible = false;
            this.tBox_MulticastAddress.TextChanged += new System.EventHandler(this.tBox_MulticastAddress_TextChanged);
            this.tBox_MulticastAddress.Enter += new System.EventHandler(this.SetMe);
            this.tBox_MulticastAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBox_IP_KeyPress);
            // 
            // lbl_CurTypePort
            // 
            this.lbl_CurTypePort.AutoSize = true;
            this.lbl_CurTypePort.Enabled = false;
            this.lbl_CurTypePort.Location = new System.Drawing.Point(8, 95);
            this.lbl_CurTypePort.Name = "lbl_CurTypePort";
            this.lbl_CurTypePort.Size = new System.Drawing.Size(74, 13);
            this.lbl_CurTypePort.TabIndex = 6;
            this.lbl_CurTypePort.Text = "Multicast Port:";
            this.lbl_CurTypePort.Visible = false;
            // 
            // tBox_CurTypePort
            // 
            this.tBox_CurTypePort.Enabled = false;
            this.tBox_CurTypePort.Location = new System.Drawing.Point(112, 92);
            this.tBox_CurTypePort.MaxLength = 5;
            this.tBox_CurTypePort.Name = "tBox_CurTypePort";
            this.tBox_CurTypePort.Size = new System.Drawing.Size(334, 20);
            this.tBox_CurTypePort.TabIndex = 7;
            this.tBox_CurTypePort.Visible = false;
            this.tBox_CurTypePort.TextChanged += new System.EventHandler(this.tBox_CurTypePort_TextChanged);
            this.tBox_CurTypePort.Enter += new System.EventHandler(this.SetMe);
            this.tBox_CurTypePort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlynum_KeyPress);
            // 
            // tPage_ImageSettings
            // 
            this.tPage_ImageSettings.AutoScroll = true;
            this.tPage_ImageSettings.BackColor = System.Drawing.SystemColors.Window;
            this.tPage_ImageSettings.Controls.Add(this.tBar_ICEIntensity);
            this.tPage_ImageSettings.Controls.Add(this.lbl_ICEIntensity);
            this.tPage_ImageSettings.Controls.Add(this.cBox_AGCMode);
            this.tPage_ImageSettings.Controls.Add(this.lbl_AGCMode);
            this.tPage_ImageSettings.Controls.Add(this.lbl_ColorPalette);
            this.tPage_ImageSettings.Controls.Add(this.cBox_ColorPalette);
            this.tPage_ImageSettings.Controls.Add(this.lbl_Contrast);
            this.tPage_ImageSettings.Controls.Add(this.tBar_Contrast);
            this.tPage_ImageSettings.Controls.Add(this.lbl_Brightness);
            this.tPage_ImageSettings.Controls.Add(this.tBar_Brightness);
            this.tPage_ImageSettings.Controls.Add(this.chBox_Polarity);
            this.tPage_ImageSettings.Controls.Add(this.chBox_FlipH);
            this.tPage_ImageSettings.Controls.Add(this.chBox_FlipV);
            this.tPage_ImageSettings.Controls.Add(this.lbl_NUCInterval);
            this.tPage_ImageSettings.Controls.Add(this.tBar_NUCInterval);
            this.tPage_ImageSettings.Location = new System.Drawing.Point(4, 22);
            this.tPage_ImageSettings.Name = "tPage_ImageSettings";
            this.tPage_ImageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tPage_ImageSettings.Size = new System.Drawing.Size(536, 361);
            this.tPage_ImageSettings.TabIndex = 2;
            this.tPage_ImageSettings.Text = "Image settings";
            this.tPage_ImageSettings.Validating += new System.ComponentModel.CancelEventHandler(this.tPage_Validating);
            // 
            // tBar_ICEIntensity
            // 
            this.tBar_ICEIntensity.AutoSize = false;
            this.tBar_ICEIntensity.LargeChange = 1;
            this.tBar_ICEIntensity.Location = new System.Drawing.Point(112, 223);
            this.tBar_ICEIntensity.Maximum = 7;
            this.tBar_ICEIntensity.Name = "tBar_ICEIntensity";
            this.tBar_ICEIntensity.Size = new System.Drawing.Size(334, 22);
            this.tBar_ICEIntensity.TabIndex = 14;
            this.tBar_ICEIntensity.Tag = "";
            this.tBar_ICEIntensity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar_ICEIntensity.Scroll += new System.EventHandler(this.tBar_Scroll);
            this.tBar_ICEIntensity.ValueChanged += new System.EventHandler(this.tBar_ICEIntensity_ValueChanged);
            this.tBar_ICEIntensity.Enter += new System.EventHandler(this.SetMe);
            this.tBar_ICEIntensity.MouseEnter += new System.EventHandler(this.tBar_MouseEnter);
            // 
            // lbl_ICEIntensity
            // 
            this.lbl_ICEIntensity.AutoSize = true;
            this.lbl_ICEIntensity.Location = new System.Drawing.Point(6, 223);
            this.lbl_ICEIntensity.Name = "lbl_ICEIntensity";
            this.lbl_ICEIntensity.Size = new System.Drawing.Size(68, 13);
            this.lbl_ICEIntensity.TabIndex = 13;
            this.lbl_ICEIntensity.Text = "ICE intensity:";
            // 
            // cBox_AGCMode
            // 
            this.cBox_AGCMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_AGCMode.FormattingEnabled = true;
            this.cBox_AGCMode.Items.AddRange(new object[] {
            "Freeze",
            "Auto",
            "ICE"});
            this.cBox_AGCMode.Location = new System.Drawing.Point(112, 192);
            this.cBox_AGCMode.Name = "cBox_AGCMode";
            this.cBox_AGCMode.Size = new System.Drawing.Size(334, 21);
            this.cBox_AGCMode.TabIndex = 12;
            this.cBox_AGCMode.SelectedIndexChanged += new System.EventHandler(this.cBox_AGCMode_SelectedIndexChanged);
            this.cBox_AGCMode.Enter += new System.EventHandler(this.SetMe);
            // 
            // lbl_AGCMode
            // 
            this.lbl_AGCMode.AutoSize = true;
            this.lbl_AGCMode.Location = new System.Drawing.Point(6, 195);
            this.lbl_AGCMode.Name = "lbl_AGCMode";
            this.lbl_AGCMode.Size = new System.Drawing.Size(61, 13);
            this.lbl_AGCMode.TabIndex = 11;
            this.lbl_AGCMode.Text = "AGC mode:";
            // 
            // lbl_ColorPalette
            // 
            this.lbl_ColorPalette.AutoSize = true;
            this.lbl_ColorPalette.Location = new System.Drawing.Point(6, 15);
            this.lbl_ColorPalette.Name = "lbl_ColorPalette";
            this.lbl_ColorPalette.Size = new System.Drawing.Size(70, 13);
            this.lbl_ColorPalette.TabIndex = 0;
            this.lbl_ColorPalette.Text = "Color Palette:";
            this.tTip_ValueShower.SetToolTip(this.lbl_ColorPalette, "Select how the heat is displayed");
            // 
            // cBox_ColorPalette
            // 
            this.cBox_ColorPalette.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_ColorPalette.FormattingEnabled = true;
            this.cBox_ColorPalette.Items.AddRange(new object[] {
            "WhiteHot",
            "BlackHot",
            "RedLight",
            "Arcus",
            "Inferno",
            "SoftLight",
            "Sunset",
            "InMemoriam",
            "FlammaArticus",
            "Oceanus",
            "Rain",
            "Vendor Defined"});
            this.cBox_ColorPalette.Location = new System.Drawing.Point(112, 12);
            this.cBox_ColorPalette.Name = "cBox_ColorPalette";
            this.cBox_ColorPalette.Size = new System.Drawing.Size(334, 21);
            this.cBox_ColorPalette.TabIndex = 1;
            this.cBox_ColorPalette.SelectedIndexChanged += new System.EventHandler(this.cBox_ColorPalette_SelectedIndexChanged);
            this.cBox_ColorPalette.Enter += new System.EventHandler(this.SetMe);
            // 
            // lbl_Contrast
            // 
            this.lbl_Contrast.AutoSize = true;
            this.lbl_Contrast.Location = new System.Drawing.Point(6, 43);
            this.lbl_Contrast.Name = "lbl_Contrast";
            this.lbl_Contrast.Size = new System.Drawing.Size(49, 13);
            this.lbl_Contrast.TabIndex = 2;
            this.lbl_Contrast.Text = "Contrast:";
            this.tTip_ValueShower.SetToolTip(this.lbl_Contrast, "Adjust the contrast intensity");
            // 
            // tBar_Contrast
            // 
            this.tBar_Contrast.AutoSize = false;
            this.tBar_Contrast.Location = new System.Drawing.Point(112, 43);
            this.tBar_Contrast.Maximum = 100;
            this.tBar_Contrast.Minimum = 1;
            this.tBar_Contrast.Name = "tBar_Contrast";
            this.tBar_Contrast.Size = new System.Drawing.Size(334, 22);
            this.tBar_Contrast.TabIndex = 3;
            this.tBar_Contrast.Tag = "%";
            this.tBar_Contrast.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar_Contrast.Value = 50;
            this.tBar_Contrast.Scroll += new System.EventHandler(this.tBar_Scroll);
            this.tBar_Contrast.ValueChanged += new System.EventHandler(this.tBar_Contrast_ValueChanged);
            this.tBar_Contrast.Enter += new System.EventHandler(this.SetMe);
            this.tBar_Contrast.MouseEnter += new System.EventHandler(this.tBar_MouseEnter);
            // 
            // lbl_Brightness
            // 
            this.lbl_Brightness.AutoSize = true;
            this.lbl_Brightness.Location = new System.Drawing.Point(6, 73);
            this.lbl_Brightness.Name = "lbl_Brightness";
            this.lbl_Brightness.Size = new System.Drawing.Size(59, 13);
            this.lbl_Brightness.TabIndex = 4;
            this.lbl_Brightness.Text = "Brightness:";
            this.tTip_ValueShower.SetToolTip(this.lbl_Brightness, "Adjust the brightness intensity");
            // 
            // tBar_Brightness
            // 
            this.tBar_Brightness.AutoSize = false;
            this.tBar_Brightness.Location = new System.Drawing.Point(112, 73);
            this.tBar_Brightness.Maximum = 100;
            this.tBar_Brightness.Minimum = 1;
            this.tBar_Brightness.Name = "tBar_Brightness";
            this.tBar_Brightness.Size = new System.Drawing.Size(334, 22);
            this.tBar_Brightness.TabIndex = 5;
            this.tBar_Brightness.Tag = "%";
            this.tBar_Brightness.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar_Brightness.Value = 50;
            this.tBar_Brightness.Scroll += new System.EventHandler(this.tBar_Scroll);
            this.tBar_Brightness.ValueChanged += new System.EventHandler(this.tBar_Brightness_ValueChanged);
            this.tBar_Brightness.Enter += new System.EventHandler(this.SetMe);
            this.tBar_Brightness.MouseEnter += new System.EventHandler(this.tBar_MouseEnter);
            // 
            // chBox_Polarity
            // 
            this.chBox_Polarity.AutoSize = true;
            this.chBox_Polarity.Location = new System.Drawing.Point(9, 112);
            this.chBox_Polarity.Name = "chBox_Polarity";
            this.chBox_Polarity.Size = new System.Drawing.Size(53, 17);
            this.chBox_Polarity.TabIndex = 6;
            this.chBox_Polarity.Text = "Invert";
            this.chBox_Polarity.UseVisualStyleBackColor = true;
            this.chBox_Polarity.CheckedChanged += new System.EventHandler(this.chBox_Polarity_CheckedChanged);
            this.chBox_Polarity.Enter += new System.EventHandler(this.SetMe);
            // 
            // chBox_FlipH
            // 
            this.chBox_FlipH.AutoSize = true;
            this.chBox_FlipH.Location = new System.Drawing.Point(9, 135);
            this.chBox_FlipH.Name = "chBox_FlipH";
            this.chBox_FlipH.Size = new System.Drawing.Size(90, 17);
            this.chBox_FlipH.TabIndex = 7;
            this.chBox_FlipH.Text = "Flip horizontal";
            this.chBox_FlipH.UseVisualStyleBackColor = true;
            this.chBox_FlipH.CheckedChanged += new System.EventHandler(this.chBox_FlipX_CheckedChanged);
            this.chBox_FlipH.Enter += new System.EventHandler(this.SetMe);
            // 
            // chBox_FlipV
            // 
            this.chBox_FlipV.AutoSize = true;
            this.chBox_FlipV.Location = new System.Drawing.Point(9, 158);
            this.chBox_FlipV.Name = "chBox_FlipV";
            this.chBox_FlipV.Size = new System.Drawing.Size(79, 17);
            this.chBox_FlipV.TabIndex = 8;
            this.chBox_FlipV.Text = "Flip vertical";
            this.chBox_FlipV.UseVisualStyleBackColor = true;
            this.chBox_FlipV.CheckedChanged += new System.EventHandler(this.chBox_FlipX_CheckedChanged);
            this.chBox_FlipV.Enter += new System.EventHandler(this.SetMe);
            // 
            // lbl_NUCInterval
            // 
            this.lbl_NUCInterval.AutoSize = true;
            this.lbl_NUCInterval.Location = new System.Drawing.Point(7, 255);
            this.lbl_NUCInterval.Name = "lbl_NUCInterval";
            this.lbl_NUCInterval.Size = new System.Drawing.Size(70, 13);
            this.lbl_NUCInterval.TabIndex = 9;
            this.lbl_NUCInterval.Text = "NUC interval:";
            this.tTip_ValueShower.SetToolTip(this.lbl_NUCInterval, "Set the non uniformity interval");
            // 
            // tBar_NUCInterval
            // 
            this.tBar_NUCInterval.AutoSize = false;
            this.tBar_NUCInterval.Location = new System.Drawing.Point(112, 255);
            this.tBar_NUCInterval.Maximum = 60;
            this.tBar_NUCInterval.Minimum = 5;
            this.tBar_NUCInterval.Name = "tBar_NUCInterval";
            this.tBar_NUCInterval.Size = new System.Drawing.Size(334, 22);
            this.tBar_NUCInterval.TabIndex = 10;
            this.tBar_NUCInterval.Tag = "minutes";
            this.tBar_NUCInterval.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tBar_NUCInterval.Value = 5;
            this.tBar_NUCInterval.Scroll += new System.EventHandler(this.tBar_Scroll);
            this.tBar_NUCInterval.ValueChanged += new System.EventHandler(this.tBar_NUCInterval_ValueChanged);
            this.tBar_NUCInterval.Enter += new System.EventHandler(this.SetMe);
            this.tBar_NUCInterval.MouseEnter += new System.EventHandler(this.tBar_MouseEnter);
            // 
            // tPage_Failover
            // 
            this.tPage_Failover.AutoScroll = true;
            this.tPage_Failover.BackColor = System.Drawing.SystemColors.Window;
            this.tPage_Failover.Controls.Add(this.chBox_Failover);
            this.tPage_Failover.Controls.Add(this.lbl_PrimaryChannel);
            this.tPage_Failover.Controls.Add(this.tBox_PrimaryChannel);
            this.tPage_Failover.Location = new System.Drawing.Point(4, 22);
            this.tPage_Failover.Name = "tPage_Failover";
            this.tPage_Failover.Padding = new System.Windows.Forms.Padding(3);
            this.tPage_Failover.Size = new System.Drawing.Size(536, 361);
            this.tPage_Failover.TabIndex = 3;
            this.tPage_Failover.Text = "Failover";
            this.tPage_Failover.Validating += new System.ComponentModel.CancelEventHandler(this.tPage_Validating);
            // 
            // chBox_Failover
            // 
            this.chBox_Failover.AutoSize = true;
            this.chBox_Failover.Location = new System.Drawing.Point(8, 8);
            this.chBox_Failover.Name = "chBox_Failover";
            this.chBox_Failover.Size = new System.Drawing.Size(337, 17);
            this.chBox_Failover.TabIndex = 0;
            this.chBox_Failover.Text = "The channel is a failover channel for the following primary channel";
            this.chBox_Failover.UseVisualStyleBackColor = true;
            this.chBox_Failover.CheckedChanged += new System.EventHandler(this.chBox_Failover_CheckedChanged);
            this.chBox_Failover.Enter += new System.EventHandler(this.SetMe);
            // 
            // lbl_PrimaryChannel
            // 
            this.lbl_PrimaryChannel.AutoSize = true;
            this.lbl_PrimaryChannel.Enabled = false;
            this.lbl_PrimaryChannel.Location = new System.Drawing.Point(8, 34);
            this.lbl_PrimaryChannel.Name = "lbl_PrimaryChannel";
            this.lbl_PrimaryChannel.Size = new System.Drawing.Size(83, 13);
            this.lbl_PrimaryChannel.TabIndex = 1;
            this.lbl_PrimaryChannel.Text = "Primary Channel";
            // 
            // tBox_PrimaryChannel
            // 
            this.tBox_PrimaryChannel.Enabled = false;
            this.tBox_PrimaryChannel.Location = new System.Drawing.Point(116, 31);
            this.tBox_PrimaryChannel.MaxLength = 4;
            this.tBox_PrimaryChannel.Name = "tBox_PrimaryChannel";
            this.tBox_PrimaryChannel.Size = new System.Drawing.Size(32, 20);
            this.tBox_PrimaryChannel.TabIndex = 2;
            this.tBox_PrimaryChannel.TextChanged += new System.EventHandler(this.tBox_PrimaryChannel_TextChanged);
            this.tBox_PrimaryChannel.Enter += new System.EventHandler(this.SetMe);
            this.tBox_PrimaryChannel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.onlynum_KeyPress);
            // 
            // DeviceDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(544, 387);
            this.Controls.Add(this.MainTabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DeviceDialog";
            this.Resize += new System.EventHandler(DeviceDialog_Resize);
            this.MainTabControl.ResumeLayout(false);
            this.tPage_Connection.ResumeLayout(false);
            this.tPage_Connection.PerformLayout();
            this.tPage_StreamingBehaivour.ResumeLayout(false);
            this.tPage_StreamingBehaivour.PerformLayout();
            this.tPage_ImageSettings.ResumeLayout(false);
            this.tPage_ImageSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_ICEIntensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Contrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_Brightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_NUCInterval)).EndInit();
            this.tPage_Failover.ResumeLayout(false);
            this.tPage_Failover.PerformLayout();
            this.ResumeLayout(false);

        }
        private void onlynum_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = !IsNumericChar(e.KeyChar);
        }

        private void DeviceDialog_Resize(System.Object sender, System.EventArgs e)
        {
            int w = this.ClientSize.Width;
            int offset = 25;
            cBox_Codec.Width = w - cBox_Codec.Location.X - offset;
            tBox_IP.Width = w - tBox_IP.Location.X - offset;
            tBox_User.Width = w - tBox_User.Location.X - offset;
            tBox_Pass.Width = w - tBox_Pass.Location.X - offset;
            cBox_ConType.Width = w - cBox_ConType.Location.X - offset;
            tBox_CurTypePort.Width = w - tBox_CurTypePort.Location.X - offset;
            tBox_CurRtspPort.Width = w - tBox_CurRtspPort.Location.X - offset;
            tBar_NUCInterval.Width = w - tBar_NUCInterval.Location.X - offset;
            cBox_ColorPalette.Width = w - cBox_ColorPalette.Location.X - offset;
            tBar_Contrast.Width = w - tBar_Contrast.Location.X - offset;
            tBar_Brightness.Width = w - tBar_Brightness.Location.X - offset;
            tBar_ICEIntensity.Width = w - tBar_ICEIntensity.Location.X - offset;
            cBox_AGCMode.Width = w - cBox_AGCMode.Location.X - offset;
            tBox_PrimaryChannel.Width = w - tBox_PrimaryChannel.Location.X - offset;
            tBox_MulticastAddress.Width = w - tBox_MulticastAddress.Location.X - offset;

            this.Refresh();
        }
        private void chBox_Failover_CheckedChanged(object sender, System.EventArgs e)
        {
            lbl_PrimaryChannel.Enabled = chBox_Failover.Checked;
            tBox_PrimaryChannel.Enabled = chBox_Failover.Checked;
            tBox_PrimaryChannel.Text = "0";
        }

        private void tBar_Scroll(object sender, System.EventArgs e)
        {
            ShowTrackBarValue(sender as System.Windows.Forms.TrackBar);
        }

        private void tBar_MouseEnter(object sender, System.EventArgs e)
        {
            ShowTrackBarValue(sender as System.Windows.Forms.TrackBar);
        }

        private void ShowTrackBarValue(System.Windows.Forms.TrackBar tBar)
        {
            string value = " ";
            value += tBar.Value.ToString();
            value += tBar.Tag == null ? string.Empty : " " + tBar.Tag.ToString();

            tTip_ValueShower.SetToolTip(tBar, value);
        }
        private bool IsNumericCharPlusDot(char Key)
        {
            if ((GetKeyState((int)System.Windows.Forms.Keys.ControlKey) & 128) != 0)
            {
                return true;
            }
            else
            {
                switch (Key)
                {
                    case (char)8:
                    case (char)37:
                    case (char)39:
                        {
                            break;
                        }

                    default:
                        {
                            if ((Key >= 48 && (Key <= 57)) || Key == 46)
                            {
                            }
                            else
                            {
                                return false;
                            }

                            break;
                        }
                }

                if (Key == (char)37 || Key == (char)39)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        private bool IsNumericChar(char Key)
        {
            if ((GetKeyState((int)System.Windows.Forms.Keys.ControlKey) & 128) != 0)
            {
                return true;
            }
            else
            {
                switch (Key)
                {
                    case (char)8:
                    case (char)37:
                    case (char)39:
                        {
                            break;
                        }

                    default:
                        {
                            if ((Key >= 48 && Key <= 57))
                            {
                            }
                            else
                            {
                                return false;
                            }

                            break;
                        }
                }

                if (Key == (char)37 || Key == (char)39)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }

        private void tBox_IP_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            e.Handled = !IsNumericCharPlusDot(e.KeyChar);
        }
        private void Modified_Tab_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        private void SetMe(object sender, System.EventArgs e)
        {
        }

        private void tabPageChanged_SelectNextControl(object sender, System.EventArgs e)
        {
        }

        private void tPage_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        #endregion

        private System.Windows.Forms.TabControl MainTabControl;
        private System.Windows.Forms.TabPage tPage_Connection;
        private System.Windows.Forms.TextBox tBox_Pass;
        private System.Windows.Forms.Label lbl_Pass;
        private System.Windows.Forms.TextBox tBox_User;
        private System.Windows.Forms.Label lbl_User;
        private System.Windows.Forms.TextBox tBox_IP;
        private System.Windows.Forms.Label lbl_IP;
        private System.Windows.Forms.TabPage tPage_StreamingBehaivour;
        private System.Windows.Forms.ComboBox cBox_Codec;
        private System.Windows.Forms.Label lbl_Codec;
        private System.Windows.Forms.TabPage tPage_ImageSettings;
        private System.Windows.Forms.CheckBox chBox_FlipV;
        private System.Windows.Forms.CheckBox chBox_FlipH;
        private System.Windows.Forms.TrackBar tBar_Brightness;
        private System.Windows.Forms.TrackBar tBar_Contrast;
        private System.Windows.Forms.ComboBox cBox_ColorPalette;
        private System.Windows.Forms.Label lbl_Brightness;
        private System.Windows.Forms.Label lbl_ColorPalette;
        private System.Windows.Forms.Label lbl_Contrast;
        private System.Windows.Forms.TabPage tPage_Failover;
        private System.Windows.Forms.TextBox tBox_PrimaryChannel;
        private System.Windows.Forms.Label lbl_PrimaryChannel;
        private System.Windows.Forms.CheckBox chBox_Failover;
        private System.Windows.Forms.ToolTip tTip_ValueShower;
        private System.Windows.Forms.TrackBar tBar_NUCInterval;
        private System.Windows.Forms.Label lbl_NUCInterval;
        private System.Windows.Forms.ComboBox cBox_ConType;
        private System.Windows.Forms.TextBox tBox_CurTypePort;
        private System.Windows.Forms.Label lbl_CurTypePort;
        private System.Windows.Forms.TextBox tBox_MulticastAddress;
        private System.Windows.Forms.Label lbl_MulticastAddress;
        private System.Windows.Forms.CheckBox chBox_UseDynamicPorts;
        private System.Windows.Forms.CheckBox chBox_Polarity;
        private System.Windows.Forms.TrackBar tBar_ICEIntensity;
        private System.Windows.Forms.Label lbl_ICEIntensity;
        private System.Windows.Forms.ComboBox cBox_AGCMode;
        private System.Windows.Forms.Label lbl_AGCMode;
        private System.Windows.Forms.Label lbl_ConnectionType;
        private System.Windows.Forms.Label lbl_CurRtspPort;
        private System.Windows.Forms.TextBox tBox_CurRtspPort;
    }
}
