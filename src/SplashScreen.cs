using System;
using System.Drawing;
using System.Windows.Forms;

namespace Client
{
    public partial class SplashScreen : Form
    {

        private System.ComponentModel.IContainer components = null;
        private Timer timer1;
        private bool _is_timed = false;
        private bool _is_click_close = false;

        static void RunSplashStartupStep()
        {
            Startup.Bootstrap.Initialize();
        }

        static void SetTimerEnabled(object timer, bool value)
        {
            ((System.Windows.Forms.Timer)timer).Enabled = value;
        }

        static void SetTimerInterval(object timer, int value)
        {
            ((System.Windows.Forms.Timer)timer).Interval = value;
        }

        static void AddTimerTickHandler(object timer, object handler)
        {
            ((System.Windows.Forms.Timer)timer).Tick += (System.EventHandler)handler;
        }

        static void AddClickHandler(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Click += (System.EventHandler)handler;
        }

        static object GetSplashImage()
        {
            return Client.Properties.Resources.SplashImage;
        }

        static void ApplyBitmapRegion(object control, object bitmap)
        {
            BitmapRegion.CreateControlRegion((System.Windows.Forms.Control)control, (System.Drawing.Bitmap)bitmap);
        }

        static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        static void SuspendControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).SuspendLayout();
        }

        static void SetControlBox(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).ControlBox = value;
        }

        static void SetShowInTaskbar(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).ShowInTaskbar = value;
        }

        static void SetAutoScaleDimensions(object container, System.Drawing.SizeF value)
        {
            ((System.Windows.Forms.ContainerControl)container).AutoScaleDimensions = value;
        }

        static void SetAutoScaleMode(object container, System.Windows.Forms.AutoScaleMode value)
        {
            ((System.Windows.Forms.ContainerControl)container).AutoScaleMode = value;
        }

        static void SetAutoScroll(object control, bool value)
        {
            ((System.Windows.Forms.ScrollableControl)control).AutoScroll = value;
        }

        static System.Drawing.Color GetLightBlueColor()
        {
            return System.Drawing.Color.LightBlue;
        }

        static void SetBackColor(object control, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)control).BackColor = value;
        }

        static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)form).ClientSize = value;
        }

        static void SetFormBorderStyle(object form, System.Windows.Forms.FormBorderStyle value)
        {
            ((System.Windows.Forms.Form)form).FormBorderStyle = value;
        }

        static void SetControlName(object control, object name)
        {
            ((System.Windows.Forms.Control)control).Name = (string)name;
        }

        static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        static void CloseForm(object form)
        {
            ((System.Windows.Forms.Form)form).Close();
        }

        static void CompleteSplashSetup(object form)
        {
            SplashScreen splash = (SplashScreen)form;
            splash.InitializeComponent();
            ApplyBitmapRegion(splash, GetSplashImage());
            splash.components = new System.ComponentModel.Container();
            splash.timer1 = new Timer(splash.components);
            SetTimerInterval(splash.timer1, 3000);
            AddTimerTickHandler(splash.timer1, new EventHandler(splash.timer1_Tick));
            SetTimerEnabled(splash.timer1, splash._is_timed);
            if (splash._is_click_close)
            {
                AddClickHandler(splash, new EventHandler(splash.SplashScreen_Click));
            }
        }

        public SplashScreen(bool is_timed, bool is_click_close)
        {
            RunSplashStartupStep();
            _is_timed = is_timed;
            _is_click_close = is_click_close;
            CompleteSplashSetup(this);
        }

        private SplashScreen()
        {
            RunSplashStartupStep();
            _is_timed = true;
            CompleteSplashSetup(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                DisposeObject(components);
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendControlLayout(this);
            SetControlBox(this, false);
            SetShowInTaskbar(this, false);
            SetAutoScaleDimensions(this, new System.Drawing.SizeF(96f, 96f));
            SetAutoScaleMode(this, System.Windows.Forms.AutoScaleMode.Dpi);
            SetAutoScroll(this, true);
            SetBackColor(this, GetLightBlueColor());
            SetClientSize(this, new System.Drawing.Size(320, 240));
            SetFormBorderStyle(this, System.Windows.Forms.FormBorderStyle.None);
            SetControlName(this, Localization.Strings.Get(1262));
            SetControlText(this, Localization.Strings.Get(1286));
            ResumeControlLayout(this, false);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            CloseForm(this);
        }

        private void SplashScreen_Click(object sender, EventArgs e)
        {
            CloseForm(this);
        }
    }
}
