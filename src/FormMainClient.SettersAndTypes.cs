using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Drawing;
using UdpDT;

namespace Client
{
    public partial class FormMainClient : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGroupBoxTabStop(object groupBox, bool value)
        {
            ((GroupBox)groupBox).TabStop = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((Control)control).AutoSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((ButtonBase)button).UseVisualStyleBackColor = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClickHandler(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object container, SizeF value)
        {
            ((ContainerControl)container).AutoScaleDimensions = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object container, AutoScaleMode value)
        {
            ((ContainerControl)container).AutoScaleMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, Size value)
        {
            ((Form)form).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(object form, FormBorderStyle value)
        {
            ((Form)form).FormBorderStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIcon(object form, object icon)
        {
            ((Form)form).Icon = (Icon)icon;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMainMenuStrip(object form, object menuStrip)
        {
            ((Form)form).MainMenuStrip = (MenuStrip)menuStrip;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximizeBox(object form, bool value)
        {
            ((Form)form).MaximizeBox = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object control, Size value)
        {
            ((Control)control).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, Size value)
        {
            ((Control)control).MinimumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStartPosition(object form, FormStartPosition value)
        {
            ((Form)form).StartPosition = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormClosingHandler(object form, object handler)
        {
            ((Form)form).FormClosing += (FormClosingEventHandler)handler;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutAfterUpdate(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RunPerformLayout(object control)
        {
            ((Control)control).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutOnce(object control, bool performLayout)
        {
            ((Control)control).ResumeLayout(performLayout);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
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
