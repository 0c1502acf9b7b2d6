using BulkSuggest;
using EzAPI.Settings;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The suggestion-service stand-in of stubs/, started once for all tests on a free port, serving
/// its plain files (the update site) from a folder of its own.
/// </summary>
public class StandIn : IDisposable
{
    readonly Process process;
    public readonly int Port;
    readonly string site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    public StandIn()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "suggest_service.py");
        process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + Port + " \"" + site + "\"") { UseShellExecute = false });
        for (int tries = 0; ; tries++)
        {
            try { using (new TcpClient("127.0.0.1", Port)) break; }
            catch (SocketException) when (tries < 100) { Thread.Sleep(100); }
        }
        // The update address is fixed in Form1: route it here, as http_proxy does for the program.
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + Port);
    }

    // Puts version.txt on the update site, or takes it away (null).
    public void OfferVersion(string text)
    {
        string file = Path.Combine(site, "downloads", "bulksuggest", "update", "version.txt");
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        if (text == null) File.Delete(file);
        else File.WriteAllText(file, text);
    }

    public void Dispose()
    {
        process.Kill();
        Directory.Delete(site, true);
    }
}

[CollectionDefinition("UI")]
public class UiCollection : ICollectionFixture<StandIn> { }

/// <summary>
/// Each test starts from the program's first config file, with the stand-in as its suggestion
/// service, no update offered, and a new empty folder of its own.
/// </summary>
[Collection("UI")]
public abstract class FormTests : IDisposable
{
    static readonly string ConfigPath = typeof(Form1).Assembly.Location + ".config";
    static readonly string FirstConfig = File.ReadAllText(ConfigPath);
    protected readonly StandIn StandIn;
    protected readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

    protected FormTests(StandIn standIn)
    {
        StandIn = standIn;
        File.WriteAllText(ConfigPath, FirstConfig);
        SettingsHelper.SetAppSetting("suggest_url", "http://127.0.0.1:" + standIn.Port + "/complete/search?output=toolbar&q=");
        standIn.OfferVersion(null);
    }

    public void Dispose()
    {
        Directory.Delete(Folder, true);
    }

    // All forms live on one thread, as in the program: Mono's WinForms hands the workers' reports
    // to the thread that first set up its synchronization context, for the whole run.
    static readonly BlockingCollection<Action> UiWork = StartUiThread();

    static BlockingCollection<Action> StartUiThread()
    {
        var work = new BlockingCollection<Action>();
        var thread = new Thread(() =>
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            foreach (Action body in work.GetConsumingEnumerable())
                body();
        }) { IsBackground = true };
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        return work;
    }

    // Runs the body on the UI thread and rethrows what it threw.
    protected static void OnUiThread(Action body)
    {
        Exception error = null;
        using (var done = new ManualResetEventSlim())
        {
            UiWork.Add(() =>
            {
                try { body(); } catch (Exception e) { error = e; }
                done.Set();
            });
            done.Wait();
        }
        if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
    }

    // Shows Form1 as Main does.
    protected static Form1 Open()
    {
        var form = new Form1();
        form.Show();
        Application.DoEvents();
        return form;
    }

    // Pumps events until done() holds or the seconds are over; says whether it holds.
    protected static bool PumpUntil(Func<bool> done, double seconds)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return done();
    }

    // Hands each open form that isDialog picks to handle, also while it runs its own modal loop.
    protected static System.Windows.Forms.Timer OnDialog(Func<Form, bool> isDialog, Action<Form> handle)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(isDialog).ToList())
                handle(dialog);
        };
        timer.Start();
        return timer;
    }

    protected static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    protected static IEnumerable<string> Tabs(Form1 form)
    {
        return Find<TabControl>(form, "tabControlMain").TabPages.Cast<TabPage>().Select(x => x.Text);
    }
}
