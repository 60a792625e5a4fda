/*
 * Handles the client window's menu, toolbar and button events. Opening a file reads it into
 * _tx_status.data and sizes the progress bar. Connecting builds an RxTx endpoint from a numeric
 * identifier or an address. Starting a transfer splits the data into 430-byte packets, sets
 * next_state under the state_changing lock and signals enable_event, which Stop and form closing
 * also signal after setting their flags.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;
using UdpDT;

namespace Client
{
    public partial class FormMainClient : Form
    {
        private string id_to_ip(int cai, int n) { if ((n <= 0) || (n >= 0x00FFFFFF)) return null; if ((cai <= 0) || (cai >= 255)) return null; return String.Format("{0}.{1}.{2}.{3}", cai + 1, (n >> 16) & 0xFF, (n >> 8) & 0xFF, n & 0xFF); }

        private void OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog open_file = new OpenFileDialog();
            try
            {
                if (open_file.ShowDialog(this) == DialogResult.OK)
                {
                    _tx_status.fnm_full = open_file.FileName;
                    _tx_status.fnm_brief = open_file.SafeFileName;
                    toolTipFileNm.SetToolTip(lFileNmData, _tx_status.fnm_full);
                    lFileNmData.Text = _tx_status.fnm_brief;
                    open_file.RestoreDirectory = true;

                    using (FileStream fs = new FileStream(_tx_status.fnm_full, FileMode.Open, FileAccess.Read))
                    {
                        long fs_len = fs.Length;
                        long packet_max;

                        // Ceiling of the length over 430, the packet count that StartFileTx_Click
                        // will produce: 1000 bytes gives 2 + 1 = 3.
                        packet_max = (fs_len / 430L) + ((fs_len % 430L > 0) ? (1) : (0));
                        lFileSizeData.Text = String.Format("{0} B", fs_len, packet_max);
                        _tx_status.data = read_fully(fs);

                        pbFileTransfer.Value = 0;
                        pbFileTransfer.Step = 1;
                        pbFileTransfer.Style = ProgressBarStyle.Continuous;
                        // The maximum is one unit per packet, matching Step = 1.
                        pbFileTransfer.Maximum = (int)packet_max;
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure to open or read the chosen file ends up here and is shown as a
                // message instead of being raised.
                MessageBox.Show(this, exception.Message, Properties.Resources.ERROR_READ_FILE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void About_Click(object sender, EventArgs e)
        {
            using (FormAbout about = new FormAbout())
            {
                about.ShowDialog(this);
            }
        }

        private void Settings_Click(object sender, EventArgs e)
        {
            using (FormSettings settings = new FormSettings())
            {
                if (settings.ShowDialog(this) == DialogResult.OK)
                {
                    // These fields change only when the dialog returns OK, so cancelling keeps the
                    // current values.
                    _delay_preamble = FormSettings.parms.delay_preamble;
                    _max_attempts_number = FormSettings.parms.attempts_number;
                    _cai_network = FormSettings.parms.cai_network;
                }
            }
        }

        private void Help_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Path.Combine(Path.GetDirectoryName(typeof(FormMainClient).Assembly.Location), HELP_FILE_NAME));
        }

        private void StartFileTx_Click(object sender, EventArgs e)
        {
            // Both checks run before any packets are built, so nothing changes state on a failed
            // start.
            if (_tx_status.data == null || _tx_status.data.Length == 0)
            {
                MessageBox.Show(this, FILE_NOT_SELECTED_OR_ZERO_LENGTH, ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!_rxtx_status.is_connected)
            {
                MessageBox.Show(this, CONNECTION_NOT_INSTALLED, ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _tx_status.packet_array = new List<Packet>();
            // Cuts the data into payloads of at most 430 bytes, numbered from 0 by list position.
            // 1000 bytes give payloads of 430, 430 and 140.
            for (int offset = 0; offset < _tx_status.data.Length; offset += 430)
            {
                Packet packet = new PacketInfo(PacketInfo.COMMAND.FILE_TRANSFER).default_packet;
                packet.header.number = _tx_status.packet_array.Count;
                packet.data = new byte[Math.Min(430, _tx_status.data.Length - offset)];
                packet.header.data_len = packet.data.Length;
                Buffer.BlockCopy(_tx_status.data, offset, packet.data, 0, packet.data.Length);
                _tx_status.packet_array.Add(packet);
            }
            _tx_status.current_packet = 0;
            pbFileTransfer.Value = 0;

            // Disables open, settings, start and the connection buttons while the transfer runs,
            // so the data and connection cannot be changed underneath it; only Stop stays enabled.
            btStartFileTx.Enabled = false;
            tsButtonGo.Enabled = false;
            startToolStripMenuItem.Enabled = false;
            openToolStripMenuItem.Enabled = false;
            tsButtonOpen.Enabled = false;
            settingsToolStripMenuItem.Enabled = false;
            tsButtonSettings.Enabled = false;
            btStartServer.Enabled = false;
            btStopServer.Enabled = false;
            tsButtonStop.Enabled = true;
            stopToolStripMenuItem.Enabled = true;

            _in_process = true;
            // The state is written under state_changing and the event is set afterwards, so
            // whatever wakes on enable_event sees the new state.
            lock (_tx_status.state_changing)
            {
                _tx_status.next_state = FileTransmitState.INITIATE_FILE_TRANSFER;
            }
            _tx_status.enable_event.Set();
        }

        private void StopFileTx_Click(object sender, EventArgs e)
        {
            // The flag is set before the event, so whatever wakes on enable_event can already read
            // it.
            _prepare_to_stop = true;
            _tx_status.enable_event.Set();
        }

        private void btStartServer_Click(object sender, EventArgs e)
        {
            int identifier;
            // Text that parses as an integer is treated as an identifier for id_to_ip; any other
            // text is used as the address itself.
            string ip = int.TryParse(tbIPAddress.Text, out identifier) ? id_to_ip(_cai_network, identifier) : tbIPAddress.Text;
            if (ip == null)
            {
                MessageBox.Show(this, INCORRECT_IDENTIFIER, ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Bad address or port text throws here and is caught below, so is_connected stays
                // false and the buttons keep their state.
                _rxtx_status.sock = new RxTx(FormSettings.parms.rx_port, new IPEndPoint(IPAddress.Parse(ip), Convert.ToInt32(tbIPAddressPort.Text)), rxtx_report);
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message, ERROR, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _rxtx_status.is_connected = true;
            btStartServer.Enabled = false;
            btStopServer.Enabled = true;
        }

        private void btStopServer_Click(object sender, EventArgs e)
        {
            _rxtx_status.sock.Close();
            _rxtx_status.is_connected = false;
            btStartServer.Enabled = true;
            btStopServer.Enabled = false;
        }

        private void FormMainClient_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is refused for as long as _in_process is set.
            if (_in_process)
            {
                MessageBox.Show("A file transfer is in progress.", "Transfer in progress", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                return;
            }

            DialogResult confirm_exit = MessageBox.Show(Properties.Resources.LCONFIRM_EXIT_TEXT, Properties.Resources.LCONFIRM_EXIT_TITLE, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (confirm_exit == DialogResult.Cancel)
            {
                e.Cancel = true;
            }
            // Only on OK is the window position and size saved and enable_event signalled with
            // _exit set and the state moved to WAIT.
            if (confirm_exit == DialogResult.OK)
            {
                Properties.Settings.Default.Location = Location;
                Properties.Settings.Default.Size = Size;
                Properties.Settings.Default.Save();
                _exit = true;
                _tx_status.next_state = FileTransmitState.WAIT;
                _tx_status.enable_event.Set();
            }
        }

    }
}
