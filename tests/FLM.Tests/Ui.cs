using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Runs a test body on the one STA thread of the tests, the way the program runs its window, and reaches the
/// form's private members.
/// </summary>
static class Ui
{
    const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    static readonly BlockingCollection<Action> work = StartUiThread();

    /// <summary>
    /// Mono's WinForms posts every BackgroundWorker event to the first thread that made a window,
    /// so all bodies share one thread.
    /// </summary>
    static BlockingCollection<Action> StartUiThread()
    {
        BlockingCollection<Action> queue = new BlockingCollection<Action>();
        Thread thread = new Thread(() => { foreach (Action action in queue.GetConsumingEnumerable()) action(); });
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        return queue;
    }

    public static void Run(Action body)
    {
        Exception error = null;
        using (ManualResetEventSlim done = new ManualResetEventSlim())
        {
            work.Add(() =>
            {
                try { body(); } catch (Exception e) { error = e; }
                foreach (Form form in new List<Form>(Application.OpenForms.Cast<Form>()))
                    form.Dispose();
                done.Set();
            });
            done.Wait();
        }
        if (error != null)
            ExceptionDispatchInfo.Capture(error).Throw();
    }

    public static void WaitFor(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!done())
        {
            if (clock.Elapsed > TimeSpan.FromSeconds(30))
                throw new TimeoutException();
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    public static T Get<T>(object owner, string field)
    {
        return (T)owner.GetType().GetField(field, Private).GetValue(owner);
    }

    public static void Set(object owner, string field, object value)
    {
        owner.GetType().GetField(field, Private).SetValue(owner, value);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        return owner.GetType().GetMethod(method, Private).Invoke(owner, args);
    }

    /// <summary>
    /// Closes the next modal window once it shows, after handing it to look.
    /// </summary>
    public static void CloseNextDialog(Action<Form> look)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal && form.Visible)
                {
                    timer.Dispose();
                    look(form);
                    form.Close();
                    return;
                }
            }
        };
        timer.Start();
    }
}
