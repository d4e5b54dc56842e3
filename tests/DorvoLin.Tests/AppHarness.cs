using System.Diagnostics;
using System.Reflection;
using DorvoLin.Forms.StartForm;
using Xunit;

namespace DorvoLin.Tests;

/// <summary>
/// The device stand-in (stubs/start-device.sh) on its own port, for one test.
/// </summary>
public sealed class Device : IDisposable
{
    public static readonly string Port = Environment.GetEnvironmentVariable("DORVOLIN_TEST_PORT") ?? "/dev/ttyUSB_DORVOLIN_TEST";
    public static readonly string DevSide = Port.Replace("/dev/", "/tmp/") + "-dev";
    public static readonly string Root = FindRoot();
    private readonly Process _script;

    public Device(string args = "100 --startup 0")
    {
        var info = new ProcessStartInfo("bash", $"\"{Root}/stubs/start-device.sh\" {args} --quiet")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        info.EnvironmentVariables["DORVOLIN_PORT"] = Port;
        info.EnvironmentVariables["DORVOLIN_DEV"] = DevSide;
        info.EnvironmentVariables.Remove("LD_PRELOAD");
        _script = Process.Start(info)!;
        string? line;
        while ((line = _script.StandardOutput.ReadLine()) != null && !line.Contains("ready")) { }
        Assert.NotNull(line);
    }

    /// <summary>Sets the alarm bits the stand-in adds to the monitor's ErrorStatus.</summary>
    public static void RaiseAlarm(int bits) => File.WriteAllText(DevSide + ".alarm", $"0x{bits:X4}");

    /// <summary>The device stops answering; the port stays.</summary>
    public static void StopAnswering() => Signal("STOP");

    private static void Signal(string signal) => Process.Start("pkill", $"-{signal} -f \"DeviceStub.exe --port {DevSide}\"")!.WaitForExit();

    public void Dispose()
    {
        Signal("CONT");
        Process.Start("kill", $"-TERM {_script.Id}")!.WaitForExit();
        _script.WaitForExit(10000);
        File.Delete(DevSide + ".alarm");
    }

    private static string FindRoot()
    {
        var dir = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(dir.FullName, "stubs", "start-device.sh"))) dir = dir.Parent!;
        return dir.FullName;
    }
}

/// <summary>
/// The program as its entry point starts it: a StartForm on its own UI thread with a message loop.
/// </summary>
public sealed class App : IDisposable
{
    private readonly Thread _thread;
    public StartForm Form { get; private set; } = null!;

    public App()
    {
        using var ready = new ManualResetEventSlim();
        _thread = new Thread(() =>
        {
            // Mono's WindowsFormsSynchronizationContext posts through one static control made on the first UI thread;
            // each App has its own UI thread, so that control is made anew here (otherwise awaits in the forms never return).
            var invokeControl = new Control();
            invokeControl.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.Static | BindingFlags.NonPublic)?.SetValue(null, invokeControl);
            Form = new StartForm();
            Form.Shown += (_, _) => ready.Set();
            Application.Run(Form);
        });
        _thread.SetApartmentState(ApartmentState.STA);
        _thread.IsBackground = true;
        _thread.Start();
        Assert.True(ready.Wait(30000), "StartForm did not show");
    }

    public T Ui<T>(Func<T> f) => (T)Form.Invoke(f);
    public void Ui(Action a) => Form.Invoke(a);

    /// <summary>A private member of a form (a control, a field or a property).</summary>
    public static T Get<T>(object owner, string name)
    {
        for (var t = owner.GetType(); t != null; t = t.BaseType)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly;
            if (t.GetField(name, flags) is { } f) return (T)f.GetValue(owner)!;
            if (t.GetProperty(name, flags) is { } p) return (T)p.GetValue(owner)!;
        }
        throw new MissingMemberException(owner.GetType().Name, name);
    }

    /// <summary>Calls a private method of a form on the UI thread.</summary>
    public object? Call(object owner, string name, params object?[] args) =>
        Ui(() => owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(owner, args));

    public void Click(object owner, string button) => Ui(() => Get<Button>(owner, button).PerformClick());

    /// <summary>Waits until the condition (run on the UI thread) holds.</summary>
    public void WaitFor(Func<bool> condition, int timeoutMs = 15000, string what = "condition")
    {
        var sw = Stopwatch.StartNew();
        while (!Ui(condition))
        {
            Assert.True(sw.ElapsedMilliseconds < timeoutMs, $"timed out waiting for {what}");
            Thread.Sleep(50);
        }
    }

    /// <summary>The text of a message box the program shows, answered with the given button.</summary>
    public string WaitForMessageBox(DialogResult answer = DialogResult.OK, int timeoutMs = 15000)
    {
        string text = "";
        WaitFor(() =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box == null) return false;
            text = string.Join("\n", box.Controls.Cast<Control>().Select(c => c.Text).Append(Get<string>(box, "msgbox_text")));
            box.DialogResult = answer;
            return true;
        }, timeoutMs, "a message box");
        return text;
    }

    /// <summary>Picks the stand-in's port and starts communication, as the user does.</summary>
    public void Connect()
    {
        Ui(() => Get<ComboBox>(Form, "CmbComPort").Text = Device.Port);
        Form.BeginInvoke(() => Get<Button>(Form, "BtnStartCommunication").PerformClick());
        WaitFor(() => Get<Button>(Form, "BtnStartCommunication").Text == "通信停止" && Get<Button>(Form, "BtnOpenMonitorForm").Enabled, 30000, "通信中");
    }

    public void Dispose()
    {
        try
        {
            Ui(() =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.Close();
                Form.UsbPort.Close();
                Application.ExitThread();
            });
        }
        catch (Exception) { }
        _thread.Join(10000);
    }
}
