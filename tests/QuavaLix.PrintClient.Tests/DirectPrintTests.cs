using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using QuavaLix.ExtensionComponents;
using Xunit;
using static QuavaLix.PrintClient.Tests.ProgramFixture;

namespace QuavaLix.PrintClient.Tests
{
    /// <summary>
    /// Messages with "isPrint": true print without showing the preview.
    /// </summary>
    [Collection("Program")]
    public class DirectPrintTests
    {
        private readonly ProgramFixture program;

        public DirectPrintTests(ProgramFixture program)
        {
            this.program = program;
        }

        private int Printed(string value)
        {
            return program.LoggedCount("\"value\":\"" + value + "\"} -> {\"code\":200");
        }

        [Fact]
        public void One_document_prints_with_the_saved_printer_without_showing_the_form()
        {
            File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintSettings.ini"), new[] { "[SalesOrder]", "PrinterName=QuavaLix-Printer", "OffsetX=5", "OffsetY=8" });
            var before = Directory.GetFiles(program.PrintFolder);
            int printed = Printed("SO-001");

            var answers = program.Send(Sample("print"));

            WaitFor(() => { lock (answers) return answers.Contains("{\"flag\":true}"); });
            var file = Directory.GetFiles(program.PrintFolder).Except(before).Single();
            var lines = File.ReadAllLines(file);
            Assert.Contains("QuavaLix-Printer", Path.GetFileName(file));
            Assert.Equal("Printer: QuavaLix-Printer OffsetX: 5 OffsetY: 8", lines[0]);
            Assert.Contains("SO-001 | Blue widget | 4 | 12.50 | 50.00", lines);
            Assert.Contains("Goods once sold are not returned", lines);
            Assert.Equal(printed + 1, Printed("SO-001"));
            Assert.False(program.Ui(() => Application.OpenForms.OfType<PrintPreviewForm>().Any()));
        }

        [Fact]
        public void Several_documents_print_once_each_with_their_own_rows_and_only_the_last_answers()
        {
            var before = Directory.GetFiles(program.PrintFolder);
            int first = Printed("SO-001"), second = Printed("SO-002");

            var answers = program.Send(Sample("batch"));

            WaitFor(() => { lock (answers) return answers.Count > 0; });
            Thread.Sleep(500);
            Assert.Equal(new[] { "{\"flag\":true}" }, answers);
            var prints = Directory.GetFiles(program.PrintFolder).Except(before).Select(File.ReadAllText).ToList();
            Assert.Equal(2, prints.Count);
            var one = prints.Single(text => text.Contains("SO-001 |"));
            var two = prints.Single(text => text.Contains("SO-002 |"));
            Assert.Contains("SO-001 | Red gadget | 2 | 30.00 | 60.00", one);
            Assert.DoesNotContain("SO-001 |", two);
            Assert.Equal(new[] { first + 1, second + 1 }, new[] { Printed("SO-001"), Printed("SO-002") });
        }
    }
}
