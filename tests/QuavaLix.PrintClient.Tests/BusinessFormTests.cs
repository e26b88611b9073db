using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FormDesign;
using Newtonsoft.Json.Linq;
using QuavaLix.ExtensionComponents;
using Xunit;
using static QuavaLix.PrintClient.Tests.ProgramFixture;

namespace QuavaLix.PrintClient.Tests
{
    [Collection("Program")]
    public class BusinessFormTests
    {
        private readonly ProgramFixture program;

        public BusinessFormTests(ProgramFixture program)
        {
            this.program = program;
        }

        private MainFormDesign OpenForm()
        {
            var form = program.SendForNewForm<MainFormDesign>("mainFormDesign", Sample("form"), out _);
            WaitFor(() => program.Ui(() => form.Visible));
            return form;
        }

        [Fact]
        public void Method_0_opens_the_business_form_which_hides_on_close_until_the_next_one_replaces_it()
        {
            var first = OpenForm();
            Assert.Equal("SO", program.Ui(() => first.Text));
            Assert.Equal(2, program.Ui(() => first.Controls.OfType<DataGridView>().Single().RowCount));

            program.Ui(() => first.Close());
            Assert.False(program.Ui(() => first.Visible));
            Assert.False(first.IsDisposed);

            var second = OpenForm();
            Assert.True(first.IsDisposed);
            Assert.False(second.IsDisposed);
        }

        [Fact]
        public void A_newer_version_found_by_the_silent_check_is_offered_once_on_the_next_message()
        {
            VersionUpdateHelper.CheckUpdate(false);

            program.Send(new JObject { ["method"] = 2 });
            Assert.Equal("A new version 1.0.1.0 is available. Update now?", program.AnswerMessageBox(DialogResult.No));

            program.Send(new JObject { ["method"] = 2 });
            Thread.Sleep(1000);
            Assert.False(program.Ui(() => Application.OpenForms.Cast<Form>().Any(form => form.GetType().Name == "MessageBoxForm")));
        }
    }
}
