/*
 * Keeps a process-wide copy of the client's settings and lets the user edit it in a modal dialog.
 * The static constructor loads two identical copies from the saved application settings. The form
 * shows the current copy in numeric fields. On OK it validates the fields, moves the old values
 * into parms_pre, stores the new set, and saves it. Invalid input keeps the dialog open.
 */
namespace Client
{
  using System;
  using System.Windows.Forms;

  public class FormSettings : Form
  {
    /// <summary>
    /// This is a value type, so each assignment between parms, parms_pre and locals copies the
    /// whole set.
    /// </summary>
    public struct Parms
    {
      public int delay_preamble;
      public int size_packet;
      public int attempts_number;
      public bool splash_on_start;
      public int cai_network;
      public int rx_port;
    }

    public static Parms parms_pre;
    public static Parms parms;

    /// <summary>
    /// Both copies start equal. size_packet is fixed at 450 and is never read from or written to
    /// the saved settings.
    /// </summary>
    static FormSettings()
    {
      parms_pre = new Parms();
      parms_pre.delay_preamble = Client.Properties.Settings.Default.preamble_delay;
      parms_pre.size_packet = 450;
      parms_pre.attempts_number = Client.Properties.Settings.Default.max_attempts_number;
      parms_pre.splash_on_start = Client.Properties.Settings.Default.splash_on_start;
      parms_pre.cai_network = Client.Properties.Settings.Default.cai_network;
      parms_pre.rx_port = Client.Properties.Settings.Default.rx_port;

      parms = new Parms();
      parms.delay_preamble = Client.Properties.Settings.Default.preamble_delay;
      parms.size_packet = 450;
      parms.attempts_number = Client.Properties.Settings.Default.max_attempts_number;
      parms.splash_on_start = Client.Properties.Settings.Default.splash_on_start;
      parms.cai_network = Client.Properties.Settings.Default.cai_network;
      parms.rx_port = Client.Properties.Settings.Default.rx_port;
    }

    public FormSettings()
    {
      InitializeComponent();
      // NumericUpDown throws if Value falls outside Minimum/Maximum, so saved values must fit the
      // designer ranges. For example, rx_port must be 1..65535 and cai_network 1..254.
      nudRxPort.Value = parms.rx_port;
      nudPreambleDelay.Value = parms.delay_preamble;
      nudAttemptsNumber.Value = parms.attempts_number;
      nudCaiNetwork.Value = parms.cai_network;

      // This runs after InitializeComponent, so these strings replace the designer's label texts.
      localize_controls_ru();
    }

    private void localize_controls_en()
    {
      this.Text = "Settings";
      this.lPreambleDelay.Text = "Preamble delay (ms):";
      this.lAttemptsNumber.Text = "Attempts number:";
      this.lCaiNetwork.Text = "Network:";
      this.lRxPort.Text = "UDP Rx port:";
      this.buttonCancel.Text = "Cancel";
    }

    private void localize_controls_ru()
    {
      this.Text = "Параметры";
      this.lPreambleDelay.Text = "Задержка преамбулы (мс)";
      this.lAttemptsNumber.Text = "Кол-во попыток пакетов";
      this.lCaiNetwork.Text = "Сеть";
      this.lRxPort.Text = "UDP Rx порт";
      this.buttonCancel.Text = "Отмена";
    }

    private void buttonOK_Click(object sender, EventArgs e)
    {
      try
      {
        // This runs before validation, so parms_pre receives the prior values even when the input
        // is then rejected.
        parms_pre = parms;
        // A new struct starts zeroed, so any field not assigned below, such as size_packet, stays
        // 0.
        Parms parms_new = new Parms();
        parms_new.rx_port = (int)nudRxPort.Value;
        parms_new.splash_on_start = parms.splash_on_start;
        parms_new.cai_network = (int)nudCaiNetwork.Value;
        // The bounds are 1..255. A network of 0 throws and jumps to the catch.
        if (parms_new.cai_network < 1 || parms_new.cai_network > 255)
          throw new Exception();
        parms_new.attempts_number = (int)nudAttemptsNumber.Value;
        if (parms_new.attempts_number < 1)
          throw new Exception();
        parms_new.delay_preamble = (int)nudPreambleDelay.Value;
        if (parms_new.delay_preamble < 0)
          throw new Exception();

        // parms changes only after every check has passed.
        parms = parms_new;

        Client.Properties.Settings.Default.preamble_delay = parms.delay_preamble;
        Client.Properties.Settings.Default.max_attempts_number = parms.attempts_number;
        Client.Properties.Settings.Default.splash_on_start = parms.splash_on_start;
        Client.Properties.Settings.Default.cai_network = parms.cai_network;
        Client.Properties.Settings.Default.rx_port = parms.rx_port;
        // The saved values are what the static constructor reads on the next start.
        Client.Properties.Settings.Default.Save();

        this.Close();
      }
      catch
      {
        MessageBox.Show(this, "Not correct settings", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        // buttonOK has DialogResult.OK, which would close a modal dialog after this click.
        // Resetting it to None keeps the form open for correction.
        this.DialogResult = DialogResult.None;
      }
    }

    private void buttonCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.lRxPort = new System.Windows.Forms.Label();
      this.nudPreambleDelay = new System.Windows.Forms.NumericUpDown();
      this.lPreambleDelay = new System.Windows.Forms.Label();
      this.nudAttemptsNumber = new System.Windows.Forms.NumericUpDown();
      this.lAttemptsNumber = new System.Windows.Forms.Label();
      this.nudCaiNetwork = new System.Windows.Forms.NumericUpDown();
      this.lCaiNetwork = new System.Windows.Forms.Label();
      this.nudRxPort = new System.Windows.Forms.NumericUpDown();
      this.buttonOK = new System.Windows.Forms.Button();
      this.buttonCancel = new System.Windows.Forms.Button();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPreambleDelay)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAttemptsNumber)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCaiNetwork)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRxPort)).BeginInit();
      this.SuspendLayout();
      this.groupBox1.Controls.Add(this.lRxPort);
      this.groupBox1.Controls.Add(this.nudPreambleDelay);
      this.groupBox1.Controls.Add(this.lPreambleDelay);
      this.groupBox1.Controls.Add(this.nudAttemptsNumber);
      this.groupBox1.Controls.Add(this.lAttemptsNumber);
      this.groupBox1.Controls.Add(this.nudCaiNetwork);
      this.groupBox1.Controls.Add(this.lCaiNetwork);
      this.groupBox1.Controls.Add(this.nudRxPort);
      this.groupBox1.Location = new System.Drawing.Point(12, 12);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(268, 121);
      this.groupBox1.TabIndex = 0;
      this.groupBox1.TabStop = false;
      this.lRxPort.AutoSize = true;
      this.lRxPort.Location = new System.Drawing.Point(7, 94);
      this.lRxPort.Name = "lRxPort";
      this.lRxPort.Size = new System.Drawing.Size(94, 13);
      this.lRxPort.TabIndex = 16;
      this.lRxPort.Text = "UDP Rx sock port:";
      this.nudPreambleDelay.Location = new System.Drawing.Point(128, 14);
      this.nudPreambleDelay.Maximum = new decimal(new int[] {
      65535,
      0,
      0,
      0});
      this.nudPreambleDelay.Name = "nudPreambleDelay";
      this.nudPreambleDelay.Size = new System.Drawing.Size(134, 20);
      this.nudPreambleDelay.TabIndex = 13;
      this.nudPreambleDelay.Value = new decimal(new int[] {
      60,
      0,
      0,
      0});
      this.lPreambleDelay.AutoSize = true;
      this.lPreambleDelay.Location = new System.Drawing.Point(7, 16);
      this.lPreambleDelay.Name = "lPreambleDelay";
      this.lPreambleDelay.Size = new System.Drawing.Size(90, 13);
      this.lPreambleDelay.TabIndex = 1;
      this.lPreambleDelay.Text = "Preamble delay (ms):";
      this.nudAttemptsNumber.Location = new System.Drawing.Point(128, 40);
      this.nudAttemptsNumber.Maximum = new decimal(new int[] {
      1024,
      0,
      0,
      0});
      this.nudAttemptsNumber.Minimum = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.nudAttemptsNumber.Name = "nudAttemptsNumber";
      this.nudAttemptsNumber.Size = new System.Drawing.Size(134, 20);
      this.nudAttemptsNumber.TabIndex = 14;
      this.nudAttemptsNumber.Value = new decimal(new int[] {
      10,
      0,
      0,
      0});
      this.lAttemptsNumber.AutoSize = true;
      this.lAttemptsNumber.Location = new System.Drawing.Point(7, 42);
      this.lAttemptsNumber.Name = "lAttemptsNumber";
      this.lAttemptsNumber.Size = new System.Drawing.Size(115, 13);
      this.lAttemptsNumber.TabIndex = 8;
      this.lAttemptsNumber.Text = "Max attempts number:";
      this.nudCaiNetwork.Location = new System.Drawing.Point(128, 66);
      this.nudCaiNetwork.Maximum = new decimal(new int[] {
      254,
      0,
      0,
      0});
      this.nudCaiNetwork.Minimum = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.nudCaiNetwork.Name = "nudCaiNetwork";
      this.nudCaiNetwork.Size = new System.Drawing.Size(134, 20);
      this.nudCaiNetwork.TabIndex = 15;
      this.nudCaiNetwork.Value = new decimal(new int[] {
      12,
      0,
      0,
      0});
      this.lCaiNetwork.AutoSize = true;
      this.lCaiNetwork.Location = new System.Drawing.Point(7, 68);
      this.lCaiNetwork.Name = "lCaiNetwork";
      this.lCaiNetwork.Size = new System.Drawing.Size(53, 13);
      this.lCaiNetwork.TabIndex = 11;
      this.lCaiNetwork.Text = "Network:";
      this.nudRxPort.Location = new System.Drawing.Point(128, 92);
      this.nudRxPort.Maximum = new decimal(new int[] {
      65535,
      0,
      0,
      0});
      this.nudRxPort.Minimum = new decimal(new int[] {
      1,
      0,
      0,
      0});
      this.nudRxPort.Name = "nudRxPort";
      this.nudRxPort.Size = new System.Drawing.Size(134, 20);
      this.nudRxPort.TabIndex = 17;
      this.nudRxPort.Value = new decimal(new int[] {
      5001,
      0,
      0,
      0});
      this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.buttonOK.Location = new System.Drawing.Point(124, 139);
      this.buttonOK.Name = "buttonOK";
      this.buttonOK.Size = new System.Drawing.Size(75, 23);
      this.buttonOK.TabIndex = 1;
      this.buttonOK.Text = "OK";
      this.buttonOK.UseVisualStyleBackColor = true;
      this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
      this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.buttonCancel.Location = new System.Drawing.Point(205, 139);
      this.buttonCancel.Name = "buttonCancel";
      this.buttonCancel.Size = new System.Drawing.Size(75, 23);
      this.buttonCancel.TabIndex = 2;
      this.buttonCancel.Text = "Настройки";
      this.buttonCancel.UseVisualStyleBackColor = true;
      this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(292, 172);
      this.Controls.Add(this.buttonCancel);
      this.Controls.Add(this.buttonOK);
      this.Controls.Add(this.groupBox1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormSettings";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Settings";
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.nudPreambleDelay)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudAttemptsNumber)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudCaiNetwork)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudRxPort)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label lPreambleDelay;
    private System.Windows.Forms.Button buttonOK;
    private System.Windows.Forms.Button buttonCancel;
    private System.Windows.Forms.Label lAttemptsNumber;
    private System.Windows.Forms.Label lCaiNetwork;
    private System.Windows.Forms.NumericUpDown nudPreambleDelay;
    private System.Windows.Forms.NumericUpDown nudAttemptsNumber;
    private System.Windows.Forms.NumericUpDown nudCaiNetwork;
    private System.Windows.Forms.NumericUpDown nudRxPort;
    private System.Windows.Forms.Label lRxPort;
  }
}
