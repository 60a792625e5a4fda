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

        static void SetLocalizedText(object control, object text) {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        static void DisposeComponents(object components) {
            ((System.IDisposable)components).Dispose();
        }

        static System.Type GetTypeOf(System.RuntimeTypeHandle handle) {
            return System.Type.GetTypeFromHandle(handle);
        }

        static void BeginInitControl(object control) {
            ((System.ComponentModel.ISupportInitialize)control).BeginInit();
        }

        static void SuspendControlLayout(object control) {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        static void ApplyResourcesTo(object resources, object component, object name) {
            ((System.ComponentModel.ComponentResourceManager)resources).ApplyResources(component, (string)name);
        }

        static void SetTabStop(object pictureBox, bool value) {
            ((System.Windows.Forms.PictureBox)pictureBox).TabStop = value;
        }

        static System.Drawing.Color GetBlueColor() {
            return System.Drawing.Color.Blue;
        }

        static void SetForeColor(object control, System.Drawing.Color value) {
            ((System.Windows.Forms.Control)control).ForeColor = value;
        }

        static void SetDialogResult(object button, System.Windows.Forms.DialogResult value) {
            ((System.Windows.Forms.Button)button).DialogResult = value;
        }

        static void SetUseVisualStyleBackColor(object button, bool value) {
            ((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value;
        }

        static void SetAutoScaleMode(object container, System.Windows.Forms.AutoScaleMode value) {
            ((System.Windows.Forms.ContainerControl)container).AutoScaleMode = value;
        }

        static object GetControls(object control) {
            return ((System.Windows.Forms.Control)control).Controls;
        }

        static void AddControl(object controls, object control) {
            ((System.Windows.Forms.Control.ControlCollection)controls).Add((System.Windows.Forms.Control)control);
        }

        static void SetFormBorderStyle(object form, System.Windows.Forms.FormBorderStyle value) {
            ((System.Windows.Forms.Form)form).FormBorderStyle = value;
        }

        static void SetMaximizeBox(object form, bool value) {
            ((System.Windows.Forms.Form)form).MaximizeBox = value;
        }

        static void SetMinimizeBox(object form, bool value) {
            ((System.Windows.Forms.Form)form).MinimizeBox = value;
        }

        static void SetControlName(object control, object name) {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        static void SetShowIcon(object form, bool value) {
            ((System.Windows.Forms.Form)form).ShowIcon = value;
        }

        static void SetShowInTaskbar(object form, bool value) {
            ((System.Windows.Forms.Form)form).ShowInTaskbar = value;
        }

        static void EndInitControl(object control) {
            ((System.ComponentModel.ISupportInitialize)control).EndInit();
        }

        static void ResumeControlLayout(object control, bool performLayout) {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        static void PerformControlLayout(object control) {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        static void PrepareAboutForm(object form) {
            ((FormAbout)form).components = new System.ComponentModel.Container();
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
            SetControlName(pboxLogo, Localization.Strings.Get(1526));
            SetTabStop(pboxLogo, false);
            ApplyResourcesTo(resources, lProgramName, Localization.Strings.Get(1546));
            SetForeColor(lProgramName, GetBlueColor());
            SetControlName(lProgramName, Localization.Strings.Get(1574));
            ApplyResourcesTo(resources, label1, Localization.Strings.Get(1602));
            SetControlName(label1, Localization.Strings.Get(1618));
            SetDialogResult(btOk, System.Windows.Forms.DialogResult.OK);
            ApplyResourcesTo(resources, btOk, Localization.Strings.Get(1634));
            SetControlName(btOk, Localization.Strings.Get(1646));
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
