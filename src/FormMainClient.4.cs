using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;

namespace Client
{
    public partial class FormMainClient : Form
    {
        private string id_to_ip(int cai, int n) { string ip = null; if ((n <= 0) || (n >= 0x00FFFFFF)) return null; if ((cai <= 0) || (cai >= 255)) return null; ip = String.Format("226.{0}.{1}.{2}.{3}", cai + 1, (n >> 16) & 0xFF, (n >> 8) & 0xFF, n & 0xFF); return ip; }

        private void OpenFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog open_file = new OpenFileDialog();
            try
            {
                bool res;
                res = open_file.ShowDialog(this) == DialogResult.OK;

                if (res)
                {
                    _tx_status.fnm_full = open_file.FileName;
                    _tx_status.fnm_brief = open_file.SafeFileName;
                    toolTipFileNm.SetToolTip(lFileNmData, _tx_status.fnm_full);
                    lFileNmData.Text = _tx_status.fnm_brief;
                    open_file.RestoreDirectory = true;

                    FileStream fs = new FileStream(_tx_status.fnm_full, FileMode.Open, FileAccess.Read);
                    long fs_len = fs.Length;
                    long packet_max;

                    packet_max = (fs_len / 430L) + ((fs_len % 430L > 0) ? (1) : (0));
                    lFileSizeData.Text = String.Format("{0} B", fs_len, packet_max);
                    _tx_status.data = read_fully(fs);

                    pbFileTransfer.Value = 0;
                    pbFileTransfer.Step = 1;
                    pbFileTransfer.Style = ProgressBarStyle.Continuous;
                    pbFileTransfer.Maximum = (int)packet_max;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message, Properties.Resources.ERROR_READ_FILE, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormMainClient_FormClosing(object sender, FormClosingEventArgs e)
        {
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
