/*
 * Holds the main client form's helper routines: Russian control captions, status and counter
 * updates that can be called from any thread, packet checks and dispatch, and the transmitter's
 * packet senders. On the receive side, rxtx_report queues every socket action. For a received
 * packet it also bumps the receive counter, parses the bytes into a Packet, lets process_command
 * keep ACK or NACK replies, and signals _tx_status.enable_event. On the send side, each __send_
 * method builds a PacketInfo default packet and passes it to send_and_update, which writes the raw
 * bytes to the socket, counts them and shows the command name. The state shared across these paths
 * lives in _rxtx_status, _rx_status and _tx_status.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UdpDT;
using System.IO;

namespace Client
{
    public partial class FormMainClient : Form
    {
        //*********************************************************************
        // Localisation
        // Russian
        private void localize_controls_ru()
        {
            // Sets the Russian captions of the menus, tool buttons, status strip, buttons and
            // statistics labels; data labels are cleared so they start empty until the first
            // update.
            this.helpToolStripMenuItem1.Text = "Справка";
            this.aboutToolStripMenuItem.Text = "О программе";
            this.fileToolStripMenuItem.Text = "Файл";
            this.openToolStripMenuItem.Text = "Открыть";
            this.exitToolStripMenuItem.Text = "Выход";
            this.settingsToolStripMenuItem.Text = "";
            this.settingsToolStripMenuItem.Text = "Настройки";
            this.startToolStripMenuItem.Text = "Старт";
            this.stopToolStripMenuItem.Text = "Стоп";
            this.helpToolStripMenuItem.Text = "Справка";

            this.tsButtonOpen.ToolTipText = "Открыть...";
            this.tsButtonSettings.ToolTipText = "Настройки...";
            this.tsButtonGo.ToolTipText = "Пуск";
            this.tsButtonStop.ToolTipText = "Стоп";
            this.tsButtonHelp.ToolTipText = "Просмотр справки";

            this.toolStripStatusLabel1.Text = "Подключение...";
            this.toolStripStatusLabel2.Text = "Терпение";
            this.btStartServer.Text = "Старт Сервера";
            this.label3.Text = "";
            this.btStopServer.Text = "Стоп Сервера";

            this.groupBoxFileStatistics.Text = "Файл";
            this.lFileSizeData.Text = "";
            this.lFileNmData.Text = "";
            this.lFileNmTtl.Text = "Имя файла:";
            this.lFileSizeTtl.Text = "Размер файла:";
            this.lTransferProgressTtl.Text = "Прогресс:";

            this.groupBoxNetworkControl.Text = "Сеть";
            this.groupBoxNetStatistics.Text = "Статистика";
            this.lAttemptNumberTtl.Text = "№ Попытки:";
            this.lLastStateData.Text = "";
            this.lCurrentStateData.Text = "";
            this.lLastCmdStatData.Text = "";
            this.lLastCmdNmData.Text = "";
            this.lCurrentStateTtl.Text = "Состояние:";
            this.lLastStateTtl.Text = "Последнее состояние:";
            this.lLastCmdNmTtl.Text = "Команда:";
            this.lLastCmdStatTtl.Text = "Статус команды:";
            this.lPacketsTxTtl.Text = "Пакетов отправлено:";
            this.lPacketsRxTtl.Text = "Пакетов получено:";
            this.lPacketsLostTtl.Text = "Пакетов потеряно:";

            this.Text = "";
        }

        //*********************************************************************


        //*********************************************************************
        //  User Interface
        //*********************************************************************

        //*********************************************************************
        //* Statistic
        private void update_packets_tx_count(int value)
        {
            // Every UI updater in this region uses the same pattern: when called off the UI thread
            // it re-calls itself through Invoke, which blocks until the UI thread has run it, then
            // returns so the body runs only once, on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => update_packets_tx_count(value)));
                return;
            }
            // The caller passes the already incremented count, so the label shows the total
            // including this packet.
            this.lPacketsTxData.Text = value.ToString();
        }

        private void update_packets_rx_count(int value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => update_packets_rx_count(value)));
                return;
            }
            this.lPacketsRxData.Text = value.ToString();
        }

        private void update_packets_lost_count(int value)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => update_packets_lost_count(value)));
                return;
            }
            this.lPacketsLostData.Text = value.ToString();
        }

        private void update_info(string operation, string detail, bool flag, int code)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => update_info(operation, detail, flag, code)));
                return;
            }
            // The status bar gets the operation plus trimmed detail, and the third label shows
            // progress as value / maximum taken from the progress bar, for example "40 / 100".
            this.toolStripStatusLabel1.Text = operation + " " + detail.Trim();
            this.toolStripStatusLabel3.Text = this.pbFileTransfer.Value + " / " + this.pbFileTransfer.Maximum;
            // The previous current-state text moves to the last-state label before being replaced,
            // so the two labels always show consecutive states.
            this.lLastStateData.Text = this.lCurrentStateData.Text;
            this.lCurrentStateData.Text = _build_state_str();
            this.lAttemptNumberData.Text = _tx_status.attempt_number.ToString();
        }

        private void post_message(Background background, string message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => post_message(background, message)));
                return;
            }
            // The background colour encodes severity: green for OK, yellow for ATTENTION, coral
            // for ERROR, and the system control colour for any other value.
            this.toolStripStatusLabel2.Text = message;
            switch (background)
            {
                case Background.OK:
                    this.toolStripStatusLabel2.BackColor = Color.LightGreen;
                    break;
                case Background.ATTENTION:
                    this.toolStripStatusLabel2.BackColor = Color.Yellow;
                    break;
                case Background.ERROR:
                    this.toolStripStatusLabel2.BackColor = Color.LightCoral;
                    break;
                default:
                    this.toolStripStatusLabel2.BackColor = SystemColors.Control;
                    break;
            }
        }

        private void unlock_ui()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => unlock_ui()));
                return;
            }
            this.openToolStripMenuItem.Enabled = true;
            this.tsButtonOpen.Enabled = true;
            this.settingsToolStripMenuItem.Enabled = true;
            this.tsButtonSettings.Enabled = true;
            // Start and Stop are enabled from the same connection flag, so exactly one of them is
            // usable at a time.
            this.btStartServer.Enabled = !_rxtx_status.is_connected;
            this.btStopServer.Enabled = _rxtx_status.is_connected;
            this.toolStripStatusLabel1.Text = READY;
        }

        private void update_last_command_name(Packet packet)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(() => update_last_command_name(packet)));
                return;
            }
            // The low seven bits of cmd select the command name and the high bit adds " + CLIENT";
            // for example a cmd byte of 0x83 shows command value 3 followed by " + CLIENT".
            this.lLastCmdNmData.Text = ((PacketInfo.COMMAND)(packet.header.cmd & 0x7F)).ToString() +
                                        ((packet.header.cmd & 0x80) != 0 ? " + CLIENT" : string.Empty);
        }

        //*********************************************************************
        private void send_and_update(byte[] data, Packet packet)
        {
            // The packet counter is pre-incremented, so the label receives the new total after
            // this send.
            _rxtx_status.sock.Send(new RxTx.Data() { data = data, ip_ep = null });
            update_packets_tx_count(++_rxtx_status.packets_tx_count);
            update_last_command_name(packet);
        }

        //*********************************************************************
        private void Splash(bool is_timed, bool is_click_close)
        {
            SplashScreen show_splash = new SplashScreen(is_timed, is_click_close);

            // Setting Owner ties the splash window to this form, so it stays above it and closes
            // with it; Show is modeless and returns at once.
            show_splash.Owner = this;

            show_splash.StartPosition = FormStartPosition.CenterScreen;

            show_splash.Show();
        }
        //*********************************************************************

        //*********************************************************************
        public byte[] read_fully(Stream stream)
        {
            // Copies the stream into memory in 32 KB chunks until Read returns zero. An empty
            // stream yields an empty array, and the stream is left open.
            byte[] buffer = new byte[32768];

            using (MemoryStream ms = new MemoryStream())
            {
                while (true)
                {
                    int read = stream.Read(buffer, 0, buffer.Length);
                    if (read <= 0)
                        return ms.ToArray();
                    ms.Write(buffer, 0, read);
                }
            }
        }

        //*********************************************************************
        private bool is_packet_correct(Packet packet,
                                       byte sid,
                                       PacketInfo.COMMAND cmd,
                                       PacketInfo.COMMAND status)
        {
            // A reply matches only when the session id, the four magic header bytes, the status
            // and the command all agree. The expected cmd is the request command plus 128 (high
            // bit set), so a request with value 3 must come back as 131.
            return !(packet.header.sid != sid ||
                     packet.header.hdr_0 != 'E' ||
                     packet.header.hdr_1 != '+' ||
                     packet.header.hdr_2 != 'S' ||
                     packet.header.hdr_3 != 'P' ||
                     packet.header.cmd != ((byte)cmd + 128) ||
                     packet.header.status != (int)status);
        }

        //*********************************************************************
        private void process_command(Packet packet)
        {
            // The response slot and its new-data flag are written under packet_response_lock, so a
            // reader holding the same lock sees both together.
            lock (_rx_status.packet_response_lock)
            {
                // Packets without the four-byte magic header are dropped before their status is
                // looked at.
                if (packet.header.hdr_0 != 'E' ||
                    packet.header.hdr_1 != '+' ||
                    packet.header.hdr_2 != 'S' ||
                    packet.header.hdr_3 != 'P')
                    return;

                // Only ACK and NACK statuses are kept as the pending response; a later reply
                // overwrites an unread earlier one.
                switch((PacketInfo.COMMAND)packet.header.status)
                {
                    case PacketInfo.COMMAND.ACK:
                    case PacketInfo.COMMAND.NACK:
                        {
                            _rx_status.packet_response = packet;
                            _rx_status.is_new_data = true;
                        }
                        break;

                    default:
                        break;
                }
            }
        }

        //*********************************************************************
        private void rxtx_report(RxTx.Action action, RxTx.Data data)
        {
            // Every action is queued, not only received packets; the queue is locked because this
            // callback runs on the socket's thread.
            lock (_message_queue)
            {
                _message_queue.Enqueue(action);
            }

            if (action == RxTx.Action.PACKET_RECEIVED)
            {
                update_packets_rx_count(++_rxtx_status.packets_rx_count);
                // The packet is processed before enable_event is set, so anything waiting on that
                // event finds the response already stored.
                process_command(new Packet(data.data));
                _tx_status.enable_event.Set();
            }
        }

        //*********************************************************************


        //*********************************************************************
        // Helper functions
        private string _build_state_str()
        {
            // Formats the transmitter state as "C: <current> N: <next>" for the state labels.
            return "C: " + _tx_status.current_state + " N: " + _tx_status.next_state;
        }

        #region  Transmitter
        //******************************************************************//
        //                             TRANSMITTER
        //******************************************************************//
        private void __send_init_file_transfer()
        {
            // The initial transfer request tells the peer where to reply and how much data to
            // expect.
            Packet.user_data_struct user_data = new Packet.user_data_struct();
            Packet packet = new PacketInfo(PacketInfo.COMMAND.INIT_FILE_TRANSFER).default_packet;
            packet.UserData = user_data;

            // The port comes from the local endpoint of the socket in use, and the file size is
            // the byte length of _tx_status.data.
            user_data.rx_port_i0 = _rxtx_status.sock.LocalEndPoint().Port;
            user_data.file_size_i0 = _tx_status.data.Length;

            send_and_update(packet.Raw, packet);
        }

        //*********************************************************************
        private void __send_slice_file_transfer(Packet packet)
        {
            // A slice packet arrives already built by the caller and is sent unchanged.
            send_and_update(packet.Raw, packet);
        }

        //*********************************************************************
        private void __send_lost_packets_request()
        {
            // Uses the default LOST_FRAGMENTS packet with no extra user data.
            Packet packet = new PacketInfo(PacketInfo.COMMAND.LOST_FRAGMENTS).default_packet;

            send_and_update(packet.Raw, packet);
        }

        //*********************************************************************
        private void __send_save_to_file()
        {
            Packet packet = new PacketInfo(PacketInfo.COMMAND.SAVE_TO_FILE).default_packet;

            // The short file name is carried in the user data so the peer can name the saved file.
            packet.UserData.fnm_brief = _tx_status.fnm_brief;

            send_and_update(packet.Raw, packet);
        }

        //******************************************************************//
        #endregion
    }
}
