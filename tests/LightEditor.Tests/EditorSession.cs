using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using LightEditorCLR;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LightEditor.Tests
{
    /// <summary>
    /// Starts the editor as Program does, from the bin/Debug folder of a fresh copy of the
    /// repository's data, and drives it through its own controls and events. The engine
    /// stand-in's log lines are read from standard output.
    /// </summary>
    public class EditorSession
    {
        #region Data Members
        private readonly StringWriter myLog = new StringWriter();
        private readonly TextWriter myLogWriter;
        private readonly List<System.Windows.Forms.Timer> myTimers = new List<System.Windows.Forms.Timer>();
        private static readonly BlockingCollection<Action> ourWork = new BlockingCollection<Action>();
        public LightEditorMain Main { get; private set; }
        public string Root { get; private set; }
        #endregion

        private EditorSession()
        {
            // Lines come from the editor thread too; reads lock the same writer.
            myLogWriter = TextWriter.Synchronized(myLog);
        }

        /// <summary>
        /// Runs the body against a started editor, with FPS.exe beside data/ when asked; closes
        /// the forms that it left open. Every session runs on the same thread, as the program's
        /// forms do, since Mono's Windows Forms hands posted work to the first thread that made a
        /// control.
        /// </summary>
        public static void Run(Action<EditorSession> aBody, bool aWithGame = false)
        {
            Exception failure = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            ourWork.Add(() =>
            {
                EditorSession session = new EditorSession();
                TextWriter output = Console.Out;
                string directory = Directory.GetCurrentDirectory();
                try
                {
                    session.Start(aWithGame);
                    aBody(session);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    session.myTimers.ForEach(timer => timer.Dispose());
                    // The forms that the body left open, the main one among them.
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        form.Close();
                    }
                    Console.SetOut(output);
                    Directory.SetCurrentDirectory(directory);
                    Directory.Delete(session.Root, true);
                    done.Set();
                }
            });
            Assert.True(done.Wait(TimeSpan.FromMinutes(1)), "the editor session did not end");
            if (failure != null)
            {
                throw new Exception("The editor session failed", failure);
            }
        }

        static EditorSession()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action work in ourWork.GetConsumingEnumerable())
                {
                    work();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private void Start(bool aWithGame)
        {
            string repository = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(repository, "data", "XML", "levels")))
            {
                repository = Path.GetDirectoryName(repository.TrimEnd(Path.DirectorySeparatorChar));
            }
            Root = Path.Combine(Path.GetTempPath(), "LightEditorTest" + Guid.NewGuid().ToString("N"));
            foreach (string file in Directory.GetFiles(Path.Combine(repository, "data"), "*", SearchOption.AllDirectories))
            {
                string copy = Root + file.Substring(repository.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            if (aWithGame)
            {
                File.Copy(Path.Combine(repository, "FPS.exe"), Path.Combine(Root, "FPS.exe"));
            }
            Directory.CreateDirectory(Path.Combine(Root, "bin", "Debug"));
            Directory.SetCurrentDirectory(Path.Combine(Root, "bin", "Debug"));
            Console.SetOut(myLogWriter);

            Main = new LightEditorMain();
            Main.Show();
            Pump();
        }

        #region Access
        public T Get<T>(string aField)
        {
            return Get<T>(Main, aField);
        }

        public static T Get<T>(object aOwner, string aField)
        {
            return (T)aOwner.GetType().GetField(aField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aOwner);
        }

        public Panel Panel
        {
            get { return Get<Panel>("myEditorWindow"); }
        }

        public static LightEditorWrapper Engine
        {
            get { return LightEditorWrapper.GetInstance(); }
        }

        public string Log
        {
            get
            {
                lock (myLogWriter)
                {
                    return myLog.ToString();
                }
            }
        }

        /// <summary>
        /// The last open form of a type, or null.
        /// </summary>
        public static T OpenForm<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(form => form.Visible && !form.IsDisposed);
        }
        #endregion

        #region Input
        public void Click(string aMenuItem)
        {
            Get<ToolStripMenuItem>(aMenuItem).PerformClick();
            Pump();
        }

        /// <summary>
        /// Raises a control's protected event method, as the window system does for a user's input.
        /// </summary>
        public static void Raise(Control aControl, string aMethod, EventArgs aArgs)
        {
            typeof(Control).GetMethod(aMethod, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(aControl, new object[] { aArgs });
        }

        public void KeyDown(Keys aKeys)
        {
            Raise(Main, "OnKeyDown", new KeyEventArgs(aKeys));
        }

        public void KeyUp(Keys aKeys)
        {
            Raise(Main, "OnKeyUp", new KeyEventArgs(aKeys));
        }

        public static void Mouse(Control aControl, string aMethod, MouseButtons aButton, int aX, int aY)
        {
            Raise(aControl, aMethod, new MouseEventArgs(aButton, 1, aX, aY, 0));
        }

        /// <summary>
        /// Where an object added in front of the camera shows: the panel's centre.
        /// </summary>
        public int CenterX
        {
            get { return Panel.Width / 2; }
        }

        public int CenterY
        {
            get { return Panel.Height / 2; }
        }

        /// <summary>
        /// Runs the action on the form of the given type once it is shown, from inside its modal
        /// loop.
        /// </summary>
        public void WhenShown<T>(Action<T> aAction) where T : Form
        {
            WhenShown(form => form is T, form => aAction((T)form));
        }

        /// <summary>
        /// Runs the action on the next message box with its text; Mono's message box is a form of
        /// its own that keeps the text in a field.
        /// </summary>
        public void WhenMessageBox(Action<Form, string> aAction)
        {
            WhenShown(form => form.GetType().Name == "MessageBoxForm", form => aAction(form, Get<string>(form, "msgbox_text")));
        }

        private void WhenShown(Func<Form, bool> aMatch, Action<Form> aAction)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            myTimers.Add(timer);
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && aMatch(f));
                if (form != null)
                {
                    timer.Stop();
                    aAction(form);
                }
            };
            timer.Start();
        }

        public void OpenLevel(string aLevel)
        {
            WhenShown<OpenLevelForm>(form =>
            {
                ComboBox levels = Get<ComboBox>(form, "myLevelComboBox");
                levels.SelectedItem = aLevel;
                Get<Button>(form, "myOKButton").PerformClick();
            });
            Click("myOpenLevelMenuItem");
        }
        #endregion

        #region Waiting
        /// <summary>
        /// Handles the window messages until the condition holds, for at most five seconds.
        /// </summary>
        public static bool Pump(Func<bool> aCondition = null)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            do
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            while (aCondition != null && !aCondition() && DateTime.Now < end);
            return aCondition == null || aCondition();
        }

        /// <summary>
        /// Waits for a log line that contains the text, and returns the log from that line on.
        /// </summary>
        public string WaitForLog(string aText)
        {
            Assert.True(Pump(() => Log.Contains(aText)), "no log line with '" + aText + "' in:\n" + Log);
            return Log.Substring(Log.LastIndexOf(aText));
        }

        /// <summary>
        /// Forgets the log so far, so that a later wait sees only what comes after.
        /// </summary>
        public void ClearLog()
        {
            lock (myLogWriter)
            {
                myLog.GetStringBuilder().Clear();
            }
        }
        #endregion
    }
}
