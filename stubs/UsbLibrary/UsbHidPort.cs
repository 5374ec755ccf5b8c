// Stand-in for the USB HID library the program was built against, written from the program's calls.
// The charger is reached over TCP at the address in the environment variable CHARGER_HID
// ("127.0.0.1:PORT"): a connection that opens is a device plugged in, one that closes is it unplugged.
// On connecting, the device end first sends its vendor id and product id (two 16-bit big-endian
// numbers); then reports of 65 bytes (report id 0 and 64 data bytes) go each way.
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace UsbLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public class UsbHidPort
    {
        public const int ReportLength = 65;

        public int VendorId { get; set; }
        public int ProductId { get; set; }

        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;
        public event EventHandler OnDataSend;
        public event DataRecievedEventHandler OnDataRecieved;

        /// <summary>The device whose ids matched at the last CheckDevicePresent, or null.</summary>
        public SpecifiedDevice SpecifiedDevice { get; private set; }

        private Control window;
        private Thread watcher;
        private volatile NetworkStream stream;
        private int deviceVendorId;
        private int deviceProductId;

        /// <summary>
        /// Starts watching for the device. Arrival and removal are raised on the thread of the
        /// window whose handle is given.
        /// </summary>
        public void RegisterHandle(IntPtr handle)
        {
            window = Control.FromHandle(handle);
            if (watcher != null)
            {
                return;
            }
            watcher = new Thread(Watch) { IsBackground = true, Name = "CHARGER_HID" };
            watcher.Start();
        }

        /// <summary>
        /// The real library learns of devices from the window's messages; here the watching thread
        /// does that, so nothing is left to do with them.
        /// </summary>
        public void ParseMessages(int msg, IntPtr wParam)
        {
        }

        /// <summary>
        /// Raises OnSpecifiedDeviceArrived when the connected device has VendorId and ProductId,
        /// and OnSpecifiedDeviceRemoved when the device found before is no longer there.
        /// </summary>
        public void CheckDevicePresent()
        {
            NetworkStream current = stream;
            if (current != null && deviceVendorId == VendorId && deviceProductId == ProductId)
            {
                SpecifiedDevice = new SpecifiedDevice(this, current);
                OnSpecifiedDeviceArrived?.Invoke(this, EventArgs.Empty);
            }
            else if (SpecifiedDevice != null)
            {
                SpecifiedDevice = null;
                OnSpecifiedDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void DataSent()
        {
            OnDataSend?.Invoke(this, EventArgs.Empty);
        }

        private void Watch()
        {
            string address = Environment.GetEnvironmentVariable("CHARGER_HID") ?? "";
            int colon = address.LastIndexOf(':');
            if (colon < 0)
            {
                return; // no device
            }
            string host = address.Substring(0, colon);
            int port = int.Parse(address.Substring(colon + 1));
            while (window == null || !window.IsDisposed) // watching ends with the window
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.NoDelay = true;
                        client.Connect(host, port);
                        NetworkStream connected = client.GetStream();
                        byte[] ids = ReadExactly(connected, 4);
                        if (ids != null)
                        {
                            deviceVendorId = ids[0] << 8 | ids[1];
                            deviceProductId = ids[2] << 8 | ids[3];
                            stream = connected;
                            RaiseOnWindow(OnDeviceArrived);
                            byte[] report;
                            while (!window.IsDisposed && (report = ReadExactly(connected, ReportLength)) != null)
                            {
                                OnDataRecieved?.Invoke(this, new DataRecievedEventArgs(report));
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // nobody listening, or the connection broke: no device
                }
                if (stream != null)
                {
                    stream = null;
                    RaiseOnWindow(OnDeviceRemoved);
                    RaiseOnWindow(CheckDevicePresent);
                }
                Thread.Sleep(1000);
            }
        }

        private void RaiseOnWindow(EventHandler handler)
        {
            if (handler != null)
            {
                RaiseOnWindow(() => handler(this, EventArgs.Empty));
            }
        }

        private void RaiseOnWindow(Action action)
        {
            try
            {
                if (window != null && window.IsHandleCreated && !window.IsDisposed)
                {
                    // posted to the window's message queue, and waited for, as a window message is
                    window.EndInvoke(window.BeginInvoke(action));
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
            }
        }

        private static byte[] ReadExactly(NetworkStream from, int count)
        {
            byte[] buffer = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = from.Read(buffer, read, count - read);
                if (n <= 0)
                {
                    return null;
                }
                read += n;
            }
            return buffer;
        }
    }

    public class SpecifiedDevice
    {
        private readonly UsbHidPort port;
        private readonly NetworkStream stream;

        internal SpecifiedDevice(UsbHidPort port, NetworkStream stream)
        {
            this.port = port;
            this.stream = stream;
        }

        /// <summary>Writes one report of 65 bytes (shorter data is padded with zeros).</summary>
        public void SendData(byte[] data)
        {
            byte[] report = new byte[UsbHidPort.ReportLength];
            Array.Copy(data, report, Math.Min(data.Length, report.Length));
            try
            {
                lock (stream)
                {
                    stream.Write(report, 0, report.Length);
                }
            }
            catch (Exception)
            {
                return; // the device has gone; its removal is being raised
            }
            port.DataSent();
        }
    }
}
