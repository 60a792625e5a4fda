using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using UdpDT;

namespace Client
{
    public partial class FormMainClient : Form
    {
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        internal static void SetGroupBoxTabStop(object groupBox, bool value)
        {
            ((GroupBox)groupBox).TabStop = value;
        }

        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        internal static void SetAutoScaleDimensions(object container, SizeF value)
        {
            ((ContainerControl)container).AutoScaleDimensions = value;
        }

        internal static void SetAutoScaleMode(object container, AutoScaleMode value)
        {
            ((ContainerControl)container).AutoScaleMode = value;
        }

        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }

        internal static void SetIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        internal static void SetMainMenuStrip(object form, object menuStrip)
        {
            ((Form)form).MainMenuStrip = (MenuStrip)menuStrip;
        }

        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        internal static void SetStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        internal static void AddFormClosingHandler(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        internal static void ResumeLayoutAfterUpdate(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void RunPerformLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        internal static void ResumeLayoutOnce(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        internal static void RunPerformLayoutAgain(object control)
        {
            ((Control)control).PerformLayout();
        }

        public enum Background : byte
        {
            OK,
            ATTENTION,
            ERROR,
            NEUTRAL
        }

        private struct ReceiveStatus
        {
            public object packet_response_lock;
            public Packet packet_response;
            public bool is_new_data;
        }

        private struct RxTxStatus
        {
            public RxTx sock;
            public bool is_connected;
            public int packets_tx_count;
            public int packets_rx_count;
            public int packets_lost_count;
        }

        public enum FileTransmitState : byte
        {
            WAIT,
            INITIATE_FILE_TRANSFER,
            FILE_TRANSFER,
            REQUEST_LOST_FRAGMENTS,
            TRANSMIT_LOST_FRAGMENTS,
            SAVE_TO_FILE,
            END
        }

        private struct TransmitStatus
        {
            public bool is_in_loop;
            public int attempt_number;
            public string fnm_full;
            public string fnm_brief;
            public byte[] data;
            public FileTransmitState current_state;
            public FileTransmitState next_state;
            public Thread transmit_thread;
            public ManualResetEvent enable_event;
            public object state_changing;
            public List<Packet> packet_array;
            public int current_packet;
            public int[] lost_packets;
        }
    }
}
