using System.ComponentModel;
using System.Windows.Forms;

namespace Client {
    public partial class FormAbout : Form {

        IContainer components = null;

        private PictureBox pboxLogo;
        private Label lProgramName;
        private Label label1;
        private Button btOk;

        static void RunFormStartupStep() {
            Startup.Bootstrap.Initialize();
        }

        static void SetLocalizedText(object e, object n) {
            ((System.Windows.Forms.Control)e).Text = (string)n;
        }

        static void DisposeComponents(object e) {
            ((System.IDisposable)e).Dispose();
        }

        static System.Type GetTypeOf(System.RuntimeTypeHandle e) {
            return System.Type.GetTypeFromHandle(e);
        }

        static void BeginInitControl(object e) {
            ((System.ComponentModel.ISupportInitialize)e).BeginInit();
        }

        static void SuspendControlLayout(object e) {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        static void ApplyResourcesTo(object e, object n, object o) {
            ((System.ComponentModel.ComponentResourceManager)e).ApplyResources(n, (string)o);
        }

        static void SetControlName2(object e, object n) {
            ((System.Windows.Forms.Control)e).Name = (string)n;
        }

        static void SetTabStop(object e, bool n) {
            ((System.Windows.Forms.PictureBox)e).TabStop = n;
        }

        static System.Drawing.Color GetBlueColor() {
            return System.Drawing.Color.Blue;
        }

        static void SetForeColor(object e, System.Drawing.Color n) {
            ((System.Windows.Forms.Control)e).ForeColor = n;
        }

        static void SetDialogResult(object e, System.Windows.Forms.DialogResult n) {
            ((System.Windows.Forms.Button)e).DialogResult = n;
        }

        static void SetUseVisualStyleBackColor(object e, bool n) {
            ((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = n;
        }

        static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode n) {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = n;
        }

        static object GetControls(object e) {
            return ((System.Windows.Forms.Control)e).Controls;
        }

        static void AddControl(object e, object n) {
            ((System.Windows.Forms.Control.ControlCollection)e).Add((System.Windows.Forms.Control)n);
        }

        static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle n) {
            ((System.Windows.Forms.Form)e).FormBorderStyle = n;
        }

        static void SetMaximizeBox(object e, bool n) {
            ((System.Windows.Forms.Form)e).MaximizeBox = n;
        }

        static void SetMinimizeBox(object e, bool n) {
            ((System.Windows.Forms.Form)e).MinimizeBox = n;
        }

        static void SetControlName(object e, object n) {
            ((System.Windows.Forms.Control)e).Name = (string)n;
        }

        static void SetShowIcon(object e, bool n) {
            ((System.Windows.Forms.Form)e).ShowIcon = n;
        }

        static void SetShowInTaskbar(object e, bool n) {
            ((System.Windows.Forms.Form)e).ShowInTaskbar = n;
        }

        static void EndInitControl(object e) {
            ((System.ComponentModel.ISupportInitialize)e).EndInit();
        }

        static void ResumeControlLayout(object e, bool n) {
            ((System.Windows.Forms.Control)e).ResumeLayout(n);
        }

        static void PerformControlLayout(object e) {
            ((System.Windows.Forms.Control)e).PerformLayout();
        }

        static void PrepareAboutForm(object e) {
            ((FormAbout)e).components = new System.ComponentModel.Container();
        }

        public FormAbout() {
            RunFormStartupStep();
            PrepareAboutForm(this);
            InitializeComponent();
            localize_controls_ru();
        }

        private void localize_controls_en() {
            SetLocalizedText(label1, Localization.Strings.Get(1310));
            SetLocalizedText(this, Localization.Strings.Get(1392));
        }

        private void localize_controls_ru() {
            SetLocalizedText(label1, Localization.Strings.Get(1406));
            SetLocalizedText(this, Localization.Strings.Get(1480));
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                DisposeComponents(components);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(GetTypeOf(typeof(FormAbout).TypeHandle));
            pboxLogo = new System.Windows.Forms.PictureBox();
            lProgramName = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btOk = new System.Windows.Forms.Button();
            BeginInitControl(pboxLogo);
            SuspendControlLayout(this);
            ApplyResourcesTo(resources, pboxLogo, Localization.Strings.Get(1506));
            SetControlName2(pboxLogo, Localization.Strings.Get(1526));
            SetTabStop(pboxLogo, false);
            ApplyResourcesTo(resources, lProgramName, Localization.Strings.Get(1546));
            SetForeColor(lProgramName, GetBlueColor());
            SetControlName2(lProgramName, Localization.Strings.Get(1574));
            ApplyResourcesTo(resources, label1, Localization.Strings.Get(1602));
            SetControlName2(label1, Localization.Strings.Get(1618));
            SetDialogResult(btOk, System.Windows.Forms.DialogResult.OK);
            ApplyResourcesTo(resources, btOk, Localization.Strings.Get(1634));
            SetControlName2(btOk, Localization.Strings.Get(1646));
            SetUseVisualStyleBackColor(btOk, true);
            ApplyResourcesTo(resources, this, Localization.Strings.Get(1658));
            SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Font);
            AddControl(GetControls(this), btOk);
            AddControl(GetControls(this), label1);
            AddControl(GetControls(this), lProgramName);
            AddControl(GetControls(this), pboxLogo);
            SetFormBorderStyle(this, System.Windows.Forms.FormBorderStyle.FixedSingle);
            SetMaximizeBox(this, false);
            SetMinimizeBox(this, false);
            SetControlName(this, Localization.Strings.Get(1672));
            SetShowIcon(this, false);
            SetShowInTaskbar(this, false);
            EndInitControl(pboxLogo);
            ResumeControlLayout(this, false);
            PerformControlLayout(this);
        }
    }
}
