/*
 * Builds the client's main window and the shared state its file-transfer code works on. That state
 * is a connection record, a transmit-state record with its own event and lock, a single response
 * slot guarded by a lock, and a queue of actions for the statistics display. The constructor
 * starts the transmit worker thread before the controls exist. It then reads saved settings for
 * window position, preamble delay, network number, splash screen and attempt limit, and finally
 * applies the Russian control texts. The English variant fills the same controls from a numbered
 * string table.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

using System.IO;
using System.Net.Sockets;
using System.Threading;
using UdpDT;

namespace Client
{
    public partial class FormMainClient : Form
    {
        #region FormMain constants

        #region Russian constants
        /// <summary>
        /// Russian user-interface texts for status labels, dialog captions and message boxes; they
        /// are used as literal strings and are not looked up in the localization table.
        /// </summary>
        private const string NO_RESPONSE_OR_SERVER_ERROR = "Нет ответа от сервера";
        private const string READY = "Готов";
        private const string RESPONSE_OK = "Успешное завершение";
        private const string WAIT_SERVER = "Ожидание сервера";
        private const string INITIATE_TRANSFER_FILE = "Запрос на передачу";
        private const string TRANSFER_FILE = "Передача файла";
        private const string REQUEST_LOST_FRAGMENTS = "Запрос потерянных пакетов";
        private const string TRANSFER_LOST_FRAGMENTS = "Передача пакетов";
        private const string SAVE_TO_FILE = "Запись в файл";
        private const string NO_MORE_ATTEMPTS = "Попытки исчерпаны";
        private const string CANCELLING = "Отмена";
        private const string CANCELLED = "Отменено";
        private const string LAST_COMMAND_STATUS_OK = "успешно выполнена";
        private const string LAST_COMMAND_STATUS_ERROR = "ошибка";
        private const string FILE_TRANSFER = "Передача файла";
        private const string FILE_NOT_TRANSFERRED = "Файл не передан";
        private const string FILE_TRANSFERRED = "Файл передан";
        private const string ERROR = "Ошибка";
        /// <summary>
        /// Format string in which {0} receives the byte count and {1} the packet count.
        /// </summary>
        private const string PACKETS_AND_SIZE = "{0} байт, {1} пакет(ов)";
        private const string MESSAGE = "Сообщение";
        private const string CLOSING = "SmartPTT File Transfer";
        private const string HELP = "Помощь";
        private const string FILE_TRANSFER_IN_PROCESS = "Идет процесс передачи файлов";
        private const string ARE_YOU_SURE_WANT_TO_QUIT = "Завершить работу с программой?";
        private const string FILE_NOT_SELECTED_OR_ZERO_LENGTH = "Файл не выбран или нулевой длины";
        private const string CONNECTION_NOT_INSTALLED = "Соединение не установлено";
        private const string TRANSFER_STOPPED = "Передача остановлена";
        private const string INCORRECT_IDENTIFIER = "Некорректно задан идентификатор";
        private const string ERROR_CAUSE_WHILE_READ_FILE = "Произошла ошибка при чтении файла";
        #endregion

        /// <summary>
        /// A bare file name with no directory part.
        /// </summary>
        private const string HELP_FILE_NAME = "spttft.chm";
        #endregion

        #region FormMain constants

        /// <summary>
        /// Fallback network number, used whenever the saved setting is below 1 or above 255.
        /// </summary>
        private const int DEFAULT_CAI_NETWORK = 12;

        #endregion

        #region FormMain private fields

        #region File_Transfer variables

        /// <summary>
        /// Variables for file transfer command processing
        /// </summary>
        private RxTxStatus _rxtx_status = new RxTxStatus
        {
            sock = null,
            is_connected = false,
            packets_tx_count = 0,
            packets_rx_count = 0,
            packets_lost_count = 0
        };

        /// <summary>
        /// Variables for transmit file
        /// </summary>
        private TransmitStatus _tx_status = new TransmitStatus
        {
            is_in_loop = false,
            attempt_number = 0,

            fnm_full = string.Empty,
            fnm_brief = string.Empty,

            data = null,

            current_state = FileTransmitState.WAIT,
            next_state = FileTransmitState.WAIT,

            enable_event = new ManualResetEvent(false),
            state_changing = new object(),
            packet_array = null,
            current_packet = 0,

            lost_packets = null
        };

        /// <summary>
        /// Variables for receive packet response
        /// </summary>
        private ReceiveStatus _rx_status = new ReceiveStatus
        {
            packet_response_lock = new object(),
            packet_response = new Packet(),
            is_new_data = false
        };

        /// <summary>
        /// Queue for collect received packets and display it on statistic 
        /// </summary>
        private Queue<UdpDT.RxTx.Action> _message_queue = new Queue<RxTx.Action>(8192);

        #endregion

        #region GUI state control

        /// <summary>
        /// Set delay for preambule transmitting
        /// </summary>
        private int _delay_preamble;

        /// <summary>
        /// Cancel file transfer
        /// </summary>
        private bool _prepare_to_stop;

        /// <summary>
        /// Indicator file transfer
        /// </summary>
        private bool _in_process;
        private bool _exit;

        // Max value to file transfer attempt
        private int _max_attempts_number = 10;

        // Network addrss from Identifier
        private int _cai_network;

        #endregion

        #endregion

        #region FormMain constructor
        public FormMainClient()
        {
            // The worker runs transmit_thread and shares _tx_status with the form. Its
            // enable_event was created unsignaled, and state_changing is the lock object for state
            // changes. A new Thread is a foreground thread by default, so the process stays alive
            // until that method returns.
            _tx_status.transmit_thread = new Thread(this.transmit_thread);
            _tx_status.transmit_thread.Start();

            // The response slot starts with all four header bytes set to 0xFF and cmd set to 7,
            // and anything reading packet_response sees these values until other code overwrites
            // them.
            _rx_status.packet_response.header.hdr_0 = 0xFF;
            _rx_status.packet_response.header.hdr_1 = 0xFF;
            _rx_status.packet_response.header.hdr_2 = 0xFF;
            _rx_status.packet_response.header.hdr_3 = 0xFF;

            _rx_status.packet_response.header.cmd = 7;

            // This must run before any control field is touched below. Until it runs, fields such
            // as tsButtonStop are null and would throw NullReferenceException.
            InitializeComponent();

            Control.CheckForIllegalCrossThreadCalls = false;

            // Both stop commands start disabled because no transfer is in progress yet, and
            // _in_process still holds its default of false.
            tsButtonStop.Enabled = false;
            stopToolStripMenuItem.Enabled = false;

            // Define value for controls

            Top = Properties.Settings.Default.Location.Y;
            // The saved location is applied first and then checked; a saved point of (0,0) is
            // taken to mean that no position was ever stored.
            Left = Properties.Settings.Default.Location.X;

            // A null setting converts to 0, while a value that cannot be converted throws, so
            // construction fails at this point.
            _delay_preamble = Convert.ToInt32(Properties.Settings.Default["preamble_delay"]);

            if (Left == 0 && Top == 0)
            {
                // This centres the form in the working area. For example, a 1920x1040 working area
                // and a 600x400 form give Top = 520 - 200 = 320 and Left = 960 - 300 = 660.
                Top = SystemInformation.WorkingArea.Height / 2 - this.Height / 2;
                Left = SystemInformation.WorkingArea.Width / 2 - this.Width / 2;
            }

            // The network number is kept only when it lies in 1..255. A value of 0, any negative
            // value and any value above 255 all fall back to 12; for example, 300 becomes 12 and
            // 255 stays 255. The setting is read and converted again on each comparison.
            if (Convert.ToInt32(Properties.Settings.Default["cai_network"]) < 1)
            {
                _cai_network = DEFAULT_CAI_NETWORK;
            }
            else if (Convert.ToInt32(Properties.Settings.Default["cai_network"]) <= 255)
            {
                _cai_network = Convert.ToInt32(Properties.Settings.Default["cai_network"]);
            }
            else
            {
                _cai_network = DEFAULT_CAI_NETWORK;
            }

            // The splash screen is shown only when the saved flag converts to true.
            if (Convert.ToBoolean(Properties.Settings.Default["splash_on_start"]))
            {
                Splash(true, true);
            }

            // An attempt limit below 1 is replaced by 10. There is no upper bound, so any positive
            // saved value is used as it stands.
            if (Convert.ToInt32(Properties.Settings.Default["max_attempts_number"]) < 1)
            {
                _max_attempts_number = 10;
            }
            else
            {
                _max_attempts_number = Convert.ToInt32(Properties.Settings.Default["max_attempts_number"]);
            }

            // Texts are applied last, once every control has been created by InitializeComponent.
            localize_controls_ru();
        }
        #endregion

        #region Localization

        /// <summary>
        /// Every menu item, toolbar tooltip, status label, group box, label and button, and the
        /// window caption, takes its text from Localization.Strings by a fixed numeric key. A
        /// control that is added later keeps its designer text unless a line is added here.
        /// </summary>
        private void localize_controls_en()
        {
            fileToolStripMenuItem.Text = Localization.Strings.Get(1694);
            openToolStripMenuItem.Text = Localization.Strings.Get(1706);
            exitToolStripMenuItem.Text = Localization.Strings.Get(1732);
            serviceToolStripMenuItem.Text = Localization.Strings.Get(1744);
            startToolStripMenuItem.Text = Localization.Strings.Get(1762);
            stopToolStripMenuItem.Text = Localization.Strings.Get(1804);
            settingsToolStripMenuItem.Text = Localization.Strings.Get(1844);
            helpToolStripMenuItem.Text = Localization.Strings.Get(1864);
            helpToolStripMenuItem1.Text = Localization.Strings.Get(1876);
            aboutToolStripMenuItem.Text = Localization.Strings.Get(1898);

            tsButtonOpen.ToolTipText = Localization.Strings.Get(1912);
            tsButtonSettings.ToolTipText = Localization.Strings.Get(1962);
            tsButtonGo.ToolTipText = Localization.Strings.Get(1982);
            tsButtonStop.ToolTipText = Localization.Strings.Get(2024);
            tsButtonHelp.ToolTipText = Localization.Strings.Get(2062);

            // The two status-bar labels are overwritten here as well, so any status they showed
            // before this call is lost.
            toolStripStatusLabel1.Text = Localization.Strings.Get(2084);
            toolStripStatusLabel2.Text = Localization.Strings.Get(2098);

            groupBoxNetStatistics.Text = Localization.Strings.Get(2124);
            lAttemptNumberTtl.Text = Localization.Strings.Get(2164);
            lPacketsRxTtl.Text = Localization.Strings.Get(2178);
            lLastStateData.Text = Localization.Strings.Get(2214);
            lLastStateTtl.Text = Localization.Strings.Get(2232);
            lCurrentStateData.Text = Localization.Strings.Get(2258);
            lPacketsLostTtl.Text = Localization.Strings.Get(2276);
            lCurrentStateTtl.Text = Localization.Strings.Get(2306);
            lLastCmdStatData.Text = Localization.Strings.Get(2338);
            lLastCmdNmData.Text = Localization.Strings.Get(2356);
            lLastCmdStatTtl.Text = Localization.Strings.Get(2374);
            lLastCmdNmTtl.Text = Localization.Strings.Get(2416);
            lPacketsTxTtl.Text = Localization.Strings.Get(2456);

            groupBoxFileStatistics.Text = Localization.Strings.Get(2500);
            lFileSizeData.Text = Localization.Strings.Get(2552);
            lFileNmData.Text = Localization.Strings.Get(2570);
            lTransferProgressTtl.Text = Localization.Strings.Get(2608);
            lFileSizeTtl.Text = Localization.Strings.Get(2648);
            lFileNmTtl.Text = Localization.Strings.Get(2672);

            // The server start and stop buttons and label3 are localized together with the network
            // control group box that holds them.
            btStartServer.Text = Localization.Strings.Get(2696);
            label3.Text = Localization.Strings.Get(2714);
            btStopServer.Text = Localization.Strings.Get(2738);
            groupBoxNetworkControl.Text = Localization.Strings.Get(2762);

            // The window caption is set last, after all the child controls.
            this.Text = Localization.Strings.Get(2808);
        }

        #endregion
    }
}
