using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyriVel;
using Xunit;

// The tests share one program and one reader port, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test harness: starts the program as Program's Main does, on its own STA thread, drives its main
/// window on that thread, answers its message boxes and file dialogs, and runs the stand-ins.
/// </summary>
public static class App
{
    public const string RegKey = "Software\\Telnobex Manager V4.0";
    public static readonly string Root = FindRoot();
    public static readonly string WorkDir = AppDomain.CurrentDomain.BaseDirectory;
    public static MainWindow Window;
    public static readonly List<string> Messages = new List<string>();
    public static DialogResult Answer = DialogResult.Yes;
    static Thread ui;
    static Control programThread;
    static readonly AutoResetEvent startProgram = new AutoResetEvent(false);
    static readonly ManualResetEvent programEnded = new ManualResetEvent(true);
    static Thread watcher;
    static Exception programFault;
    static StandIn server;

    /// <summary>The vendor's server stand-in, on the port of the http_proxy the program is given.</summary>
    public static StandIn Server
    {
        get
        {
            if (server == null)
            {
                string data = Path.Combine(Path.GetTempPath(), "telnobex-vendor-" + Process.GetCurrentProcess().Id);
                server = new StandIn("stubs/server/vendor_server.py", "--port " + new Uri(Environment.GetEnvironmentVariable("http_proxy")).Port + " --data " + data, true);
                server.WaitForLog("");
            }
            return server;
        }
    }

    static string FindRoot()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
        {
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        }
        return dir;
    }

    /// <summary>Starts the program; with fresh, its registry settings are cleared first.</summary>
    public static MainWindow Start(bool fresh = true)
    {
        if (Window != null)
        {
            Stop();
        }
        Server.ToString();
        if (fresh)
        {
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(RegKey, false);
        }
        Directory.SetCurrentDirectory(WorkDir);
        lock (Messages)
        {
            Messages.Clear();
        }
        Answer = DialogResult.Yes;
        if (ui == null)
        {
            // One thread runs the program each time: Mono's Windows Forms marshals to the first
            // thread that showed a window.
            ui = new Thread(RunProgram);
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
        }
        // A program that closed itself (its upgrade) may still be ending: its end must not be
        // taken for the end of the one started now.
        Assert.True(programEnded.WaitOne(30000), "the program before did not end");
        programEnded.Reset();
        // The window of the program closed before may still be listed, and shown, for a moment.
        MainWindow[] before = Application.OpenForms.OfType<MainWindow>().ToArray();
        startProgram.Set();
        WaitFor(() => (Window = Application.OpenForms.OfType<MainWindow>().LastOrDefault(f => !before.Contains(f) && f.Visible && f.IsHandleCreated)) != null, 30);
        WaitFor(() => Get<bool>("Port_ok"), 30);
        if (watcher == null)
        {
            watcher = new Thread(AnswerDialogs) { IsBackground = true };
            watcher.Start();
        }
        return Window;
    }

    /// <summary>Closes the program as its user would (the settings are saved on closing).</summary>
    public static void Stop()
    {
        MainWindow window = Window;
        Window = null;
        Exception fault = Interlocked.Exchange(ref programFault, null);
        if (fault != null)
        {
            throw new InvalidOperationException("the program ended with an error", fault);
        }
        // A close while a message box of the program is up is lost, as a click on the window's
        // close box would be: close again, as its user would.
        bool closed = false;
        for (int i = 0; i < 4 && !closed; i++)
        {
            if (window.IsHandleCreated)
            {
                window.BeginInvoke((MethodInvoker)(() => window.Close()));
            }
            else
            {
                // The window is closed, but Mono at times leaves its message loop running: end it.
                programThread.BeginInvoke((MethodInvoker)Application.ExitThread);
            }
            closed = programEnded.WaitOne(5000);
        }
        Assert.True(closed, "the program did not close; open: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + " " + f.Text)));
    }

    static void RunProgram()
    {
        programThread = new Control();
        programThread.CreateControl();
        while (true)
        {
            startProgram.WaitOne();
            try
            {
                typeof(MainWindow).Assembly.EntryPoint.Invoke(null, null);
            }
            catch (TargetInvocationException e)
            {
                // The running test fails with it; the next start runs the program again.
                programFault = e.InnerException;
            }
            programEnded.Set();
        }
    }

    public static void Ui(Action action)
    {
        Window.Invoke(action);
    }

    public static T Ui<T>(Func<T> func)
    {
        return (T)Window.Invoke(func);
    }

    /// <summary>Runs an action later on the program's thread, for what opens a modal dialog.</summary>
    public static void Post(Action action)
    {
        Window.BeginInvoke(action);
    }

    public static T Get<T>(string name)
    {
        return Ui(() => (T)Member(name).GetValue(Window));
    }

    static FieldInfo Member(string name)
    {
        return typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
    }

    public static string Text(string name)
    {
        object control = Get<object>(name);
        return Ui(() => control is ToolStripItem ? ((ToolStripItem)control).Text : ((Control)control).Text);
    }

    /// <summary>
    /// Clicks a button, switch or menu item once it is enabled, whichever panel is shown; what
    /// it opens modally is answered by the watcher.
    /// </summary>
    public static void Click(string name)
    {
        object control = Get<object>(name);
        WaitFor(() => Ui(() => control is ToolStripItem ? ((ToolStripItem)control).Enabled : ((Control)control).Enabled), 15, name + " to be enabled");
        Post(() =>
        {
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            }
        });
        Flush();
    }

    /// <summary>Waits until the program's thread has handled what was posted before.</summary>
    public static void Flush()
    {
        Ui(() => Application.DoEvents());
    }

    public static void WaitFor(Func<bool> condition, int seconds = 15, string what = null)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (true)
        {
            try
            {
                if (condition())
                {
                    return;
                }
            }
            catch (Exception)
            {
                if (DateTime.Now > end)
                {
                    throw;
                }
            }
            if (DateTime.Now > end)
            {
                throw new TimeoutException("waited for " + (what ?? "a condition") + "; messages: " + string.Join(" | ", MessagesSoFar()));
            }
            Thread.Sleep(100);
        }
    }

    public static string[] MessagesSoFar()
    {
        lock (Messages)
        {
            return Messages.ToArray();
        }
    }

    /// <summary>Waits for a message box whose text contains the given text.</summary>
    public static string WaitForMessage(string part, int seconds = 15)
    {
        string found = null;
        WaitFor(() => (found = MessagesSoFar().FirstOrDefault(m => m.Contains(part))) != null, seconds, "message \"" + part + "\"");
        return found;
    }

    static void AnswerDialogs()
    {
        FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic).GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        Dictionary<Form, DateTime> answered = new Dictionary<Form, DateTime>();
        while (true)
        {
            Thread.Sleep(100);
            try
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        // An answer given before the box runs its loop is lost: answer again.
                        DateTime last;
                        if (!answered.TryGetValue(form, out last))
                        {
                            lock (Messages)
                            {
                                Messages.Add((string)text.GetValue(form));
                            }
                        }
                        else if (DateTime.Now - last < TimeSpan.FromSeconds(1))
                        {
                            continue;
                        }
                        answered[form] = DateTime.Now;
                        DialogResult answer = Answer;
                        form.BeginInvoke((MethodInvoker)(() => form.DialogResult = answer));
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    /// <summary>Waits for the file dialog held by the named field and answers it with a path.</summary>
    public static void AnswerFileDialog(string field, string path)
    {
        CommonDialog dialog = Get<CommonDialog>(field);
        FieldInfo formField = typeof(CommonDialog).GetField("form", BindingFlags.Instance | BindingFlags.NonPublic);
        WaitFor(() => ((Form)formField.GetValue(dialog)).Visible, 15, field);
        Ui(() =>
        {
            BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
        });
    }
}
