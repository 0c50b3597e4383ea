/*
 * Tests for the focus-analysis program that drive its main window through reflection and simulated
 * input. Each window test starts a TestForm and connects through a connection dialog that
 * UI.AnswerModal answers. It then pumps the UI thread with UI.Wait until enough focus scores have
 * arrived in the form's score queue. Other tests check parts on their own: the connection dialog,
 * the region viewer's mouse rules, the narrowing copy of detection parameters, the WAV tone
 * generator, the ring buffer, and the native focus analyser fed with synthetic 64×64 luma images.
 * The stream thread and its statistics are static, so the tests depend on running one at a time
 * and on each form being closed before the next test starts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ComponentsCSharp;
using GEUTEBRUECK.GeViScope.Wrapper;
using VCA;
using VCAAD_CSharp_Multitrigger_SN;
using Xunit;

namespace Tests
{
    public class FocusAnalyzerTests
    {
        /// <summary>
        /// Closes the form in a finally block, even when an assertion throws. Closing runs
        /// TestForm.OnFormClosed, which unhooks the form from the static frame event so a later
        /// test's stream cannot reach it.
        /// </summary>
        private static void Run(Action<TestForm> Job)
        {
            TestForm Form = TestForm.Start();
            try
            {
                Job(Form);
            }
            finally
            {
                Form.Close();
            }
        }

        /// <summary>
        /// Returns the channel names in menu order. The cast assumes every drop-down item of the
        /// media-channel menu is a ToolStripMenuItem. A disconnected form gives an empty array,
        /// which DisconnectEndsTheConnection relies on.
        /// </summary>
        private static string[] Channels(TestForm Form)
        {
            return ((ToolStripMenuItem)UI.Field(Form, "MediaChannelToolStripMenuItem")).DropDownItems.Cast<ToolStripMenuItem>().Select(Item => Item.Text).ToArray();
        }

        [Fact]
        public void ConnectListsChannelsAndOpensTheFirst()
        {
            Run(Form =>
            {
                Form.Connect();
                Assert.NotNull(Form.Connection);
                // the inactive and the blocked channel are left out
                Assert.Equal(new[] { "Focus sweep", "Slow camera" }, Channels(Form));
                // After connecting, the first listed channel is the one opened: it is checked, it
                // carries Ctrl+1, and Connect is disabled until a disconnect.
                ToolStripMenuItem First = (ToolStripMenuItem)((ToolStripMenuItem)UI.Field(Form, "MediaChannelToolStripMenuItem")).DropDownItems[0];
                Assert.True(First.Checked);
                Assert.Equal(Keys.Control | Keys.D1, First.ShortcutKeys);
                Assert.False(((ToolStripItem)UI.Field(Form, "ConnectToolStripMenuItem")).Enabled);
            });
        }

        [Fact]
        public void ConnectionFormReportsRefusalsAndStaysOpen()
        {
            // The dialog is used on its own, so it keeps its connection until the end of the test,
            // where the test disposes of it.
            using (FocusAnalyzer.ConnectionForm Dialog = new FocusAnalyzer.ConnectionForm())
            {
                Dialog.Show();
                Assert.Equal("localhost", UI.Find<TextBox>(Dialog, "AddressTextBox").Text);
                // Three refusals in turn: an empty username, an unresolvable host and a wrong
                // password. Each one must raise a message box and leave the dialog open with no
                // connection.
                foreach (string[] Input in new[] { new[] { "localhost", "" , "focus" }, new[] { "camera.invalid", "operator", "focus" }, new[] { "localhost", "operator", "wrong" } })
                {
                    UI.Find<TextBox>(Dialog, "AddressTextBox").Text = Input[0];
                    UI.Find<TextBox>(Dialog, "UsernameTextBox").Text = Input[1];
                    UI.Find<TextBox>(Dialog, "PasswordTextBox").Text = Input[2];
                    string Shown = null;
                    // AnswerModal is armed before the click because the message box blocks inside
                    // PerformClick. The timer then fires from that box's own message loop and
                    // closes it.
                    UI.AnswerModal(Box => { Shown = Box.Text; Box.Close(); });
                    UI.Find<Button>(Dialog, "OKButton").PerformClick();
                    Assert.NotNull(Shown);
                    Assert.Null(Dialog.Connection);
                    Assert.True(Dialog.Visible);
                }
                // The last loop input left the address at localhost and the username at operator,
                // so only the password needs correcting for the click to succeed.
                UI.Find<TextBox>(Dialog, "PasswordTextBox").Text = "focus";
                UI.Find<Button>(Dialog, "OKButton").PerformClick();
                Assert.Equal(DialogResult.OK, Dialog.DialogResult);
                Assert.Equal("operator", Dialog.Username);
                Dialog.Connection.Dispose();
            }
        }

        [Fact]
        public void LiveViewScoresEveryFrameAndShowsTheRate()
        {
            Run(Form =>
            {
                Form.Connect();
                // UI.Wait pumps messages so that frames and scores can arrive. At least 12 scores
                // within 5 seconds are required before the mean frame rate is checked against 7 to
                // 13.
                Assert.True(UI.Wait(() => Form.Scores.Count >= 12, 5));
                Assert.InRange(TestForm.MeanFramesPerSecond, 7, 13);
                // the sweep goes from sharp to blurred: the plot spans a wide range
                Assert.True(Form.Scores.Max() > 5 * Form.Scores.Min());
                Chart Oscilloscope = (Chart)UI.Field(Form, "Oscilloscope");
                Oscilloscope.Refresh();
                // Curve 0 has one point per queued score. Curves 1 and 2 are the maximum and
                // minimum lines: each starts at the extreme's value and has as many points as the
                // buffer size. Refresh redraws the pane from the current queue first.
                Assert.Equal(Form.Scores.Count, Oscilloscope.GraphPane.CurveList[0].Points.Count);
                Assert.Equal(Form.Scores.Max(), Oscilloscope.GraphPane.CurveList[1].Points[0].Y);
                Assert.Equal(Form.Scores.Min(), Oscilloscope.GraphPane.CurveList[2].Points[0].Y);
                Assert.Equal(Form.ScoreBufferSize, Oscilloscope.GraphPane.CurveList[1].Points.Count);
                Control Viewer = (Control)UI.Field(Form, "Viewer");
                using (Bitmap Shot = new Bitmap(Viewer.Width, Viewer.Height))
                {
                    Viewer.DrawToBitmap(Shot, new Rectangle(Point.Empty, Viewer.Size));
                    // the picture is shown: the scene's blue box lies right of the centre
                    Color Pixel = Shot.GetPixel(Viewer.Width * 3 / 4, Viewer.Height / 2);
                    Assert.True(Pixel.B > 150 && Pixel.R < 100);
                }
            });
        }

        [Fact]
        public void SlowChannelRaisesTheLowRateWarning()
        {
            Run(Form =>
            {
                Form.Connect();
                Form.OpenChannel("Slow camera");
                // Right after the slow channel is opened, the frame-rate buffer does not count as
                // full, so no warning may show yet. Within 8 seconds it must fill, with a mean of
                // 1.5 to 2.5 frames per second.
                Assert.False(TestForm.LowRateWarningMayShow);
                Assert.True(UI.Wait(() => TestForm.LowRateWarningMayShow, 8));
                Assert.InRange(TestForm.MeanFramesPerSecond, 1.5, 2.5);
            });
        }

        [Fact]
        public void RegionOfInterestSetsTheAnalyserAndClearsThePlot()
        {
            Run(Form =>
            {
                Form.Connect();
                Assert.True(UI.Wait(() => Form.Scores.Count >= 5, 5));
                // The whole-image maximum is the reference. Inside the region, scores must drop
                // below a quarter of it, and after the region is removed they must climb back
                // above half of it.
                double WholeImageMax = Form.Scores.Max();
                RegionOfInterestViewer Viewer = (RegionOfInterestViewer)UI.Field(Form, "Viewer");
                // the blue box is flat inside: its region scores low
                Drag(Viewer, MouseButtons.Left, new Point(Viewer.Width * 70 / 100, Viewer.Height * 25 / 100), new Point(Viewer.Width * 88 / 100, Viewer.Height * 55 / 100));
                // Adding the region clears the score queue at once, so scores from before and
                // after the region do not mix on the plot.
                Assert.Single(Viewer.Items);
                Assert.Empty(Form.Scores);
                Assert.True(((ToolStripItem)UI.Field(Form, "RemoveROIToolStripMenuItem")).Enabled);
                Assert.True(UI.Wait(() => Form.Scores.Count >= 5, 5));
                Assert.True(Form.Scores.Max() < WholeImageMax / 4);
                UI.Click(Form, "RemoveROIToolStripMenuItem");
                Assert.Empty(Viewer.Items);
                Assert.False(((ToolStripItem)UI.Field(Form, "RemoveROIToolStripMenuItem")).Enabled);
                Assert.True(UI.Wait(() => Form.Scores.Count >= 8, 5));
                Assert.True(Form.Scores.Max() > WholeImageMax / 2);
            });
        }

        /// <summary>
        /// Simulates a drag as down, a move to the midpoint, a move to the end, and up, which gives
        /// two move events per drag. With two edit drags, ViewerRegionRules therefore expects four
        /// dragging events.
        /// </summary>
        private static void Drag(Control Viewer, MouseButtons Button, Point From, Point To)
        {
            UI.Raise(Viewer, "OnMouseDown", new MouseEventArgs(Button, 1, From.X, From.Y, 0));
            UI.Raise(Viewer, "OnMouseMove", new MouseEventArgs(Button, 0, (From.X + To.X) / 2, (From.Y + To.Y) / 2, 0));
            UI.Raise(Viewer, "OnMouseMove", new MouseEventArgs(Button, 0, To.X, To.Y, 0));
            UI.Raise(Viewer, "OnMouseUp", new MouseEventArgs(Button, 1, To.X, To.Y, 0));
        }

        private static Rectangle Pixels(RectangleF Rect)
        {
            // Converts a rectangle given as fractions of the viewer into rounded pixels for a
            // 400×300 viewer. For example, (0.25, 0.2, 0.25, 0.5) becomes (100, 60, 100, 150).
            return Rectangle.Round(new RectangleF(Rect.X * 400, Rect.Y * 300, Rect.Width * 400, Rect.Height * 300));
        }

        [Fact]
        public void ViewerRegionRules()
        {
            using (RegionOfInterestViewer Viewer = new RegionOfInterestViewer() { Size = new Size(400, 300), LimitRects = 1, MinRectWidth = 50, MinRectHeight = 50 })
            {
                int Added = 0, Changed = 0, Dragging = 0, Removed = 0;
                Viewer.RegionOfInterestAdded += (Sender, Args) => Added++;
                Viewer.RegionOfInterestChange += (Sender, Args) => Changed++;
                Viewer.RegionOfInterestDragging += (Sender, Args) => Dragging++;
                Viewer.RegionOfInterestRemove += (Sender, Args) => Removed++;
                // smaller than the minimum: refused
                Drag(Viewer, MouseButtons.Left, new Point(10, 10), new Point(50, 100));
                Assert.Empty(Viewer.Items);
                Drag(Viewer, MouseButtons.Left, new Point(100, 60), new Point(200, 210));
                Assert.Single(Viewer.Items);
                Assert.Equal(new Rectangle(100, 60, 100, 150), Pixels(Viewer.Items[0].Rect));
                // the limit is one rectangle
                Drag(Viewer, MouseButtons.Left, new Point(250, 20), new Point(390, 290));
                Assert.Single(Viewer.Items);
                Assert.Equal(1, Added);
                // moving inside, then resizing at the right edge, not below the minimum
                Drag(Viewer, MouseButtons.Left, new Point(150, 100), new Point(190, 120));
                Assert.Equal(new Rectangle(140, 80, 100, 150), Pixels(Viewer.Items[0].Rect));
                Drag(Viewer, MouseButtons.Left, new Point(240, 150), new Point(100, 150));
                Assert.Equal(new Rectangle(140, 80, 50, 150), Pixels(Viewer.Items[0].Rect));
                Assert.Equal(2, Changed);
                Assert.Equal(4, Dragging);
                RectangleF Before = Viewer.Items[0].Rect;
                Viewer.RectsMoveable = false;
                Viewer.RectsResizable = false;
                // With moving and resizing switched off, a drag inside (x = 160) and one on the
                // new right edge (x = 140 + 50 = 190) both leave the rectangle and the change
                // count as they were.
                Drag(Viewer, MouseButtons.Left, new Point(160, 150), new Point(300, 250));
                Drag(Viewer, MouseButtons.Left, new Point(190, 150), new Point(300, 150));
                Assert.Equal(Before, Viewer.Items[0].Rect);
                Assert.Equal(2, Changed);
                // a right click removes it
                Drag(Viewer, MouseButtons.Right, new Point(165, 150), new Point(165, 150));
                Assert.Empty(Viewer.Items);
                Assert.Equal(1, Removed);
            }
        }

        [Fact]
        public void ToneFollowsTheScoreRelativeToTheMaximum()
        {
            Run(Form =>
            {
                FocusAnalyzer.AudioManager Audio = (FocusAnalyzer.AudioManager)UI.Field(Form, "AudioManager");
                // The audio starts muted. The first report gives a frequency of 0. A later score
                // of half the highest so far (50 of 100) gives 1700 Hz, and a score equal to it
                // gives 3100 Hz, compared to six decimal places. Each Mute click flips the flag.
                Assert.True(Audio.Mute);
                Form.Report(100);
                Assert.Equal(0, Audio.OutputFrequency);
                Form.Report(50);
                Assert.Equal(1700, Audio.OutputFrequency, 6);
                Form.Report(100);
                Assert.Equal(3100, Audio.OutputFrequency, 6);
                UI.Click(Form, "MuteAudioStripMenuItem");
                Assert.False(Audio.Mute);
                UI.Click(Form, "MuteAudioStripMenuItem");
                Assert.True(Audio.Mute);
            });
        }

        [Fact]
        public void OscilloscopeOptions()
        {
            Run(Form =>
            {
                Form.Report(3);
                Form.Report(4);
                Assert.Equal(2, Form.Scores.Count);
                UI.Click(Form, "ClearToolStripMenuItem");
                Assert.Empty(Form.Scores);
                ToolStripNumberControl Size = (ToolStripNumberControl)UI.Field(Form, "BufferSizeNumberToolStripMenuItem");
                // The buffer size starts at 1000 and one Increase adds 100. Once the number box is
                // set to 100, Decrease leaves the size at 100 and disables itself, so 100 is the
                // lowest size. The line width behaves the same way at the top: one increment gives
                // 4 on every series, and at 100 the increment item is disabled.
                Assert.Equal(1000, Form.ScoreBufferSize);
                UI.Click(Form, "IncreaseToolStripMenuItem");
                Assert.Equal(1100, Form.ScoreBufferSize);
                Size.Value = 100;
                UI.Click(Form, "DecreaseToolStripMenuItem");
                Assert.Equal(100, Form.ScoreBufferSize);
                Assert.False(((ToolStripItem)UI.Field(Form, "DecreaseToolStripMenuItem")).Enabled);
                ToolStripNumberControl Width = (ToolStripNumberControl)UI.Field(Form, "LineWidthNumberToolStripMenuItem");
                UI.Click(Form, "IncrementLineWidthToolStripMenuItem");
                Chart Oscilloscope = (Chart)UI.Field(Form, "Oscilloscope");
                Assert.All(Oscilloscope.Series, Series => Assert.Equal(4, Series.BorderWidth));
                Width.Value = 100;
                Assert.False(((ToolStripItem)UI.Field(Form, "IncrementLineWidthToolStripMenuItem")).Enabled);
                Oscilloscope.Refresh();
                Assert.Equal(100, ((ZedGraph.LineItem)Oscilloscope.GraphPane.CurveList[0]).Line.Width);
            });
        }

        private static TextBox NumberBox(TestForm Form, string Name)
        {
            // Returns the text box inside the numeric control. First throws if the control holds
            // none.
            return ((ToolStripNumberControl)UI.Field(Form, Name)).NumericUpDown.Controls.OfType<TextBox>().First();
        }

        // a key pressed in a text box, handed on as Mono's message loop does
        private static bool Press(TextBox Box, Keys Key)
        {
            // Builds a WM_KEYDOWN for the key and passes it through PreProcessMessage. The result
            // is true when pre-processing handles the key, for example as a form shortcut, and
            // false when the key is left for the box.
            Message Down = Message.Create(Box.Handle, 0x100, (IntPtr)Key, IntPtr.Zero);
            return Box.PreProcessMessage(ref Down);
        }

        [Fact]
        public void KeysTypedInTheNumberBoxesStayThere()
        {
            Run(Form =>
            {
                // Keys only reach these number boxes while their submenus are open, so the
                // Oscilloscope menu and each submenu are opened first.
                ToolStripMenuItem Oscilloscope = (ToolStripMenuItem)UI.Field(Form, "OscilloscopeToolStripMenuItem");
                Oscilloscope.ShowDropDown();
                foreach (string[] Box in new[] { new[] { "OscilloscopeLineToolStripMenuItem", "LineWidthNumberToolStripMenuItem", "20" }, new[] { "BufferSizeToolStripMenuItem", "BufferSizeNumberToolStripMenuItem", "500" } })
                {
                    ((ToolStripMenuItem)UI.Field(Form, Box[0])).ShowDropDown();
                    TextBox Number = NumberBox(Form, Box[1]);
                    // A digit typed into an open box must not be taken as a shortcut. Setting the
                    // text and pressing Enter commits the value: 20 for the line width and 500 for
                    // the buffer size.
                    Assert.False(Press(Number, Keys.D2));
                    Number.Text = Box[2];
                    UI.Raise(Number, "OnKeyPress", new KeyPressEventArgs('\r'));
                }
                Assert.All(((Chart)UI.Field(Form, "Oscilloscope")).Series, Series => Assert.Equal(20, Series.BorderWidth));
                Assert.Equal(500, Form.ScoreBufferSize);
                // once the menu has closed, the keys Mono still sends to the box are the form's shortcuts
                Oscilloscope.HideDropDown();
                bool AboutShown = false;
                UI.AnswerModal(Dialog => { AboutShown = true; Dialog.Close(); });
                // Once the menu is closed, F1 sent to the same box is handled as the form's
                // shortcut and opens the About dialog, which AnswerModal closes.
                Assert.True(Press(NumberBox(Form, "BufferSizeNumberToolStripMenuItem"), Keys.F1));
                Assert.True(AboutShown);
            });
        }

        [Fact]
        public void ViewShowsVideoOscilloscopeOrBoth()
        {
            Run(Form =>
            {
                SplitContainer Split = (SplitContainer)UI.Field(Form, "MainSplitContainer");
                // Video view collapses the oscilloscope panel, and oscilloscope view collapses the
                // video panel and shows the other. Choosing video again brings the video panel
                // back, and Reset shows both. Clicking a view marks its background panel orange
                // (255, 192, 0) and sets the other to black.
                UI.Click(Form, "VideoViewToolStripMenuItem");
                Assert.True(Split.Panel2Collapsed);
                UI.Click(Form, "OscilloscopeViewToolStripMenuItem");
                Assert.True(Split.Panel1Collapsed);
                Assert.False(Split.Panel2Collapsed);
                UI.Click(Form, "VideoViewToolStripMenuItem");
                Assert.False(Split.Panel1Collapsed);
                UI.Click(Form, "ResetViewToolStripMenuItem");
                Assert.False(Split.Panel1Collapsed || Split.Panel2Collapsed);
                UI.Raise(UI.Field(Form, "Oscilloscope"), "OnClick", EventArgs.Empty);
                Assert.Equal(Color.FromArgb(255, 192, 0), ((Panel)UI.Field(Form, "BackgroundOscilloscopePanel")).BackColor);
                Assert.Equal(Color.Black, ((Panel)UI.Field(Form, "BackgroundViewerPanel")).BackColor);
                UI.Raise(UI.Field(Form, "Viewer"), "OnClick", EventArgs.Empty);
                Assert.Equal(Color.FromArgb(255, 192, 0), ((Panel)UI.Field(Form, "BackgroundViewerPanel")).BackColor);
            });
        }

        [Fact]
        public void DisconnectEndsTheConnection()
        {
            Run(Form =>
            {
                Form.Connect();
                // Receiving is read right after the click with no waiting. The click must
                // therefore return only after the stream thread has ended, and the channel menu
                // must be empty and disabled by then.
                Assert.True(TestForm.Receiving);
                UI.Click(Form, "DisconnectToolStripMenuItem");
                // the stream thread ends with its stream, before the connection goes
                Assert.False(TestForm.Receiving);
                Assert.Null(Form.Connection);
                Assert.Empty(Channels(Form));
                Assert.True(((ToolStripItem)UI.Field(Form, "ConnectToolStripMenuItem")).Enabled);
                Assert.False(((ToolStripItem)UI.Field(Form, "MediaChannelToolStripMenuItem")).Enabled);
            });
        }

        [Fact]
        public void AboutShowsTheProgram()
        {
            Run(Form =>
            {
                string Product = null;
                UI.AnswerModal(Box => { Product = UI.Find<Label>(Box, "ProductLabel").Text; UI.Find<Button>(Box, "OKButton").PerformClick(); });
                UI.Click(Form, "AboutToolStripMenuItem");
                Assert.Equal("FocusAnalyzer", Product);
            });
        }

        [Fact]
        public void QuitStopsTheStreamAndDisconnects()
        {
            // Exit closes and disposes of the form itself, so this test does not use Run. It
            // checks that the connection is released.
            TestForm Form = TestForm.Start();
            Form.Connect();
            Assert.True(UI.Wait(() => Form.Scores.Count > 0, 5));
            UI.Click(Form, "ExitToolStripMenuItem");
            Assert.True(Form.IsDisposed);
            Assert.Null(Form.Connection);
        }

        [Fact]
        public void ADParamsAreCopiedAndNarrowed()
        {
            // Values are narrowed on copy. Supression 70000 wraps to ushort as 70000 − 65536 =
            // 4464. AlarmInhibitDuration is padded with zeros to four entries. CellParam gets 72 ×
            // 22 = 1584 entries, and 300 stored as a byte wraps to 44.
            VCAADParams Params = new VCAADParams(new GscADParams() { Supression = 70000, MeasureCycle = 4, AudioLevel = 5, AlarmInhibitDuration = new long[] { 7, 8 }, CellParam = new[] { 300 } });
            Assert.Equal((ushort)(70000 - 65536), Params.Supression);
            Assert.Equal(4, Params.MeasureCycle);
            Assert.Equal(5u, Params.AudioLevel);
            Assert.Equal(new uint[] { 7, 8, 0, 0 }, Params.AlarmInhibitDuration);
            Assert.Equal(72 * 22, Params.CellParam.Length);
            Assert.Equal(300 - 256, Params.CellParam[0]);
        }

        [Fact]
        public void SineWaveIsOneSecondOfStereoWav()
        {
            // One second of 16-bit stereo at 44100 Hz is 44100 × 2 × 2 = 176400 data bytes after
            // the 44-byte WAV header. The RIFF size at offset 4 counts everything after its first
            // 8 bytes. Offsets 22, 24 and 34 hold the channel count, the sample rate and the bits
            // per sample.
            MemoryStream Wave = new MemoryStream();
            new SinusWaveGenerator().Create(1000, Wave);
            byte[] Bytes = Wave.ToArray();
            Assert.Equal(44 + 176400, Bytes.Length);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(Bytes, 0, 4));
            Assert.Equal(Bytes.Length - 8, BitConverter.ToInt32(Bytes, 4));
            Assert.Equal("WAVEfmt ", System.Text.Encoding.ASCII.GetString(Bytes, 8, 8));
            Assert.Equal(2, BitConverter.ToInt16(Bytes, 22));
            Assert.Equal(44100, BitConverter.ToInt32(Bytes, 24));
            Assert.Equal(16, BitConverter.ToInt16(Bytes, 34));
            // 1000 cycles: 2000 sign changes on the left channel
            int Crossings = 0;
            // Each frame is 4 bytes, and the left sample comes first in it. A sign change between
            // neighbouring frames counts as a crossing, and the 1990–2010 window allows for
            // rounding near zero.
            for (int Frame = 1; Frame < 44100; Frame++)
            {
                if ((BitConverter.ToInt16(Bytes, 44 + Frame * 4) >= 0) != (BitConverter.ToInt16(Bytes, 44 + (Frame - 1) * 4) >= 0))
                {
                    Crossings++;
                }
            }
            Assert.InRange(Crossings, 1990, 2010);
        }

        [Fact]
        public void RingBufferRules()
        {
            // A ring of size 3 that receives 1 to 4 drops its oldest value, leaving 2, 3, 4.
            // Shrinking it to 2 drops the oldest again, leaving 3, 4. Inserting into a ring of
            // size 0 must throw.
            var Ring = TestForm.Ring(3);
            foreach (int Value in new[] { 1, 2, 3, 4 })
            {
                TestForm.Insert(Ring, Value);
            }
            Assert.Equal(new[] { 2, 3, 4 }, Ring);
            TestForm.ResizeRing(Ring, 2);
            Assert.Equal(new[] { 3, 4 }, Ring);
            Assert.ThrowsAny<Exception>(() => TestForm.Insert(TestForm.Ring(0), 1));
        }

        [Fact]
        public void SharpFrameScoresAboveBlurredAndErrorsAreReported()
        {
            IVCAFocusAnalyser Analyser;
            VCADll.CreateFocusAnalyserObject(out Analyser);
            double Score = 0;
            string Error = null;
            // The instance pointer 42 is handed to both callback setters and must come back as the
            // report's sender.
            IntPtr Instance = new IntPtr(42), ReportedInstance = IntPtr.Zero;
            TFocusAnalyserReportCallBack Report = (Sender, Focus) => { ReportedInstance = Sender; Score = Focus; };
            TFocusAnalyserErrorCallback Fail = (Sender, Text) => Error = Text;
            Analyser.SetFocusAnalyserReportCallBack(Report, Instance);
            Analyser.SetErrorCallBack(Fail, Instance);
            byte[] Sharp = new byte[64 * 64], Blurred = new byte[64 * 64];
            for (int I = 0; I < Sharp.Length; I++)
            {
                // The sharp image is a checkerboard of 8×8 cells alternating between 0 and 200.
                // Cell (0, 0) is 0.
                Sharp[I] = (byte)((((I % 64) / 8 + (I / 64) / 8) % 2) * 200);
            }
            for (int I = 0; I < Blurred.Length; I++)
            {
                // The blurred image is a 7×7 box mean. Near the border it averages only the pixels
                // inside the image, so Count can drop to 16 at a corner.
                int X = I % 64, Y = I / 64, Sum = 0, Count = 0;
                for (int Dy = -3; Dy <= 3; Dy++)
                {
                    for (int Dx = -3; Dx <= 3; Dx++)
                    {
                        if (X + Dx >= 0 && X + Dx < 64 && Y + Dy >= 0 && Y + Dy < 64)
                        {
                            Sum += Sharp[(Y + Dy) * 64 + X + Dx];
                            Count++;
                        }
                    }
                }
                Blurred[I] = (byte)(Sum / Count);
            }
            double SharpScore = Analyse(Analyser, Sharp, ref Score), BlurredScore = Analyse(Analyser, Blurred, ref Score);
            Assert.Equal(Instance, ReportedInstance);
            Assert.True(SharpScore > 2 * BlurredScore);
            // the region counts: a flat corner of the blurred image scores 0
            TDoubleRect Region = new TDoubleRect() { Left = 0, Top = 0, Right = 0.1, Bottom = 0.1 };
            Analyser.SetRegionOfInterest(ref Region);
            Assert.Equal(0, Analyse(Analyser, Sharp, ref Score));
            Region.Right = 1.5;
            Analyser.SetRegionOfInterest(ref Region);
            // A right edge of 1.5 lies outside the image. The analyser then reports an error
            // containing "outside" and no score, so Analyse returns its preset −1.
            Assert.Equal(-1, Analyse(Analyser, Sharp, ref Score));
            Assert.Contains("outside", Error);
            Analyser.RemoveRegionOfInterest();
            Assert.Equal(SharpScore, Analyse(Analyser, Sharp, ref Score));
            Error = null;
            // A default image with no buffer and zero size must raise the error callback.
            T_YUV_Decompress_Helper Empty = new T_YUV_Decompress_Helper();
            Analyser.Analyze(ref Empty);
            Assert.NotNull(Error);
        }

        /// <summary>
        /// Analyses one 64×64 luma image and returns the score the report callback set during
        /// Analyze. The array is pinned so that the native side reads a fixed address until the
        /// finally block frees it. Score is preset to −1, so a run without a report returns −1.
        /// </summary>
        private static double Analyse(IVCAFocusAnalyser Analyser, byte[] Luma, ref double Score)
        {
            GCHandle Pinned = GCHandle.Alloc(Luma, GCHandleType.Pinned);
            try
            {
                T_YUV_Decompress_Helper Image = new T_YUV_Decompress_Helper() { YBuff = Pinned.AddrOfPinnedObject(), YWidth = 64, YHeight = 64, YPitch = 64 };
                Score = -1;
                Analyser.Analyze(ref Image);
                return Score;
            }
            finally
            {
                Pinned.Free();
            }
        }
    }
}
