using System;
using System.Linq;
using System.Windows.Forms;
using QuavaLix.ExtensionComponents;
using Xunit;
using static QuavaLix.PrintClient.Tests.ProgramFixture;

namespace QuavaLix.PrintClient.Tests
{
    /// <summary>
    /// Exit ends the program: test.sh runs this test in a process of its own.
    /// </summary>
    [Collection("Program")]
    public class TrayMenuTests
    {
        private readonly ProgramFixture program;

        public TrayMenuTests(ProgramFixture program)
        {
            this.program = program;
        }

        [Fact, Trait("Ends", "Program")]
        public void Tray_menu_shows_about_checks_for_updates_and_exits()
        {
            var menu = NotifyIconHelper.NotifyIconContextMenu;
            Assert.NotNull(Get<NotifyIcon>(typeof(NotifyIconHelper), "notifyIcon"));

            program.RunForm.BeginInvoke(new Action(() => menu.MenuItems[0].PerformClick()));
            var about = WaitFor(() => program.Ui(() => Application.OpenForms.OfType<AboutForm>().FirstOrDefault(form => form.Visible)));
            Assert.Equal("Version " + typeof(RunForm).Assembly.GetName().Version, program.Ui(() => Get<Label>(about, "versionLabel").Text));
            Assert.NotNull(program.Ui(() => Get<PictureBox>(about, "logoPictureBox").Image));
            program.Ui(() => Get<Button>(about, "okButton").PerformClick());
            WaitFor(() => about.IsDisposed);

            Assert.Equal("A new version 1.0.1.0 is available. Update now?", program.AnswerMessageBox(DialogResult.No, () => menu.MenuItems[1].PerformClick()));

            program.RunForm.BeginInvoke(new Action(() => menu.MenuItems[2].PerformClick()));
            Assert.True(program.ProgramThread.Join(10000));
            Assert.Null(Get<NotifyIcon>(typeof(NotifyIconHelper), "notifyIcon"));
        }
    }
}
