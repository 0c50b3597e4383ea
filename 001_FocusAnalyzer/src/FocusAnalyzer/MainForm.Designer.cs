namespace FocusAnalyzer
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea FocusChartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend ChartLegend = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series FocusSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series MaximumFocusSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series MinimumFocusSeries = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.MainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.ConnectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisconnectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MediaChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.VideoViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OscilloscopeViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResetViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MuteAudioStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OscilloscopeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BufferSizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BufferSizeNumberToolStripMenuItem = new ToolStripNumberControl();
            this.IncreaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DecreaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.OscilloscopeLineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LineWidthNumberToolStripMenuItem = new ToolStripNumberControl();
            this.IncrementLineWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DecrementLineWidthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RemoveROIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.BackgroundViewerPanel = new System.Windows.Forms.Panel();
            this.Viewer = new ComponentsCSharp.RegionOfInterestViewer();
            this.BackgroundOscilloscopePanel = new System.Windows.Forms.Panel();
            this.Oscilloscope = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.AudioManager = new AudioManager(this.components);
            this.MainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).BeginInit();
            this.MainSplitContainer.Panel1.SuspendLayout();
            this.MainSplitContainer.Panel2.SuspendLayout();
            this.MainSplitContainer.SuspendLayout();
            this.BackgroundViewerPanel.SuspendLayout();
            this.BackgroundOscilloscopePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Oscilloscope)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenuStrip
            // 
            this.MainMenuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.MainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConnectionToolStripMenuItem,
            this.MediaChannelToolStripMenuItem,
            this.ViewToolStripMenuItem,
            this.OptionsToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.MainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MainMenuStrip.Name = "MainMenuStrip";
            this.MainMenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.MainMenuStrip.Size = new System.Drawing.Size(784, 24);
            this.MainMenuStrip.TabIndex = 5;
            this.MainMenuStrip.Text = "menuStrip1";
            // 
            // ConnectionToolStripMenuItem
            // 
            this.ConnectionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConnectToolStripMenuItem,
            this.DisconnectToolStripMenuItem,
            this.toolStripSeparator2,
            this.ExitToolStripMenuItem});
            this.ConnectionToolStripMenuItem.Name = "ConnectionToolStripMenuItem";
            this.ConnectionToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.ConnectionToolStripMenuItem.Text = "Connection";
            // 
            // ConnectToolStripMenuItem
            // 
            this.ConnectToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.ConnectToolStripMenuItem.Name = "ConnectToolStripMenuItem";
            this.ConnectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C)));
            this.ConnectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ConnectToolStripMenuItem.Text = "Connect";
            this.ConnectToolStripMenuItem.Click += new System.EventHandler(this.ConnectToolStripMenuItem_Click);
            // 
            // DisconnectToolStripMenuItem
            // 
            this.DisconnectToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.DisconnectToolStripMenuItem.Name = "DisconnectToolStripMenuItem";
            this.DisconnectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D)));
            this.DisconnectToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.DisconnectToolStripMenuItem.Text = "Disconnect";
            this.DisconnectToolStripMenuItem.Click += new System.EventHandler(this.DisconnectToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(158, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.ExitToolStripMenuItem.Text = "Quit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // MediaChannelToolStripMenuItem
            // 
            this.MediaChannelToolStripMenuItem.Enabled = false;
            this.MediaChannelToolStripMenuItem.Name = "MediaChannelToolStripMenuItem";
            this.MediaChannelToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.MediaChannelToolStripMenuItem.Text = "Media channel";
            // 
            // ViewToolStripMenuItem
            // 
            this.ViewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VideoViewToolStripMenuItem,
            this.OscilloscopeViewToolStripMenuItem,
            this.ResetViewToolStripMenuItem});
            this.ViewToolStripMenuItem.Name = "ViewToolStripMenuItem";
            this.ViewToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.ViewToolStripMenuItem.Text = "View";
            // 
            // VideoViewToolStripMenuItem
            // 
            this.VideoViewToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.VideoViewToolStripMenuItem.Name = "VideoViewToolStripMenuItem";
            this.VideoViewToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.VideoViewToolStripMenuItem.Text = "Video";
            this.VideoViewToolStripMenuItem.Click += new System.EventHandler(this.VideoViewToolStripMenuItem_Click);
            // 
            // OscilloscopeViewToolStripMenuItem
            // 
            this.OscilloscopeViewToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.OscilloscopeViewToolStripMenuItem.Name = "OscilloscopeViewToolStripMenuItem";
            this.OscilloscopeViewToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.OscilloscopeViewToolStripMenuItem.Text = "Oscilloscope";
            this.OscilloscopeViewToolStripMenuItem.Click += new System.EventHandler(this.OscilloscopeViewToolStripMenuItem_Click);
            // 
            // ResetViewToolStripMenuItem
            // 
            this.ResetViewToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.ResetViewToolStripMenuItem.Enabled = false;
            this.ResetViewToolStripMenuItem.Name = "ResetViewToolStripMenuItem";
            this.ResetViewToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.ResetViewToolStripMenuItem.Text = "Video and Oscilloscope";
            this.ResetViewToolStripMenuItem.Click += new System.EventHandler(this.ResetViewToolStripMenuItem_Click);
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MuteAudioStripMenuItem,
            this.OscilloscopeToolStripMenuItem,
            this.viewerToolStripMenuItem});
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.OptionsToolStripMenuItem.Text = "Options";
            // 
            // MuteAudioStripMenuItem
            // 
            this.MuteAudioStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.MuteAudioStripMenuItem.Checked = true;
            this.MuteAudioStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.MuteAudioStripMenuItem.Name = "MuteAudioStripMenuItem";
            this.MuteAudioStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.MuteAudioStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.MuteAudioStripMenuItem.Text = "Mute Audio";
            this.MuteAudioStripMenuItem.Click += new System.EventHandler(this.MuteAudioStripMenuItem_Click);
            // 
            // OscilloscopeToolStripMenuItem
            // 
            this.OscilloscopeToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.OscilloscopeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ClearToolStripMenuItem,
            this.BufferSizeToolStripMenuItem,
            this.toolStripSeparator1,
            this.OscilloscopeLineToolStripMenuItem});
            this.OscilloscopeToolStripMenuItem.Name = "OscilloscopeToolStripMenuItem";
            this.OscilloscopeToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.OscilloscopeToolStripMenuItem.Text = "Oscilloscope";
            // 
            // ClearToolStripMenuItem
            // 
            this.ClearToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.ClearToolStripMenuItem.Name = "ClearToolStripMenuItem";
            this.ClearToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.ClearToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ClearToolStripMenuItem.Text = "Clear Buffer";
            this.ClearToolStripMenuItem.Click += new System.EventHandler(this.ClearToolStripMenuItem_Click);
            // 
            // BufferSizeToolStripMenuItem
            // 
            this.BufferSizeToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.BufferSizeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BufferSizeNumberToolStripMenuItem,
            this.IncreaseToolStripMenuItem,
            this.DecreaseToolStripMenuItem});
            this.BufferSizeToolStripMenuItem.Name = "BufferSizeToolStripMenuItem";
            this.BufferSizeToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.BufferSizeToolStripMenuItem.Text = "Buffer size";
            // 
            // BufferSizeNumberToolStripMenuItem
            // 
            this.BufferSizeNumberToolStripMenuItem.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BufferSizeNumberToolStripMenuItem.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.BufferSizeNumberToolStripMenuItem.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.BufferSizeNumberToolStripMenuItem.Name = "BufferSizeNumberToolStripMenuItem";
            this.BufferSizeNumberToolStripMenuItem.Size = new System.Drawing.Size(63, 21);
            this.BufferSizeNumberToolStripMenuItem.Text = "1000";
            this.BufferSizeNumberToolStripMenuItem.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.BufferSizeNumberToolStripMenuItem.ValueChanged += new System.EventHandler(this.BufferSizeChange);
            // 
            // IncreaseToolStripMenuItem
            // 
            this.IncreaseToolStripMenuItem.Name = "IncreaseToolStripMenuItem";
            this.IncreaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Oemplus)));
            this.IncreaseToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.IncreaseToolStripMenuItem.Text = "+";
            this.IncreaseToolStripMenuItem.Click += new System.EventHandler(this.IncreaseToolStripMenuItem_Click);
            // 
            // DecreaseToolStripMenuItem
            // 
            this.DecreaseToolStripMenuItem.Name = "DecreaseToolStripMenuItem";
            this.DecreaseToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.OemMinus)));
            this.DecreaseToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.DecreaseToolStripMenuItem.Text = "-";
            this.DecreaseToolStripMenuItem.Click += new System.EventHandler(this.DecreaseToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(168, 6);
            // 
            // OscilloscopeLineToolStripMenuItem
            // 
            this.OscilloscopeLineToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.OscilloscopeLineToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LineWidthNumberToolStripMenuItem,
            this.IncrementLineWidthToolStripMenuItem,
            this.DecrementLineWidthToolStripMenuItem});
            this.OscilloscopeLineToolStripMenuItem.Name = "OscilloscopeLineToolStripMenuItem";
            this.OscilloscopeLineToolStripMenuItem.Size = new System.Drawing.Size(171, 22);
            this.OscilloscopeLineToolStripMenuItem.Text = "Line width";
            // 
            // LineWidthNumberToolStripMenuItem
            // 
            this.LineWidthNumberToolStripMenuItem.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LineWidthNumberToolStripMenuItem.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.LineWidthNumberToolStripMenuItem.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.LineWidthNumberToolStripMenuItem.Name = "LineWidthNumberToolStripMenuItem";
            this.LineWidthNumberToolStripMenuItem.Size = new System.Drawing.Size(45, 21);
            this.LineWidthNumberToolStripMenuItem.Text = "3";
            this.LineWidthNumberToolStripMenuItem.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.LineWidthNumberToolStripMenuItem.ValueChanged += new System.EventHandler(this.LineWidthNumberToolStripMenuItem_ValueChange);
            // 
            // IncrementLineWidthToolStripMenuItem
            // 
            this.IncrementLineWidthToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.IncrementLineWidthToolStripMenuItem.Name = "IncrementLineWidthToolStripMenuItem";
            this.IncrementLineWidthToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Oemplus)));
            this.IncrementLineWidthToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.IncrementLineWidthToolStripMenuItem.Text = "+";
            this.IncrementLineWidthToolStripMenuItem.Click += new System.EventHandler(this.IncrementLineWidthToolStripMenuItem_Click);
            // 
            // DecrementLineWidthToolStripMenuItem
            // 
            this.DecrementLineWidthToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.DecrementLineWidthToolStripMenuItem.Name = "DecrementLineWidthToolStripMenuItem";
            this.DecrementLineWidthToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.OemMinus)));
            this.DecrementLineWidthToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.DecrementLineWidthToolStripMenuItem.Text = "-";
            this.DecrementLineWidthToolStripMenuItem.Click += new System.EventHandler(this.DecrementLineWidthToolStripMenuItem_Click);
            // 
            // viewerToolStripMenuItem
            // 
            this.viewerToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.viewerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RemoveROIToolStripMenuItem});
            this.viewerToolStripMenuItem.Name = "viewerToolStripMenuItem";
            this.viewerToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.viewerToolStripMenuItem.Text = "Viewer";
            // 
            // RemoveROIToolStripMenuItem
            // 
            this.RemoveROIToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.RemoveROIToolStripMenuItem.Enabled = false;
            this.RemoveROIToolStripMenuItem.Name = "RemoveROIToolStripMenuItem";
            this.RemoveROIToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.RemoveROIToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.RemoveROIToolStripMenuItem.Text = "Remove Region of Interest";
            this.RemoveROIToolStripMenuItem.Click += new System.EventHandler(this.RemoveROIToolStripMenuItem_Click);
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // MainSplitContainer
            // 
            this.MainSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainSplitContainer.Location = new System.Drawing.Point(12, 30);
            this.MainSplitContainer.Name = "MainSplitContainer";
            this.MainSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // MainSplitContainer.Panel1
            // 
            this.MainSplitContainer.Panel1.Controls.Add(this.BackgroundViewerPanel);
            // 
            // MainSplitContainer.Panel2
            // 
            this.MainSplitContainer.Panel2.Controls.Add(this.BackgroundOscilloscopePanel);
            this.MainSplitContainer.Size = new System.Drawing.Size(762, 631);
            this.MainSplitContainer.SplitterDistance = 457;
            this.MainSplitContainer.TabIndex = 6;
            // 
            // BackgroundViewerPanel
            // 
            this.BackgroundViewerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.BackgroundViewerPanel.Controls.Add(this.Viewer);
            this.BackgroundViewerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackgroundViewerPanel.Location = new System.Drawing.Point(0, 0);
            this.BackgroundViewerPanel.Margin = new System.Windows.Forms.Padding(0);
            this.BackgroundViewerPanel.Name = "BackgroundViewerPanel";
            this.BackgroundViewerPanel.Size = new System.Drawing.Size(762, 457);
            this.BackgroundViewerPanel.TabIndex = 0;
            // 
            // Viewer
            // 
            this.Viewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Viewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.Viewer.LimitRects = 1;
            this.Viewer.Location = new System.Drawing.Point(2, 2);
            this.Viewer.MinRectHeight = 50;
            this.Viewer.MinRectWidth = 50;
            this.Viewer.Name = "Viewer";
            this.Viewer.RectsMoveable = true;
            this.Viewer.RectsResizable = true;
            this.Viewer.Size = new System.Drawing.Size(758, 453);
            this.Viewer.TabIndex = 0;
            this.Viewer.RegionOfInterestAdded += new System.EventHandler<ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs>(this.Viewer_RegionOfInterestAdded);
            this.Viewer.RegionOfInterestChange += new System.EventHandler<ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs>(this.Viewer_RegionOfInterestChange);
            this.Viewer.RegionOfInterestRemove += new System.EventHandler<ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs>(this.Viewer_RegionOfInterestRemove);
            this.Viewer.RegionOfInterestDragging += new System.EventHandler<ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs>(this.Viewer_RegionOfInterestDragging);
            this.Viewer.CustomDrawCallback += new System.EventHandler<GEUTEBRUECK.GeViScope.Wrapper.MediaPlayer.CustomDrawCallbackEventArgs>(this.Viewer_CustomDrawCallback);
            this.Viewer.Click += new System.EventHandler(this.ChangeCurrentPanel);
            // 
            // BackgroundOscilloscopePanel
            // 
            this.BackgroundOscilloscopePanel.Controls.Add(this.Oscilloscope);
            this.BackgroundOscilloscopePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BackgroundOscilloscopePanel.Location = new System.Drawing.Point(0, 0);
            this.BackgroundOscilloscopePanel.Name = "BackgroundOscilloscopePanel";
            this.BackgroundOscilloscopePanel.Size = new System.Drawing.Size(762, 170);
            this.BackgroundOscilloscopePanel.TabIndex = 0;
            // 
            // Oscilloscope
            // 
            this.Oscilloscope.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Oscilloscope.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            FocusChartArea.Name = "FocusChartArea";
            this.Oscilloscope.ChartAreas.Add(FocusChartArea);
            ChartLegend.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            ChartLegend.ForeColor = System.Drawing.Color.White;
            ChartLegend.Name = "ChartLegend";
            this.Oscilloscope.Legends.Add(ChartLegend);
            this.Oscilloscope.Location = new System.Drawing.Point(2, 2);
            this.Oscilloscope.Name = "Oscilloscope";
            FocusSeries.BorderWidth = 3;
            FocusSeries.ChartArea = "FocusChartArea";
            FocusSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            FocusSeries.Legend = "ChartLegend";
            FocusSeries.Name = "Focus";
            MaximumFocusSeries.BorderWidth = 3;
            MaximumFocusSeries.ChartArea = "FocusChartArea";
            MaximumFocusSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            MaximumFocusSeries.Legend = "ChartLegend";
            MaximumFocusSeries.Name = "Maximum Focus";
            MinimumFocusSeries.BorderWidth = 3;
            MinimumFocusSeries.ChartArea = "FocusChartArea";
            MinimumFocusSeries.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            MinimumFocusSeries.Legend = "ChartLegend";
            MinimumFocusSeries.Name = "Minimum Focus";
            this.Oscilloscope.Series.Add(FocusSeries);
            this.Oscilloscope.Series.Add(MaximumFocusSeries);
            this.Oscilloscope.Series.Add(MinimumFocusSeries);
            this.Oscilloscope.Size = new System.Drawing.Size(758, 166);
            this.Oscilloscope.TabIndex = 0;
            this.Oscilloscope.Text = "Chart";
            this.Oscilloscope.Click += new System.EventHandler(this.ChangeCurrentPanel);
            // 
            // AudioManager
            // 
            this.AudioManager.MaxFrequency = 3100D;
            this.AudioManager.MinFrequency = 300D;
            this.AudioManager.Mute = true;
            this.AudioManager.OutputFrequency = 0D;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(45)))));
            this.ClientSize = new System.Drawing.Size(784, 673);
            this.Controls.Add(this.MainMenuStrip);
            this.Controls.Add(this.MainSplitContainer);
            this.Name = "MainForm";
            this.Text = "FocusAnalyzer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.MainMenuStrip.ResumeLayout(false);
            this.MainMenuStrip.PerformLayout();
            this.MainSplitContainer.Panel1.ResumeLayout(false);
            this.MainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainSplitContainer)).EndInit();
            this.MainSplitContainer.ResumeLayout(false);
            this.BackgroundViewerPanel.ResumeLayout(false);
            this.BackgroundOscilloscopePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Oscilloscope)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip MainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem ConnectionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisconnectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem VideoViewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OscilloscopeViewToolStripMenuItem;
        private System.Windows.Forms.SplitContainer MainSplitContainer;
        private System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MuteAudioStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MediaChannelToolStripMenuItem;
        private System.Windows.Forms.Panel BackgroundViewerPanel;
        private System.Windows.Forms.Panel BackgroundOscilloscopePanel;
        private System.Windows.Forms.ToolStripMenuItem ResetViewToolStripMenuItem;
        private AudioManager AudioManager;
        private ComponentsCSharp.RegionOfInterestViewer Viewer;
        private System.Windows.Forms.DataVisualization.Charting.Chart Oscilloscope;
        private System.Windows.Forms.ToolStripMenuItem ClearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OscilloscopeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem OscilloscopeLineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem IncrementLineWidthToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem RemoveROIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem BufferSizeToolStripMenuItem;
        private ToolStripNumberControl BufferSizeNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem IncreaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DecreaseToolStripMenuItem;
        private ToolStripNumberControl LineWidthNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DecrementLineWidthToolStripMenuItem;
    }
}
