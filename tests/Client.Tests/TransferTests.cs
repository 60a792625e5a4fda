using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// Sending a file through the main window to the server stand-in on loopback
    /// </summary>
    public class TransferTests : IDisposable
    {
        private readonly string _outdir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly int _port = FreePort();
        private readonly FormMainClient _form;
        private Process _server;

        public TransferTests()
        {
            Directory.CreateDirectory(_outdir);
            FormSettings.parms.rx_port = FreePort();
            _form = Ui.OpenMain();
        }

        public void Dispose()
        {
            Ui.CloseMain(_form);
            if (_server != null)
            {
                _server.Kill();
                _server.WaitForExit();
            }
            Directory.Delete(_outdir, true);
        }

        private static int FreePort()
        {
            using (UdpClient probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            }
        }

        private void StartServer(string options = "")
        {
            string exe = Path.Combine(Path.GetDirectoryName(GetType().Assembly.Location), "FileTransferServer.exe");
            ManualResetEvent listening = new ManualResetEvent(false);
            _server = new Process
            {
                StartInfo = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\" {3}", exe, _port, _outdir, options))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                }
            };
            _server.OutputDataReceived += (sender, e) => listening.Set();
            _server.Start();
            _server.BeginOutputReadLine();
            Assert.True(listening.WaitOne(10000));
        }

        private void Connect(string address)
        {
            Ui.Find<TextBox>(_form, "tbIPAddress").Text = address;
            Ui.Find<TextBox>(_form, "tbIPAddressPort").Text = _port.ToString();
            Ui.Find<Button>(_form, "btStartServer").PerformClick();
        }

        private void Send(string path, int seconds)
        {
            Ui.OpenFile(_form, path);
            Ui.Item(_form, "startToolStripMenuItem").PerformClick();
            Assert.True(Ui.Field<bool>(_form, "_in_process"));
            Assert.True(Ui.Until(() => !Ui.Field<bool>(_form, "_in_process"), seconds * 1000));
        }

        private string Text(string name)
        {
            return Ui.Find<Label>(_form, name).Text;
        }

        private void AssertUnlocked()
        {
            Assert.True(Ui.Item(_form, "tsButtonOpen").Enabled);
            Assert.True(Ui.Item(_form, "settingsToolStripMenuItem").Enabled);
            Assert.True(Ui.Item(_form, "tsButtonGo").Enabled);
            Assert.False(Ui.Item(_form, "tsButtonStop").Enabled);
            Assert.True(Ui.Find<Button>(_form, "btStopServer").Enabled);
            Assert.Equal("Готов", ((StatusStrip)_form.Controls["statusStrip"]).Items["toolStripStatusLabel1"].Text);
        }

        [Fact]
        public void SendFile_ArrivesByteForByte_AndStopClosesTheConnection()
        {
            StartServer();
            string path = Ui.TempFile(2000);
            Connect("127.0.0.1");
            Assert.False(Ui.Find<Button>(_form, "btStartServer").Enabled);
            int ui_thread = Thread.CurrentThread.ManagedThreadId, other_thread_changes = 0;
            EventHandler changed = (sender, e) => other_thread_changes += Thread.CurrentThread.ManagedThreadId == ui_thread ? 0 : 1;
            Ui.Find<Label>(_form, "lPacketsTxData").TextChanged += changed;
            Ui.Find<Label>(_form, "lPacketsRxData").TextChanged += changed;
            Ui.Item(_form, "tsButtonGo").EnabledChanged += changed;

            Send(path, 20);

            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(Path.Combine(_outdir, Path.GetFileName(path))));
            Assert.Equal("0", Text("lPacketsLostData"));
            Assert.Equal("3", Text("lPacketsRxData"));
            Assert.Equal("[CRC checking is successful! Operation completed!]", ((StatusStrip)_form.Controls["statusStrip"]).Items["toolStripStatusLabel2"].Text);
            AssertUnlocked();
            Assert.Equal(0, other_thread_changes);

            Ui.Find<Button>(_form, "btStopServer").PerformClick();
            Assert.True(Ui.Find<Button>(_form, "btStartServer").Enabled);
            Assert.Equal("Соединение не установлено", Ui.Message(() => Ui.Item(_form, "tsButtonGo").PerformClick()));
            File.Delete(path);
        }

        [Fact]
        public void SendFile_OverALossyLink_ResendsTheLostSlices()
        {
            StartServer("--drop 3");
            string path = Ui.TempFile(3000);
            Connect("127.0.0.1");

            Send(path, 20);

            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(Path.Combine(_outdir, Path.GetFileName(path))));
            Assert.Equal("2", Text("lPacketsLostData"));
            File.Delete(path);
        }

        [Fact]
        public void NoServer_TheAttemptsRunOutAndTheControlsUnlock()
        {
            string path = Ui.TempFile(500);
            Ui.SetField(_form, "_max_attempts_number", 1);
            Connect("127.0.0.1");

            Send(path, 40);

            Assert.Equal("1", Text("lAttemptNumberData"));
            Assert.Equal("[The maximum number of attempts has been exceeded]", ((StatusStrip)_form.Controls["statusStrip"]).Items["toolStripStatusLabel2"].Text);
            AssertUnlocked();
            File.Delete(path);
        }

        [Fact]
        public void Stop_EndsTheTransferWithNothingSaved()
        {
            StartServer();
            string path = Ui.TempFile(20000);
            Connect("127.0.0.1");
            Ui.OpenFile(_form, path);
            Ui.Item(_form, "tsButtonGo").PerformClick();
            Assert.True(Ui.Until(() => int.Parse(Text("lPacketsTxData")) >= 4, 10000));

            Ui.Item(_form, "tsButtonStop").PerformClick();

            Assert.True(Ui.Until(() => !Ui.Field<bool>(_form, "_in_process"), 5000));
            AssertUnlocked();
            Ui.Pump(1000);
            Assert.Empty(Directory.GetFiles(_outdir));
            File.Delete(path);
        }

        [Fact]
        public void Identifier_BecomesItsAddressInTheNetwork_ABadOneOpensNoSocket()
        {
            StartServer();
            Ui.SetField(_form, "_cai_network", 126);

            Assert.Equal("Некорректно задан идентификатор", Ui.Message(() => Connect("0")));
            Assert.True(Ui.Find<Button>(_form, "btStartServer").Enabled);
            Assert.False(Ui.Field<bool>(Ui.Field<object>(_form, "_rxtx_status"), "is_connected"));

            string path = Ui.TempFile(100);
            Connect("1");
            Send(path, 20);
            Assert.Equal(File.ReadAllBytes(path), File.ReadAllBytes(Path.Combine(_outdir, Path.GetFileName(path))));
            File.Delete(path);
        }

        [Fact]
        public void Connect_ToAPortThatIsNotANumber_ShowsWhyAndOpensNoSocket()
        {
            Ui.Find<TextBox>(_form, "tbIPAddressPort").Text = "sixty-nine";

            string message = Ui.Message(() => Ui.Find<Button>(_form, "btStartServer").PerformClick());

            Assert.Equal(Assert.Throws<FormatException>(() => Convert.ToInt32("sixty-nine")).Message, message);
            Assert.True(Ui.Find<Button>(_form, "btStartServer").Enabled);
            Assert.False(Ui.Find<Button>(_form, "btStopServer").Enabled);
        }
    }
}
