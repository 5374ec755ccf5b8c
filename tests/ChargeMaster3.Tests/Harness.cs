using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ChargeMaster3.Tests
{
    /// <summary>
    /// Runs the program's windows on one thread of their own with a message loop, as the program runs
    /// them, and lets a test act on them and wait for them.
    /// </summary>
    static class Ui
    {
        /// <summary>Texts of the message boxes the program showed; each is closed at once.</summary>
        public static readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();
        private static Control marshal;
        private static SynchronizationContext uiContext;

        public static void Pump(Func<bool> done, int ms = 8000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < ms)
            {
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out");
        }

        public static void Wait(int ms)
        {
            Thread.Sleep(ms);
        }

        private static void EnsureThread()
        {
            if (marshal != null) return;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                marshal = new Control();
                IntPtr handle = marshal.Handle; // created here, so Invoke runs on this thread
                uiContext = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();
                System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
                closer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            Messages.Enqueue((string)Get(form, "msgbox_text"));
                            form.BeginInvoke(new Action(form.Close)); // on the thread that shows it
                        }
                    }
                };
                closer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!ready.WaitOne(30000))
            {
                marshal = null; // the next test starts another
                throw new TimeoutException("the window's thread did not start");
            }
        }

        /// <summary>Runs an action on the windows' thread, as a user's click would (awaits come back there).</summary>
        public static void On(Control control, Action action)
        {
            EnsureThread();
            Exception failed = null;
            IAsyncResult done = (control ?? marshal).BeginInvoke(new Action(() =>
            {
                SynchronizationContext outer = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(uiContext);
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    failed = e;
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(outer);
                }
            }));
            if (!done.AsyncWaitHandle.WaitOne(30000))
            {
                throw new TimeoutException("the window's thread is busy; open forms: " + string.Join(", ", Application.OpenForms.Cast<Form>().ToArray().Select(f => f.Name + "/" + f.Text))
                    + "; web requests still open: " + string.Join(" ", WebStub.Open.Keys));
            }
            if (failed != null)
            {
                throw new TargetInvocationException(failed);
            }
        }

        public static object Get(object target, string name)
        {
            Type type = target as Type ?? target.GetType();
            const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field = type.GetField(name, all);
            return field != null ? field.GetValue(target is Type ? null : target) : type.GetProperty(name, all).GetValue(target is Type ? null : target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        /// <summary>Calls a method of a window on its thread.</summary>
        public static object Click(Control target, string name, params object[] args)
        {
            object result = null;
            On(target, () => result = Call(target, name, args));
            return result;
        }

        /// <summary>A main window as Program.Main makes and shows it, with no device unless one is given.</summary>
        public static MainWindow Start(FakeCharger charger = null)
        {
            Environment.SetEnvironmentVariable("CHARGER_HID", charger == null ? "" : "127.0.0.1:" + charger.Port);
            WebStub.Ensure();
            while (Messages.TryDequeue(out _)) { }
            MainWindow main = null;
            On(null, () =>
            {
                main = new MainWindow();
                main.Show();
            });
            Pump(() => main.IsHandleCreated && main.Visible);
            Wait(300);
            return main;
        }

        /// <summary>A main window with the charger connected and recognised, its ports ready.</summary>
        public static MainWindow Connect(FakeCharger charger)
        {
            MainWindow main = Start(charger);
            Pump(() => ChargeData.sendCmdStatus == 2 && Machine_info.core_type == charger.CoreType && Machine_info.is_Allowed_Devices);
            Pump(() => main.chgForm.button_1Start.Enabled);
            return main;
        }

        public static void Close(MainWindow main)
        {
            // a message box runs a loop of its own inside the handler that showed it; the handler ends
            // only after the box has gone, and the state reset below must not reach it half way
            Pump(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"));
            On(null, () => { });
            On(null, () => { });
            if (!main.IsDisposed)
            {
                main.BeginInvoke(new Action(main.Close)).AsyncWaitHandle.WaitOne(5000);
            }
            // the closed windows' drawing objects are freed now, while the window's thread waits, and not
            // by the finalizer while it draws (libgdiplus is not safe for that)
            On(null, () =>
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            });
            ChargeData.DeviceFounded = false;
            ChargeData.charge_name = "";
            ChargeData.sendCmdStatus = 0;
            for (int i = 0; i < 4; i++)
            {
                ChargeData.bcharge[i] = false;
            }
            ChargeData.StartCharge = ChargeData.StopCharge = ChargeData.WriteSetingValue = false;
            Firmware_Info.updataFlag = false;
            Firmware_Info.headerAccepted = Firmware_Info.updateEnded = Firmware_Info.updateDone = false;
            Firmware_Info.blockSent = true;
            Firmware_Info.updata_index = Firmware_Info.send_add = Firmware_Info.firmware_updata_status = 0;
            Firmware_Info.update_Repair = false;
            ChargeData.isForceUpdate = false;
            Machine_info.core_type = null;
            Machine_info.is_Allowed_Devices = false;
        }
    }

    /// <summary>The charger's end of stubs/UsbLibrary: answers the program's reports as the device would.</summary>
    sealed class FakeCharger : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        private NetworkStream stream;
        private TcpClient client;
        public readonly BlockingCollection<byte[]> Received = new BlockingCollection<byte[]>();
        /// <summary>Answers a report from the program; null sends nothing.</summary>
        public Func<byte[], byte[]> Answer;
        public string CoreType = "100182";
        public byte Major = 3, Minor = 10;

        public FakeCharger()
        {
            Answer = Standard;
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

        private void Serve()
        {
            while (Accept()) { }
        }

        /// <summary>Unplugs the charger; it can be plugged in again (with another CoreType) by the program reconnecting.</summary>
        public void Unplug()
        {
            client?.Close();
        }

        private bool Accept()
        {
            try
            {
                client = listener.AcceptTcpClient();
                stream = client.GetStream();
                stream.Write(new byte[] { 0, 0, 0, 1 }, 0, 4);
                byte[] report = new byte[65];
                while (true)
                {
                    int read = 0;
                    while (read < 65)
                    {
                        int n = stream.Read(report, read, 65 - read);
                        if (n <= 0) return true;
                        read += n;
                    }
                    byte[] copy = (byte[])report.Clone();
                    Received.Add(copy);
                    byte[] answer = Answer(copy);
                    if (answer != null) Send(answer);
                }
            }
            catch (Exception)
            {
                return !disposed; // unplugged: wait for the program to connect again
            }
        }

        public void Send(byte[] data)
        {
            byte[] report = new byte[65];
            Array.Copy(data, report, Math.Min(65, data.Length));
            lock (this) stream.Write(report, 0, 65);
        }

        /// <summary>A framed device report: [1]=0x0F, [3]=command, [4]=slot bits, payload from [5].</summary>
        public static byte[] Frame(byte cmd, byte slots, params byte[] payload)
        {
            byte[] r = new byte[65];
            r[1] = 0x0F;
            r[2] = (byte)(payload.Length + 3);
            r[3] = cmd;
            r[4] = slots;
            Array.Copy(payload, 0, r, 5, payload.Length);
            return r;
        }

        public byte[] MachineId()
        {
            byte[] p = new byte[17];
            Encoding.ASCII.GetBytes(CoreType, 0, 6, p, 1);
            p[8] = 1; p[12] = Major; p[13] = Minor;
            return Frame(87, 1, p);
        }

        /// <summary>The payload answered to the live data request (85), from [5].</summary>
        public byte[] Live = new byte[1];
        /// <summary>Whether the loader answers the firmware transfer (1, 2 and 4).</summary>
        public bool Loader = true;

        public byte[] Standard(byte[] r)
        {
            if (r[1] != 0x0F) return Loader ? Transfer(r) : null;
            byte slots = r[4];
            switch (r[3])
            {
                case 87: return MachineId();
                case 90: return Frame(90, slots, 10, 1, 0, 240, 1, 0x2E, 0xE0, 1, 1, 0x2A, 0xF8, 0, 0, 50, 0x30, 0x39);
                case 95: return Frame(95, slots, 0);
                case 85: return Frame(85, slots, Live);
                case 96: return null;
                default: return Frame(r[3], slots);
            }
        }

        /// <summary>The loader's answers: the header echoed, each block acknowledged, the end reported good.</summary>
        private static byte[] Transfer(byte[] r)
        {
            byte[] a = new byte[65];
            switch (r[1])
            {
                case 1: Array.Copy(r, a, 9); return a;
                case 2: Array.Copy(r, a, 6); a[8] = 1; return a;
                case 4: a[1] = 4; a[2] = 1; return a;
                default: return null;
            }
        }

        /// <summary>The next report the program sends with this command (framed ones at [3]).</summary>
        public byte[] Next(Func<byte[], bool> which, int ms = 8000)
        {
            byte[] found = null;
            Ui.Pump(() =>
            {
                byte[] r;
                while (found == null && Received.TryTake(out r)) if (which(r)) found = r;
                return found != null;
            }, ms);
            return found;
        }

        public byte[] NextCommand(byte cmd, int ms = 8000) => Next(r => r[1] == 0x0F && r[3] == cmd, ms);

        private volatile bool disposed;

        public void Dispose()
        {
            disposed = true;
            client?.Close();
            listener.Stop();
        }
    }

    /// <summary>
    /// The maker's web services for a test: an HTTP proxy on 127.0.0.1 that the program reaches through
    /// http_proxy. Answers come from Routes (the longest that starts the URL); any other http URL gets "[]".
    /// </summary>
    static class WebStub
    {
        public static readonly ConcurrentDictionary<string, byte[]> Routes = new ConcurrentDictionary<string, byte[]>();
        public static readonly ConcurrentQueue<string> Asked = new ConcurrentQueue<string>();
        public static readonly ConcurrentDictionary<string, bool> Open = new ConcurrentDictionary<string, bool>();
        private static TcpListener listener;

        public static void Ensure()
        {
            if (listener != null) return;
            Certificate();
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    new Thread(() => Handle(c)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private static X509Certificate2 certificate;

        /// <summary>A certificate of the test's own for the https tunnels; the test process trusts it.</summary>
        private static X509Certificate2 Certificate()
        {
            if (certificate == null)
            {
                string dir = Path.Combine(Path.GetTempPath(), "webstub-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                OpenSsl(dir, "req -x509 -newkey rsa:2048 -nodes -keyout key.pem -out cert.pem -days 2 -subj /CN=appupdate.example");
                OpenSsl(dir, "pkcs12 -export -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 -in cert.pem -inkey key.pem -out cert.pfx -passout pass:test");
                certificate = new X509Certificate2(Path.Combine(dir, "cert.pfx"), "test");
                ServicePointManager.ServerCertificateValidationCallback = (sender, cert, chain, errors) => cert.Subject == "CN=appupdate.example";
            }
            return certificate;
        }

        private static void OpenSsl(string dir, string args)
        {
            Process openssl = Process.Start(new ProcessStartInfo("openssl", args) { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true });
            openssl.StandardError.ReadToEnd();
            openssl.WaitForExit();
        }

        private static string ReadLine(Stream s)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r') line.Append((char)b);
            }
            return line.ToString();
        }

        private static void Handle(TcpClient c)
        {
            string key = DateTime.Now.ToString("HH:mm:ss.fff") + "#" + c.Client.RemoteEndPoint;
            Open[key] = true;
            using (c)
            {
                Stream s = c.GetStream();
                string line = ReadLine(s);
                while (ReadLine(s).Length > 0) { }
                string url = line.Split(' ')[1];
                if (line.StartsWith("CONNECT"))
                {
                    // https through the proxy: answer inside the tunnel
                    byte[] ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    s.Write(ok, 0, ok.Length);
                    SslStream tls = new SslStream(s);
                    tls.AuthenticateAsServer(Certificate(), false, SslProtocols.Tls12, false);
                    s = tls;
                    line = ReadLine(s);
                    while (ReadLine(s).Length > 0) { }
                    url = "https://" + url.Split(':')[0] + line.Split(' ')[1];
                }
                Asked.Enqueue(url);
                Open.TryRemove(key, out _);
                key += url;
                Open[key] = true;
                byte[] body = Encoding.UTF8.GetBytes("[]");
                string longest = "";
                foreach (var route in Routes)
                {
                    if (url.StartsWith(route.Key) && route.Key.Length > longest.Length)
                    {
                        longest = route.Key;
                        body = route.Value;
                    }
                }
                // the firmware servers list nothing with []; the app-update server knows no other app
                string status = longest.Length == 0 && url.StartsWith("https:") ? "404 Not Found" : "200 OK";
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                s.Write(head, 0, head.Length);
                s.Write(body, 0, body.Length);
            }
            Open.TryRemove(key, out _);
        }
    }
}
