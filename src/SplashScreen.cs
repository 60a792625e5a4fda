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

        static void SetTimerEnabled(object e, bool n)
        {
            ((System.Windows.Forms.Timer)e).Enabled = n;
        }

        static void SetTimerInterval(object e, int n)
        {
            ((System.Windows.Forms.Timer)e).Interval = n;
        }

        static void AddTimerTickHandler(object e, object n)
        {
            ((System.Windows.Forms.Timer)e).Tick += (System.EventHandler)n;
        }

        static void AddClickHandler(object e, object n)
        {
            ((System.Windows.Forms.Control)e).Click += (System.EventHandler)n;
        }

        static object GetSplashImage()
        {
            return Client.Properties.Resources.ResourceBitmap;
        }

        static void ApplyBitmapRegion(object e, object n)
        {
            BitmapRegion.CreateControlRegion((System.Windows.Forms.Control)e, (System.Drawing.Bitmap)n);
        }

        static void DisposeObject(object e)
        {
            ((System.IDisposable)e).Dispose();
        }

        static void SuspendControlLayout(object e)
        {
            ((System.Windows.Forms.Control)e).SuspendLayout();
        }

        static void SetControlBox(object e, bool n)
        {
            ((System.Windows.Forms.Form)e).ControlBox = n;
        }

        static void SetShowInTaskbar(object e, bool n)
        {
            ((System.Windows.Forms.Form)e).ShowInTaskbar = n;
        }

        static void SetAutoScaleDimensions(object e, System.Drawing.SizeF n)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleDimensions = n;
        }

        static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode n)
        {
            ((System.Windows.Forms.ContainerControl)e).AutoScaleMode = n;
        }

        static void SetAutoScroll(object e, bool n)
        {
            ((System.Windows.Forms.ScrollableControl)e).AutoScroll = n;
        }

        static System.Drawing.Color GetLightBlueColor()
        {
            return System.Drawing.Color.LightBlue;
        }

        static void SetBackColor(object e, System.Drawing.Color n)
        {
            ((System.Windows.Forms.Control)e).BackColor = n;
        }

        static void SetClientSize(object e, System.Drawing.Size n)
        {
            ((System.Windows.Forms.Form)e).ClientSize = n;
        }

        static void SetFormBorderStyle(object e, System.Windows.Forms.FormBorderStyle n)
        {
            ((System.Windows.Forms.Form)e).FormBorderStyle = n;
        }

        static void SetControlName(object e, object n)
        {
            ((System.Windows.Forms.Control)e).Name = (string)n;
        }

        static void SetControlText(object e, object n)
        {
            ((System.Windows.Forms.Control)e).Text = (string)n;
        }

        static void ResumeControlLayout(object e, bool n)
        {
            ((System.Windows.Forms.Control)e).ResumeLayout(n);
        }

        static void CloseForm(object e)
        {
            ((System.Windows.Forms.Form)e).Close();
        }

        static void CompleteSplashSetup(object e)
        {
            SplashScreen splash = (SplashScreen)e;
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
