using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share Mono's one X connection: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class UI
    {
        public static T Find<T>(Control Parent, string Name) where T : Control
        {
            return (T)Parent.Controls.Find(Name, true)[0];
        }

        // raises a control's protected event the way a user's input would
        public static void Raise(object Target, string Method, params object[] Args)
        {
            Target.GetType().GetMethod(Method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                System.Array.ConvertAll(Args, Arg => Arg.GetType()), null).Invoke(Target, Args);
        }

        public static bool KeyRefused(TextBox Box, char Key)
        {
            KeyPressEventArgs Args = new KeyPressEventArgs(Key);
            Raise(Box, "OnKeyPress", Args);
            return Args.Handled;
        }

        // pumps the UI thread's messages until the condition holds or the time is up
        public static bool Wait(System.Func<bool> Condition, double Seconds)
        {
            System.DateTime End = System.DateTime.Now.AddSeconds(Seconds);
            while (!Condition() && System.DateTime.Now < End)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return Condition();
        }

        // answers the next modal form (a dialog or a message box) once it is shown
        public static void AnswerModal(System.Action<Form> Answer)
        {
            Timer Timer = new Timer() { Interval = 100 };
            Timer.Tick += (Sender, Args) =>
            {
                foreach (Form Open in Application.OpenForms)
                {
                    if (Open.Modal && Open.Visible)
                    {
                        Timer.Stop();
                        Timer.Dispose();
                        Answer(Open);
                        return;
                    }
                }
            };
            Timer.Start();
        }

        public static void Click(object Target, string Item)
        {
            ((ToolStripItem)Field(Target, Item)).PerformClick();
        }

        public static object Field(object Target, string Name)
        {
            for (System.Type Type = Target.GetType(); Type != null; Type = Type.BaseType)
            {
                FieldInfo Info = Type.GetField(Name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public);
                if (Info != null)
                {
                    return Info.GetValue(Target);
                }
            }
            return null;
        }
    }
}
