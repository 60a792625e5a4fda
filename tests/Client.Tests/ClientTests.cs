using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Client.Tests
{
    public class ClientTests
    {
        [Fact]
        public void Start_ShowsTheShapedSplashOverTheMainWindowUntilItsTimerCloses()
        {
            FormMainClient form = Ui.OpenMain(splash: true);
            try
            {
                SplashScreen splash = Application.OpenForms.OfType<SplashScreen>().Single();
                Assert.Same(form, splash.Owner);
                Assert.NotNull(splash.Region);
                Assert.NotNull(splash.BackgroundImage);
                Assert.True(Ui.Until(() => splash.IsDisposed, 5000));
                Assert.True(form.Visible);
                Assert.True(Ui.Find<Button>(form, "btStartServer").Enabled);
                Assert.False(Ui.Find<Button>(form, "btStopServer").Enabled);
            }
            finally
            {
                Ui.CloseMain(form);
            }
        }

        [Fact]
        public void About_ShowsTheProgramNameAndLogoUntilOk()
        {
            FormMainClient form = Ui.OpenMain();
            try
            {
                string name = null, title = null;
                bool logo = false;
                Ui.Answer(dialog => dialog is FormAbout, about =>
                {
                    name = Ui.Find<Label>(about, "lProgramName").Text;
                    title = about.Text;
                    logo = Ui.Find<PictureBox>(about, "pboxLogo").Image != null;
                    Ui.Click(about, "OK");
                }, () => Ui.Item(form, "aboutToolStripMenuItem").PerformClick());

                Assert.Equal("SmartPTT File Transfer Client", name);
                Assert.Equal("О программе", title);
                Assert.True(logo);
                Assert.Empty(Application.OpenForms.OfType<FormAbout>());
            }
            finally
            {
                Ui.CloseMain(form);
            }
        }

        [Fact]
        public void Settings_AValueChangedInTheDialogIsUsedAndKeptForTheNextRun()
        {
            FormMainClient form = Ui.OpenMain();
            try
            {
                Ui.Answer(dialog => dialog is FormSettings, settings =>
                {
                    Ui.Find<NumericUpDown>(settings, "nudAttemptsNumber").Value = 3;
                    Ui.Click(settings, "OK");
                }, () => Ui.Item(form, "tsButtonSettings").PerformClick());
                Assert.Equal(3, Ui.Field<int>(form, "_max_attempts_number"));
            }
            finally
            {
                Ui.CloseMain(form);
            }

            Properties.Settings.Default.Reload();
            FormMainClient next = Ui.OpenMain();
            try
            {
                Assert.Equal(3, Ui.Field<int>(next, "_max_attempts_number"));
            }
            finally
            {
                Ui.CloseMain(next);
                Properties.Settings.Default.Reset();
                FormSettings.parms.attempts_number = Properties.Settings.Default.max_attempts_number;
            }
        }

        [Fact]
        public void OpenFile_ShowsTheFileNameAndSize()
        {
            string path = Ui.TempFile(1000);
            FormMainClient form = Ui.OpenMain();
            try
            {
                Ui.OpenFile(form, path);

                Assert.Equal(Path.GetFileName(path), Ui.Find<Label>(form, "lFileNmData").Text);
                Assert.Equal("1000 B", Ui.Find<Label>(form, "lFileSizeData").Text);
                Assert.Equal(3, Ui.Find<ProgressBar>(form, "pbFileTransfer").Maximum);
                File.WriteAllBytes(path, new byte[0]);
            }
            finally
            {
                Ui.CloseMain(form);
                File.Delete(path);
            }
        }

        [Fact]
        public void Help_HandsTheHelpFileBesideTheProgramToTheViewer()
        {
            string seen = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string viewer = seen + ".sh";
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + seen + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            FormMainClient form = Ui.OpenMain();
            try
            {
                Ui.Item(form, "helpToolStripMenuItem1").PerformClick();

                Assert.True(Ui.Until(() => File.Exists(seen) && File.ReadAllText(seen).Length > 0, 5000));
                string help = File.ReadAllText(seen).Trim();
                Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(FormMainClient).Assembly.Location), "spttft.chm"), help);
                Assert.True(File.Exists(help));
            }
            finally
            {
                Ui.CloseMain(form);
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(viewer);
                File.Delete(seen);
            }
        }

        [Fact]
        public void Exit_AsksFirstAndCloses_OnlyOnOk()
        {
            FormMainClient form = Ui.OpenMain();
            try
            {
                string asked = null;
                Ui.Answer(Ui.IsMessageBox, box => { asked = Ui.MessageText(box); Ui.Click(box, "Cancel"); },
                          () => Ui.Item(form, "exitToolStripMenuItem").PerformClick());
                Assert.Equal("Завершить работу с программой?", asked);
                Assert.False(form.IsDisposed);

                Ui.Answer(Ui.IsMessageBox, box => Ui.Click(box, "OK"), () => Ui.Item(form, "exitToolStripMenuItem").PerformClick());
                Assert.True(form.IsDisposed);
                object tx_status = Ui.Field<object>(form, "_tx_status");
                Assert.True(((Thread)tx_status.GetType().GetField("transmit_thread").GetValue(tx_status)).Join(5000));
            }
            finally
            {
                Ui.CloseMain(form);
            }
        }

        [Fact]
        public void StartFileTransfer_AsksForAFileFirst_ThenForAConnection()
        {
            string path = Ui.TempFile(500);
            FormMainClient form = Ui.OpenMain();
            try
            {
                Assert.Equal("Файл не выбран или нулевой длины", Ui.Message(() => Ui.Item(form, "startToolStripMenuItem").PerformClick()));

                Ui.OpenFile(form, path);
                Assert.Equal("Соединение не установлено", Ui.Message(() => Ui.Item(form, "tsButtonGo").PerformClick()));
                Assert.False(Ui.Field<bool>(form, "_in_process"));
            }
            finally
            {
                Ui.CloseMain(form);
                File.Delete(path);
            }
        }
    }
}
