/*
 * Opens the main window the way the program does and exposes its protected state to the tests.
 * That state is the connection, the score queue, the buffer size, and the stream thread's rate,
 * its buffer-full flag and whether it is running. Connect arms the dialog answer before clicking
 * Connect. Closing unhooks the static frame event.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GEUTEBRUECK.GeViScope.Wrapper.DBI;

namespace Tests
{
    // MainForm as Program starts it, with its protected members in reach
    class TestForm : FocusAnalyzer.MainForm
    {
        public GscServer Connection { get { return _Connection; } }
        public Queue<double> Scores { get { return _OscilloscopeYAxis; } }
        public int ScoreBufferSize { get { return _OscilloscopeYAxis.BufferSize; } }
        public static double MeanFramesPerSecond { get { return LiveStreamThread.MeanFramesPerSecond; } }
        public static bool LowRateWarningMayShow { get { return LiveStreamThread.IsMeanFramesPerSecondBufferFull; } }
        /// <summary>
        /// Reads LiveStreamThread's private static _Thread field by reflection. It needs that
        /// thread to exist, since a null field would throw here.
        /// </summary>
        public static bool Receiving { get { return ((System.Threading.Thread)typeof(LiveStreamThread).GetField("_Thread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null)).IsAlive; } }

        public static TestForm Start()
        {
            TestForm Form = new TestForm();
            Form.Show();
            return Form;
        }

        public void Report(double Focus)
        {
            // Feeds a score as the analyser's report would, with a zero instance pointer.
            SetCurrentFocus(IntPtr.Zero, Focus);
        }

        public void Connect(string Password = "focus")
        {
            UI.AnswerModal(Dialog =>
            {
                UI.Find<TextBox>(Dialog, "UsernameTextBox").Text = "operator";
                UI.Find<TextBox>(Dialog, "PasswordTextBox").Text = Password;
                UI.Find<Button>(Dialog, "OKButton").PerformClick();
            });
            UI.Click(this, "ConnectToolStripMenuItem");
        }

        public void OpenChannel(string Name)
        {
            // There is no break, so every item with that name is clicked, and nothing happens if
            // none matches.
            foreach (ToolStripItem Item in ((ToolStripMenuItem)UI.Field(this, "MediaChannelToolStripMenuItem")).DropDownItems)
            {
                if (Item.Text == Name)
                {
                    Item.PerformClick();
                }
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            // the stream thread's event is static: a closed form must not get frames
            LiveStreamThread.ImageReceived -= ImageReceived;
        }

        public static Queue<int> Ring(int Size)
        {
            // The ring is handed out as Queue<int>, and Insert and ResizeRing cast it back, so
            // they accept only queues made by Ring.
            return new RingBuffer<int>(Size);
        }

        public static void Insert(Queue<int> Ring, int Value)
        {
            ((RingBuffer<int>)Ring).Insert(Value);
        }

        public static void ResizeRing(Queue<int> Ring, int Size)
        {
            ((RingBuffer<int>)Ring).BufferSize = Size;
        }
    }
}
