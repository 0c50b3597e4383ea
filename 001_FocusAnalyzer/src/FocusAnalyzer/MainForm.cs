/*
 * Shows live video from a media server, lets the user draw a region of interest on it, and plots
 * the focus value reported for that region as a scrolling chart and as an audio pitch. The nested
 * LiveStreamThread waits for frames on a worker thread and raises ImageReceived for each one.
 * ImageReceived decodes the frame under a lock, passes its luminance plane to the focus analyzer
 * and redraws the viewer. The analyzer reports back through SetCurrentFocus, which moves onto the
 * UI thread and updates two ring buffers of equal size and the chart series bound to them. Channel
 * menu items, the connection and the region all feed into AdjustEnables, which keeps the menu
 * state in step.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using GEUTEBRUECK.GeViScope.Wrapper.DBI;
using GEUTEBRUECK.GeViScope.Wrapper.MediaPlayer;
using VCA;
using VCAAD_CSharp_Multitrigger_SN;
using System.Threading;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics.Eventing.Reader;

namespace FocusAnalyzer
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Frame-rate threshold used by the overlay: below it the FPS text turns red, and once ten
        /// frame intervals are known the warning is shown too.
        /// </summary>
        protected const double _MinFPS=5.0d;
        /// <summary>
        /// Created in the constructor; the stream thread (ImageReceived) and the region handlers on
        /// the UI thread call it only while holding _FocusAnalyzerCS.
        /// </summary>
        protected IVCAFocusAnalyser _FocusAnalyzer = null;
        /// <summary>
        /// Kept in fields so the delegate objects stay reachable for as long as the analyzer may
        /// call them.
        /// </summary>
        protected TFocusAnalyserReportCallBack _FocusAnalyserReportCallBack;
        protected TFocusAnalyserErrorCallback _FocusAnalyserErrorCallback;
        /// <summary>
        /// Lock object that serializes the analyzer calls with every use of _DecompressBuffer,
        /// since the stream thread writes frames into it while UI handlers redraw from it.
        /// </summary>
        private object _FocusAnalyzerCS = new object();
        protected GscServer _Connection = null;
        protected GscDecompressor _Decompressor = null;
        /// <summary>
        /// Scaled copy of the decoded frame; only its Y plane is handed to the analyzer.
        /// </summary>
        protected GscDecompBuffer _Buffer = null;
        /// <summary>
        /// Decoded YV12 frame as received; this is what the viewer renders, including the redraws
        /// done during region edits.
        /// </summary>
        protected GscDecompBuffer _DecompressBuffer = null;

        /// <summary>
        /// X labels and Y values of the focus chart. They start with size 0, so Insert throws until
        /// BufferSizeChange sets a real size on Load.
        /// </summary>
        protected RingBuffer<string> _OscilloscopeXAxis = new RingBuffer<string>(0);
        protected RingBuffer<double> _OscilloscopeYAxis = new RingBuffer<double>(0);

        /// <summary>
        /// Reset to false each time a channel is opened successfully.
        /// </summary>
        protected bool _FPSToLowWarningShow = false;

        public MainForm()
        {
            InitializeComponent();
            // Uses the custom selection rendering defined by the nested ToolStripRenderer class
            // below.
            MainMenuStrip.Renderer = new ToolStripRenderer();
            _FocusAnalyserReportCallBack=new TFocusAnalyserReportCallBack(SetCurrentFocus);
            // Errors reported by the analyzer are ignored.
            _FocusAnalyserErrorCallback = (IntPtr Instance, string Error) => { };
            VCADll.CreateFocusAnalyserObject(out _FocusAnalyzer);
            // Without this registration no focus values reach SetCurrentFocus.
            _FocusAnalyzer.SetFocusAnalyserReportCallBack(_FocusAnalyserReportCallBack, System.IntPtr.Zero);
            _FocusAnalyzer.SetErrorCallBack(_FocusAnalyserErrorCallback, System.IntPtr.Zero);
            _Decompressor = new GscDecompressor();
            _DecompressBuffer = new GscDecompBuffer();
            _Buffer = new GscDecompBuffer();
            // The handler is static, so frames from any stream opened by LiveStreamThread arrive
            // here on the worker thread.
            LiveStreamThread.ImageReceived += ImageReceived;
            // Binds the empty buffers to the chart and sets the initial menu enable state.
            Clear();
        }

        protected void MainForm_Load(object sender, EventArgs e)
        {
            // on load init buffer size
            BufferSizeChange(sender, e);
        }

        protected void Clear()
        {
            // clear graph data an update
            _OscilloscopeXAxis.Clear();
            _OscilloscopeYAxis.Clear();
            // Binding the empty buffers gives the focus series zero points; the maximum and
            // minimum series are rebuilt on the next report.
            this.Oscilloscope.Series[0].Points.DataBindXY(_OscilloscopeXAxis, _OscilloscopeYAxis);
            AdjustEnables();
        }

        protected void Viewer_RegionOfInterestRemove(object sender, ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs e)
        {
            // remove roi
            lock (_FocusAnalyzerCS)
            {
                // With the region gone the old focus history no longer applies, so the chart is
                // cleared in the same locked step.
                _FocusAnalyzer.RemoveRegionOfInterest();
                Clear();
            }
            AdjustEnables();
        }

        protected void Viewer_RegionOfInterestChange(object sender, ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs e)
        {
            // update roi
            TDoubleRect Rect=new TDoubleRect()
            {
                Top = e.RegionOfInterest.Rect.Top,
                Left = e.RegionOfInterest.Rect.Left,
                Bottom = e.RegionOfInterest.Rect.Bottom,
                Right = e.RegionOfInterest.Rect.Right
            };
            lock (_FocusAnalyzerCS)
            {
                // Passed by ref to match the analyzer's signature; the new region applies from the
                // next frame analyzed.
                _FocusAnalyzer.SetRegionOfInterest(ref Rect);
                // Redraws the last frame so the new rectangle shows without waiting for the next
                // frame. Inside the lock, as the stream thread decompresses into this buffer.
                Viewer.RenderDecompressedImage(_DecompressBuffer);
            }
            // Values measured for the previous region would mix with the new ones, so the history
            // starts over.
            Clear();
            AdjustEnables();
        }

        protected void Viewer_RegionOfInterestAdded(object sender, ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs e)
        {
            // add roi
            Viewer_RegionOfInterestChange(sender, e);
        }

        protected void Viewer_RegionOfInterestDragging(object sender, ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs e)
        {
            // update roi
            lock (_FocusAnalyzerCS)
            {
                // Only redraws while the user drags; the analyzer keeps its old region until the
                // change event arrives.
                Viewer.RenderDecompressedImage(_DecompressBuffer);
            }
        }

        /// <summary>
        /// Called by the analyzer from whatever thread runs Analyze, which is normally the stream
        /// thread inside ImageReceived.
        /// </summary>
        protected void SetCurrentFocus(IntPtr Instance,double CurrentFocus) {
            // update oscilloscope
            if (InvokeRequired)
            {
                // BeginInvoke queues the call on the UI thread and returns at once, so the stream
                // thread does not wait for the chart update.
                BeginInvoke(new TFocusAnalyserReportCallBack(SetCurrentFocus), new object[] { Instance, CurrentFocus });
                return;
            }
            // Any exception is swallowed, which includes Insert throwing while the buffer size is
            // still 0 before Load.
            try
            {
                // Every series is rebuilt on each report: series 0 from the buffers and series 1
                // and 2 from the new max and min.
                foreach (var series in Oscilloscope.Series)
                {
                    series.Points.Clear();
                }
                // When the buffer is full, Insert drops the oldest value, so the chart scrolls
                // left by one point.
                _OscilloscopeYAxis.Insert(CurrentFocus);
                // fill xAxis char, because somehow this library does not work with xaxis names as intended
                _OscilloscopeXAxis.Insert(" ");
                // Both buffers always get one item per report, so the X and Y collections passed
                // here have the same length.
                this.Oscilloscope.Series[0].Points.DataBindXY(_OscilloscopeXAxis, _OscilloscopeYAxis);
                // Max and min are taken over the values now in the buffer, not over all values
                // seen since the last Clear.
                double max = _OscilloscopeYAxis.Max();
                double min = _OscilloscopeYAxis.Min();
                if (Math.Abs(max - min) >= 0.0d)
                {
                    // Writes BufferSize equal points into each reference series, so the lines span
                    // the full chart width even before the buffer is full, e.g. 1000 points each
                    // at the default size.
                    for (int i = 0; i < _OscilloscopeYAxis.BufferSize; i++)
                    {
                        this.Oscilloscope.Series[1].Points.InsertY(i, max);
                        this.Oscilloscope.Series[2].Points.InsertY(i, min);
                    }
                    // The pitch only changes when the values in the buffer differ by more than
                    // 0.001.
                    if (max - min > 0.001)
                    {
                        double Freq = AudioManager.MinFrequency;
                        // Pitch grows with the current value relative to the buffer maximum. With
                        // the designer's range of 300 to 3100 Hz, a current value of 50 and a
                        // maximum of 100 give 300 + 2800 × 0.5 = 1700 Hz.
                        Freq += (AudioManager.MaxFrequency - AudioManager.MinFrequency) * (CurrentFocus / max);
                        // Only writes to the audio output when the frequency actually differs.
                        if (Freq != AudioManager.OutputFrequency)
                        {
                            AudioManager.OutputFrequency = Freq;
                        }
                    }
                }
            }
            catch(Exception)
            {
                // nothing
            }
        }//SetCurrentFocus

        protected void DisconnectFromServer()
        {
            // on disconnect of media server
            if (_Connection != null)
            {
                // Drops the connection and disposes it; nulling the field is what AdjustEnables
                // reads as "not connected".
                _Connection.Disconnect(-1);
                _Connection.Dispose();
                _Connection=null;
            }
        }//DisconnectFromServer

        protected void FillMediaChannelsList(string Username)
        {
            // fill media channel menu items
            if (_Connection == null)
            {
                return;
            }
            ClearMediaChannelsList();
            // The registry object is disposed when this block ends, after every channel item has
            // been built.
            using (GscRegistry Registry = _Connection.CreateRegistry())
            {
                // Loads the registry nodes that FindNode and the lookups below then search.
                Registry.ReadNodes(new GscRegistryReadRequest[] { new GscRegistryReadRequest("/", 0) });
                ArrayList MediaChannels = new ArrayList();
                Registry.GetMediaChannels(out MediaChannels);
                Guid UserID;
                // The user's account id is needed for the per-channel block check further down.
                Registry.GetUserAccount(Username, out UserID);
                foreach (Guid MediaChannelGuid in MediaChannels)
                {
                    GscRegNode Node = Registry.FindNode(MediaChannelGuid);
                    // A channel is listed only if its node has MappedID, GlobalNumber and Name and
                    // reads Active as true; ReadBool is reached only after the three existence
                    // checks pass.
                    if (Node != null && Node.ValueExists("MappedID") && Node.ValueExists("GlobalNumber")
                        && Node.ValueExists("Name")
                        && Node.ReadBool("Active"))
                    {
                        long MediaChannelID = Node.ReadInt64("MappedID");
                        long GlobalNumber = Node.ReadInt64("GlobalNumber");
                        string Name = Node.ReadWideString("Name");
                        string Description = Node.ReadWideString("Description");
                        bool Active = Node.ReadBool("Active");
                        bool CanWatch;
                        bool CanReview;
                        bool Blocked;
                        bool CanView;
                        // Fills the four permission flags for this user; of these, only Blocked is
                        // used to decide whether the channel is listed.
                        Registry.GetBlockedMediaChannelSettings(UserID, MediaChannelGuid, out CanWatch, out CanReview, out Blocked, out CanView);
                        if (Active && !Blocked)
                        {
                            // set up list item
                            ToolStripMenuItem Item = new ToolStripMenuItem();
                            Item.Text = Name;
                            // The test uses the channel's position in the full registry list, but
                            // the digit comes from the number of items already in the menu. For
                            // example, the third item added gets Count 2, i.e. Ctrl+3.
                            if (MediaChannels.IndexOf(MediaChannelGuid) < 9)
                            {
                                // can not show shortcut for more then 9
                                Item.ShortcutKeys = Keys.Control | Keys.D1 + MediaChannelToolStripMenuItem.DropDownItems.Count;
                                Item.ShowShortcutKeys = true;
                            }
                            // The descriptor in Tag is what the click handler and OpenMediaChannel
                            // use to identify the channel.
                            Item.Tag = new MediaChannelDescriptor()
                            {
                                MediaChannelID = MediaChannelID,
                                GlobalNumber = GlobalNumber,
                                Name = Name,
                                Description = Description
                            };
                            Item.Click += delegate(object sender, EventArgs e)
                            {
                                // on item selection
                                ToolStripMenuItem ClickedItem = sender as ToolStripMenuItem;
                                try
                                {
                                    // Errors from opening a channel appear as a message box and do
                                    // not leave the handler.
                                    OpenMediaChannel(ClickedItem.Tag as MediaChannelDescriptor);
                                }
                                catch (Exception Exception)
                                {
                                    MessageBox.Show(Exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            };
                            MediaChannelToolStripMenuItem.DropDownItems.Add(Item);
                        }
                    }
                }
            }
            AdjustEnables();
        }//FillMediaChannelsList

        protected void ClearMediaChannelsList()
        {
            // clear media channel list
            MediaChannelToolStripMenuItem.DropDownItems.Clear();
            AdjustEnables();
        }//ClearMediaChannelsList

        protected void OpenMediaChannel(MediaChannelDescriptor Descriptor)
        {
            // connect to media channel provided by media channel descriptor object
            foreach (ToolStripItem Item in MediaChannelToolStripMenuItem.DropDownItems)
            {
                // Descriptors are compared by reference, so only the exact object stored in an
                // item's Tag matches.
                if (((Item.Tag as MediaChannelDescriptor) == Descriptor) && (Item is ToolStripMenuItem))
                {
                    ((ToolStripMenuItem)Item).Checked = true;
                    try
                    {
                        // Waits for any running stream thread to finish before the static stream
                        // fields are replaced.
                        LiveStreamThread.Stop();
                        LiveStreamThread.OpenLiveStream(_Connection, Descriptor.MediaChannelID);
                        LiveStreamThread.Start();
                        _FPSToLowWarningShow = false;
                    }
                    catch (Exception)
                    {
                        ((ToolStripMenuItem)Item).Checked = false;
                        Viewer.ClearViewer();
                        throw new Exception(String.Format("Cannot open channel '({0}) {1}'!", Descriptor.MediaChannelID, Descriptor.Name));
                    }
                }
                else if (Item is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)Item).Checked = false;
                }
            }
            // Reached only on success; it clears the focus history of the previous channel.
            Clear();
        }//OpenMediaChannel

        private void ExitToolStripMenuItem_Click(object sender, EventArgs E)
        {
            this.Close();
        }//ExitToolStripMenuItem_Click

        private void MuteAudioStripMenuItem_Click(object sender, EventArgs e)
        {
            // mute or unmute audio
            MuteAudioStripMenuItem.Checked = !MuteAudioStripMenuItem.Checked;
            // The menu check state and the audio mute flag are toggled together, both starting as
            // muted.
            AudioManager.Mute = MuteAudioStripMenuItem.Checked;
        }//MuteAudioStripMenuItem_Click

        private void ConnectToolStripMenuItem_Click(object sender, EventArgs E)
        {
            // request connection to media server with ConnectinForm
            using (ConnectionForm Form = new ConnectionForm())
            {
                if (Form.ShowDialog() == DialogResult.OK)
                {
                    // The dialog supplies the connection it opened, and FillMediaChannelsList then
                    // reads that connection's registry.
                    _Connection = Form.Connection;
                    FillMediaChannelsList(Form.Username);
                    AdjustEnables();
                    // Tries the channels in menu order. A failure is swallowed and the next item
                    // is tried; the break stops after the first channel that opens.
                    foreach (ToolStripItem Item in MediaChannelToolStripMenuItem.DropDownItems)
                    {
                        // open the first media channel that can be opened
                        try
                        {
                            if ((Item.Tag != null) && (Item.Tag is MediaChannelDescriptor))
                            {
                                OpenMediaChannel(Item.Tag as MediaChannelDescriptor);
                                break;
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
        }//ConnectToolStripMenuItem_Click

        protected void AdjustEnables()
        {
            // adjust button enable state
            ConnectToolStripMenuItem.Enabled = (_Connection == null);
            // Disconnect and the channel menu are available only while a connection exists;
            // Connect only while none does.
            DisconnectToolStripMenuItem.Enabled = !(_Connection == null);
            MediaChannelToolStripMenuItem.Enabled = !(_Connection == null);
            // Remove Region of Interest is enabled only while the viewer holds at least one
            // region.
            RemoveROIToolStripMenuItem.Enabled = Viewer.Items.Count > 0;
        }//AdjustEnables

        private void DisconnectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // disconnect from media server and cleanup
            LiveStreamThread.Stop();
            DisconnectFromServer();
            ClearMediaChannelsList();
            AdjustEnables();
            Clear();
        }//DisconnectToolStripMenuItem_Click

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // stop live streaming thread and disconnect live stream
            LiveStreamThread.Stop();
            DisconnectFromServer();
            // Drops the reference to the analyzer; the stream thread has already stopped, so no
            // further Analyze calls happen.
            _FocusAnalyzer = null;
            Viewer.DestroyViewer();
        }

        // this is the callback handler for live stream data
        protected void ImageReceived(object sender, LiveStreamThread.ImageReceivedEventArgs E)
        {
            lock (_FocusAnalyzerCS)
            {
                if (E.MediaDesc != null)
                {
                    // Decodes into YV12, a planar format whose Y plane is the luminance the
                    // analyzer reads.
                    _Decompressor.DecompressImage(_DecompressBuffer, E.MediaDesc, GscDecompBufferFormat.GscDecompBufferFormat_YV12);
                    this._Buffer.CopyAndScaleYUV(_DecompressBuffer);
                    T_YUV_Decompress_Helper Helper=new T_YUV_Decompress_Helper();
                    long YWidth, YHeight, YPitch;
                    // Fills the helper with a pointer to the scaled frame's Y plane and its width,
                    // height and pitch. The pointer refers to _Buffer, which is why the helper is
                    // used only inside the lock.
                    this._Buffer.GetYBufPointer(out Helper.YBuff, out YWidth, out YHeight, out YPitch);
                    Helper.YWidth = (uint)YWidth;
                    Helper.YHeight = (uint)YHeight;
                    Helper.YPitch = (uint)YPitch;
                    // The frame's own video timestamp goes to the analyzer with the pixels.
                    Helper.ImageTimeStamp = (ulong)E.MediaDesc.SubHdr.VideoHdr.TimeStamp;
                    // The result comes back through the report callback, i.e. SetCurrentFocus.
                    _FocusAnalyzer.Analyze(ref Helper);
                    // The viewer shows the full decoded frame, not the scaled copy.
                    Viewer.RenderDecompressedImage(_DecompressBuffer);
                }
            }
        }//ImageReceived

        // use for emphasize the current view controll
        private void ChangeCurrentPanel(object sender, EventArgs e)
        {
            // Same orange as the designer's initial viewer panel color, so clicking a pane moves
            // the highlight.
            Color Orange = Color.FromArgb(255, 192, 0);
            if (sender == Oscilloscope)
            {
                BackgroundViewerPanel.BackColor = Color.Black;
                BackgroundOscilloscopePanel.BackColor = Orange;
            }
            else if (sender == Viewer)
            {
                BackgroundViewerPanel.BackColor = Orange;
                BackgroundOscilloscopePanel.BackColor = Color.Black;
            }
        }//ChangeCurrentPanel

        private void OscilloscopeViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Re-enables all View items first; the item for the current layout is then disabled to
            // show which one is active.
            ViewMenuEnable();
            OscilloscopeViewToolStripMenuItem.Enabled = false;
            // Collapses the video pane so the chart fills the split container.
            MainSplitContainer.Panel2Collapsed = false;
            MainSplitContainer.Panel1Collapsed = true;
            ChangeCurrentPanel(Oscilloscope, e);
        }//OscilloscopeViewToolStripMenuItem_Click

        private void VideoViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewMenuEnable();
            VideoViewToolStripMenuItem.Enabled = false;
            MainSplitContainer.Panel1Collapsed = false;
            MainSplitContainer.Panel2Collapsed = true;
            ChangeCurrentPanel(Viewer, e);
        }//VideoViewToolStripMenuItem_Click

        private void ResetViewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewMenuEnable();
            // Both panes are shown again at the split position they already had.
            ResetViewToolStripMenuItem.Enabled = false;
            MainSplitContainer.Panel2Collapsed = false;
            MainSplitContainer.Panel1Collapsed = false;
        }//ResetViewToolStripMenuItem_Click

        protected void ViewMenuEnable()
        {
            // sets all View toolstrip menu itmes enabled, because of reusing them
            foreach (ToolStripMenuItem Item in ViewToolStripMenuItem.DropDownItems)
            {
                Item.Enabled = true;
            }
        }

        private void ClearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Clear();
        }//ClearToolStripMenuItem_Click

        private void IncrementLineWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler below then runs through ValueChanged and applies the width to the chart.
            LineWidthNumberToolStripMenuItem.Value += LineWidthNumberToolStripMenuItem.Increment;
        }//IncrementLineWidthToolStripMenuItem_Click

        private void DecrementLineWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LineWidthNumberToolStripMenuItem.Value -= LineWidthNumberToolStripMenuItem.Increment;
        }//DecrementLineWidthToolStripMenuItem_Click

        private void LineWidthNumberToolStripMenuItem_ValueChange(object sender, EventArgs e)
        {
            foreach (var series in Oscilloscope.Series)
            {
                    // Every series, including the max and min lines, uses the same width, within
                    // the designer's range of 1 to 100.
                    series.BorderWidth=Convert.ToInt32(LineWidthNumberToolStripMenuItem.Value);
            }
            // + is disabled at Maximum and − at Minimum, so the menu never offers a step past the
            // range.
            IncrementLineWidthToolStripMenuItem.Enabled = LineWidthNumberToolStripMenuItem.Value < LineWidthNumberToolStripMenuItem.Maximum;
            DecrementLineWidthToolStripMenuItem.Enabled = LineWidthNumberToolStripMenuItem.Value > LineWidthNumberToolStripMenuItem.Minimum;
        }//LineWidthNumberToolStripMenuItem_ValueChange

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (AboutBoxForm Form = new AboutBoxForm())
            {
                Form.ShowDialog();
            }
        }//AboutToolStripMenuItem_Click

        private void RemoveROIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Viewer.Items.Count > 0)
            {
                // The first region is passed to the remove handler, which resets the analyzer and
                // the chart.
                ComponentsCSharp.RegionOfInterestViewer.RegionOfInterest Roi = Viewer.Items[0];
                Viewer_RegionOfInterestRemove(sender, new ComponentsCSharp.RegionOfInterestViewer.RegionOfInterestChangeEventArgs()
                {
                    RegionOfInterest = Roi,
                });
                // The viewer's list is emptied only after the analyzer has been told, and
                // AdjustEnables then disables this item.
                Viewer.Items.Clear();
                AdjustEnables();
            }
        }//RemoveROIToolStripMenuItem_Click

        private void BufferSizeChange(object sender, EventArgs e)
        {
            // Both buffers always get the same size so X and Y keep equal lengths. Shrinking drops
            // the oldest points, e.g. 800 points and a new size of 500 leave the newest 500.
            _OscilloscopeXAxis.BufferSize = Convert.ToInt32(BufferSizeNumberToolStripMenuItem.NumericUpDown.Value);
            _OscilloscopeYAxis.BufferSize = Convert.ToInt32(BufferSizeNumberToolStripMenuItem.NumericUpDown.Value);
            // Same enable rule as the line width: the designer range is 100 to 100000 in steps of
            // 100.
            IncreaseToolStripMenuItem.Enabled = BufferSizeNumberToolStripMenuItem.Value < BufferSizeNumberToolStripMenuItem.Maximum;
            DecreaseToolStripMenuItem.Enabled = BufferSizeNumberToolStripMenuItem.Value > BufferSizeNumberToolStripMenuItem.Minimum;
        }//BufferSizeChange

        private void IncreaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs BufferSizeChange through ValueChanged.
            BufferSizeNumberToolStripMenuItem.Value += BufferSizeNumberToolStripMenuItem.Increment;
        }//IncreaseToolStripMenuItem_Click

        private void DecreaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BufferSizeNumberToolStripMenuItem.Value -= BufferSizeNumberToolStripMenuItem.Increment;
        }//DecreaseToolStripMenuItem_Click

        /// <summary>
        /// Drawn on every viewer repaint. The font and format are created here and disposed at the
        /// end of each call.
        /// </summary>
        private void Viewer_CustomDrawCallback(object sender, CustomDrawCallbackEventArgs e)
        {
            // show FPS overlay in viewer
            Font Font = new Font("Tahoma", 10, FontStyle.Regular);
            System.Drawing.StringFormat Format = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
            };
            // E.g. a mean of 25 frames per second shows as "25.00 FPS".
            string FPS = string.Format("{0:00.00} FPS", LiveStreamThread.MeanFramesPerSecond);
            SizeF StringSize = e.ViewerDC.MeasureString(FPS, Font);
            // Places the text at the bottom-left corner of the client area.
            RectangleF StringRect = new RectangleF()
            {
                X = 0,
                Y = e.ClientRect.Height - StringSize.Height,
                Width = StringSize.Width,
                Height = StringSize.Height
            };
            // A black copy offset by one pixel acts as a shadow so the text stays readable on
            // light video.
            e.ViewerDC.DrawString(FPS, Font, Brushes.Black, new RectangleF()
            {
                X = StringRect.X + 1,
                Y = StringRect.Y + 1,
                Width = StringRect.Width,
                Height = StringRect.Height
            }, Format);
            // White at or above _MinFPS, red below it.
            e.ViewerDC.DrawString(FPS, Font, LiveStreamThread.MeanFramesPerSecond >= _MinFPS ? Brushes.White : Brushes.Red, StringRect, Format);
            // The warning waits until ten frame intervals are known, so the first few frames after
            // opening a channel do not trigger it.
            if (LiveStreamThread.IsMeanFramesPerSecondBufferFull && LiveStreamThread.MeanFramesPerSecond < _MinFPS)
            {
                string FPSWarning = "Attention! Frame rate is too low.";
                e.ViewerDC.DrawString(FPSWarning, Font, Brushes.Black, new RectangleF(e.ClientRect.X + 1, e.ClientRect.Y + 1, e.ClientRect.Width, e.ClientRect.Height), Format);
                e.ViewerDC.DrawString(FPSWarning, Font, Brushes.Red, new RectangleF(e.ClientRect.X, e.ClientRect.Y, e.ClientRect.Width, e.ClientRect.Height), Format);

            }
            Font.Dispose();
            Format.Dispose();
        }//Viewer_CustomDrawCallback

        // helper class for media channel list items
        protected class MediaChannelDescriptor
        {
            public long MediaChannelID { get; set; }
            public long GlobalNumber { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }

            public override string ToString()
            {
                // The channel name is what appears when the descriptor is turned into text.
                return Name;
            }
        }//MediaChannelDescriptor

        // helper class for buffers linking x,y for graph
        protected class RingBuffer<T>:Queue<T> {
            /// <summary>
            /// Number of inserts since the last Clear, which may exceed BufferSize; Empty reads
            /// this count, not Count.
            /// </summary>
            protected int _NumberOfValues;
            protected int _BufferSize;

            public RingBuffer(int BufferSize=0)
            {
                _BufferSize=BufferSize;
                Clear();
            }

            public bool Full
            {
                get
                {
                    // With a size of 0 this is already true when the buffer is empty.
                    return (Count >= BufferSize);
                }
            }

            public bool Empty
            {
                get
                {
                    return _NumberOfValues == 0;
                }
            }

            public int BufferSize
            {
                get
                {
                    return _BufferSize;
                }
                set
                {
                    // When shrinking, the oldest items are dequeued until Count fits the new size.
                    if (value < _BufferSize)
                    {
                        while (value < Count)
                        {
                            Dequeue();
                        }
                    }
                    // Caps the insert count when its remainder exceeds the new size. E.g. size
                    // 1000 after 1200 inserts leaves 200; a new size of 100 sets the count to 100.
                    if ((_BufferSize > 0) && (((_NumberOfValues % _BufferSize) > value)))
                    {
                        _NumberOfValues=value;
                    }
                    _BufferSize = value;
                }
            }

            public void Insert(T Value)
            {
                // A size of 0 or less makes every insert fail.
                if (BufferSize > 0)
                {
                    if (Full)
                    {
                        Dequeue();
                    }
                    Enqueue(Value);
                    _NumberOfValues++;
                }
                else
                {
                    throw new Exception("Buffersize is null");
                }
            }

            /// <summary>
            /// Hides Queue&lt;T&gt;.Clear so the insert count resets too; this holds only when
            /// called through a RingBuffer reference.
            /// </summary>
            public void Clear()
            {
                _NumberOfValues = 0;
                base.Clear();
            }
        }//RingBuffer

        // helper class for receiving live stream data in a seperate thread
        protected class LiveStreamThread
        {
            public class ImageReceivedEventArgs : EventArgs
            {
                public GscMediaDesc MediaDesc;
            }//ImageReceivedEventArgs

            protected static Thread _Thread = null;
            protected static IntPtr _ReceiveNotificationEvent = IntPtr.Zero;
            /// <summary>
            /// Auto-reset: the WaitAny that returns on it also clears it, so a thread started later
            /// does not stop at once.
            /// </summary>
            protected static volatile AutoResetEvent _TerminatedRequestedEvent = new AutoResetEvent(false);
            protected static GscLiveStream _LiveStream;
            protected static Stopwatch _Stopwatch = new Stopwatch();
            /// <summary>
            /// Last ten intervals between delivered frames, in milliseconds, used for the mean
            /// frame rate.
            /// </summary>
            protected static RingBuffer<long> _TimeDiffBuffer=new RingBuffer<long>(10);

            /// <summary>
            /// Must run before Start, which calls _LiveStream.Start. It subscribes to video only,
            /// for the given channel as camera id.
            /// </summary>
            public static void OpenLiveStream(GscServer Connection,long MediaChannel)
            {
                // open live stream device
                _LiveStream = Connection.CreateLiveStream();
                // set descriptor
                GscMediaEmulationLevel EmuLevel = GscMediaEmulationLevel.NoEmulation;
                GscMediaMask SubMask = GscMediaMask.Video;
                long IpAddress = 0;
                long CameraId = MediaChannel;
                GscLiveStreamDescriptor Descriptor = new GscLiveStreamDescriptor(ref EmuLevel, ref SubMask, ref IpAddress, ref CameraId);
                _ReceiveNotificationEvent = IntPtr.Zero;
                GscMediaTaskMode MediaTaskMode = GscMediaTaskMode.MediaTaskMode_Asynchron;
                // Forgets the timings of the previous channel so the FPS and the warning start
                // fresh.
                _TimeDiffBuffer.Clear();
                // Returns the native notification handle that ThreadMain waits on for new data.
                _LiveStream.Open(ref Descriptor, GscLiveStreamConnectionType.VideoAndEvents, out _ReceiveNotificationEvent, out MediaTaskMode);
            }//OpenLiveStream

            public static void ThreadMain()
            {
                // If opening gave no notification handle, the thread ends at once without reading
                // data.
                if (_ReceiveNotificationEvent != IntPtr.Zero)
                {
                    bool Terminated = false;
                    while (!Terminated)
                    {
                        // ownsHandle is false, so disposing this wrapper never closes the stream's
                        // handle.
                        Microsoft.Win32.SafeHandles.SafeWaitHandle Wait = new Microsoft.Win32.SafeHandles.SafeWaitHandle(_ReceiveNotificationEvent, false);
                        ManualResetEvent WaitFrame = new ManualResetEvent(false);
                        // The event's own handle is closed before the stream's takes its place.
                        WaitFrame.SafeWaitHandle.Close();
                        // Lets a managed WaitHandle wait on the stream's native event alongside
                        // the termination event.
                        WaitFrame.SafeWaitHandle = Wait;
                        // Returns 0 when data is ready and 1 when Stop signals termination.
                        switch (WaitHandle.WaitAny(new WaitHandle[] { WaitFrame, _TerminatedRequestedEvent }))
                        {
                            case 0:
                                GscLiveStreamData LiveStreamData = new GscLiveStreamData();
                                if (_LiveStream.GetData(ref LiveStreamData))
                                {
                                    // Pass image data
                                    if ((LiveStreamData.MediaDesc.Data != IntPtr.Zero) && (LiveStreamData.MediaDesc.MediaHdr.MediaClass == GscMediaClass.Undef) && (ImageReceived != null))
                                    {
                                        // Runs the form's ImageReceived synchronously on this
                                        // thread, so decode and analysis finish before the next
                                        // wait.
                                        ImageReceived(_LiveStream, new ImageReceivedEventArgs()
                                        {
                                            MediaDesc = LiveStreamData.MediaDesc,
                                        });
                                        // calculate FPS
                                        if (_Stopwatch.IsRunning)
                                        {
                                            _Stopwatch.Stop();
                                            _TimeDiffBuffer.Insert(_Stopwatch.ElapsedMilliseconds);
                                            _Stopwatch.Restart();
                                        }
                                        else
                                        {
                                            _Stopwatch.Start();
                                        }
                                    }
                                    // Releases the received data, whether or not it was passed on.
                                    _LiveStream.DoneData(LiveStreamData, true, GscLiveStreamStatisticsMode.NoStatistics, 0);
                                }
                                break;
                            case 1:
                                Terminated = true;
                                break;
                        }
                    }
                    // The stream is closed on this thread as its last action, which is why callers
                    // wait for the thread to end.
                    _LiveStream.Close(true);
                }
            }//ThreadMain

            public static void Start()
            {
                // start thread
                _LiveStream.Start();
                // Each Start creates a new thread; Stop must have ended the previous one first.
                _Thread = new Thread(ThreadMain);
                _Thread.Start();
            }//Start

            /// <summary>
            /// Blocks the caller until the worker has exited; it does nothing when no thread is
            /// running.
            /// </summary>
            public static void Stop()
            {
                // stop thread
                if ((_Thread != null) && _Thread.IsAlive)
                {
                    // Wakes the WaitAny in ThreadMain with index 1 even if no frame arrives.
                    _TerminatedRequestedEvent.Set();
                    // Spins until the thread has left ThreadMain, including its final Close.
                    do
                    {
                    }
                    while (_Thread.IsAlive);
                }
            }//Stop

            public static event EventHandler<ImageReceivedEventArgs> ImageReceived;


            public static double MeanFramesPerSecond
            {
                get
                {
                    // Averages the stored intervals and converts them to a rate: with intervals
                    // averaging 40 ms, 1000 / 40 = 25 FPS.
                    double SumOfTimeDiffs = 0;
                    foreach (long TimeDiff in _TimeDiffBuffer)
                    {
                        SumOfTimeDiffs += Convert.ToDouble(TimeDiff);
                    }
                    if (_TimeDiffBuffer.Count > 0)
                    {
                        double AverageTimeDiff = SumOfTimeDiffs / Convert.ToDouble(_TimeDiffBuffer.Count);
                        return (1000.0d / AverageTimeDiff);
                    }
                    // No interval yet, e.g. right after a channel is opened, gives 0.
                    return 0.0d;

                }
            }

            public static bool IsMeanFramesPerSecondBufferFull
            {
                get
                {
                    // True once ten intervals have been recorded, which gates the low frame rate
                    // warning.
                    return _TimeDiffBuffer.Full;
                }
            }
        }//LiveStreamThread

        // helper class for rendering toolstrip items
        public class ToolStripRenderer:ToolStripProfessionalRenderer
        {
            protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
            {
                // only manipulate item render on selection
                if (!e.Item.Selected)
                {
                    base.OnRenderMenuItemBackground(e);
                }
                else
                {
                    // Covers the whole item in its own coordinates.
                    Rectangle Bounds = new Rectangle(Point.Empty, e.Item.Size);
                    if (e.Item.Enabled)
                    {
                        // Enabled selected items get a light blue-grey fill with a highlight
                        // border.
                        using (SolidBrush Brush = new SolidBrush(Color.FromArgb(184, 191, 211)))
                        {
                            e.Graphics.FillRectangle(Brush, Bounds);
                        }
                        // selection border, drawn over the fill
                        e.Graphics.DrawRectangle(SystemPens.MenuHighlight, 1, 0, Bounds.Width - 2, Bounds.Height - 1);
                    }
                    else
                    {
                        // Disabled items stay in their own back color when hovered, so they show
                        // no selection.
                        using (SolidBrush Brush = new SolidBrush(e.Item.BackColor))
                        {
                            e.Graphics.FillRectangle(Brush, Bounds);
                        }
                    }
                    if (e.Item.IsOnDropDown)
                    {
                        // White lines at both side edges of selected drop-down items.
                        e.Graphics.DrawLine(Pens.White, 1, 0, 1, Bounds.Height);
                        e.Graphics.DrawLine(Pens.White, Bounds.Width - 1, 0, Bounds.Width - 1, Bounds.Height);
                    }
                }
            }//OnRenderMenuItemBackground
        }//ToolStripRenderer
    }
}
