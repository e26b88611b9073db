using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Axgregn6Lib;
using AxXtremeSuiteControls;
using Newtonsoft.Json.Linq;
using QuavaLix.ERP.Model.SystemParameter;
using QuavaLix.ExtensionComponents;
using Xunit;
using static QuavaLix.PrintClient.Tests.ProgramFixture;

namespace QuavaLix.PrintClient.Tests
{
    /// <summary>
    /// The print preview, opened by a message as the ERP page sends it, then used through its controls.
    /// </summary>
    [Collection("Program")]
    public class PreviewTests
    {
        private readonly ProgramFixture program;

        public PreviewTests(ProgramFixture program)
        {
            this.program = program;
        }

        private PrintPreviewForm OpenPreview(JObject message)
        {
            List<string> answers;
            return OpenPreview(message, out answers);
        }

        private PrintPreviewForm OpenPreview(JObject message, out List<string> answers)
        {
            var form = program.SendForNewForm<PrintPreviewForm>("printPreviewForm", message, out answers);
            WaitFor(() => program.Ui(() => form.Visible && Get<DataGridView>(form, "TemplateGrid").RowCount > 0));
            return form;
        }

        private string[] PageLines(PrintPreviewForm form)
        {
            return program.Ui(() =>
            {
                var viewer = Get<AxGRPrintViewer>(form, "PrintViewer");
                return Get<List<string>>(viewer, "pages")[viewer.CurPageNo - 1].Split('\n').Select(line => line.TrimEnd('\r')).ToArray();
            });
        }

        private void Click(PrintPreviewForm form, string button)
        {
            program.Ui(() => Get<AxPushButton>(form, button).PerformClick());
        }

        private void Pick(PrintPreviewForm form, string comboBox, int index)
        {
            program.Ui(() =>
            {
                var combo = Get<AxComboBox>(form, comboBox);
                combo.SelectedIndex = index;
                Call(combo, "OnSelectionChangeCommitted", EventArgs.Empty);
            });
        }

        private string[] TemplateNames(PrintPreviewForm form)
        {
            return program.Ui(() => Get<DataGridView>(form, "TemplateGrid").Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value).ToArray());
        }

        private void SelectTemplate(PrintPreviewForm form, int index)
        {
            program.Ui(() =>
            {
                var grid = Get<DataGridView>(form, "TemplateGrid");
                grid.CurrentCell = grid.Rows[index].Cells[0];
            });
        }

        private string PageInfo(PrintPreviewForm form)
        {
            return program.Ui(() => Get<AxFlatEdit>(form, "PageInfoEdit").Text);
        }

        [Fact]
        public void Preview_lists_the_templates_and_shows_the_first_filled_from_the_message_and_the_server()
        {
            int companyCalls = program.LoggedCount("/api/print/companyInfo");
            var form = OpenPreview(Sample("preview"));

            Assert.Equal(new[] { "Sales order", "Delivery note" }, TemplateNames(form));
            Assert.Equal(companyCalls + 1, program.LoggedCount("/api/print/companyInfo"));
            var page = PageLines(form);
            Assert.Contains("QuavaLix Trading Co., Ltd. 2026-12-01", page);
            Assert.Contains("12 Harbour Road, Northport Tel +1 555 0100 Fax +1 555 0101", page);
            Assert.Contains("Thank you for your order", page);
            Assert.Contains("Printed by Ann", page);
            Assert.Contains("[Logo: logo.png]", page);
            Assert.Contains("SO-001 | Blue widget | 4 | 12.50 | 50.00", page);
            Assert.Equal("1/2", PageInfo(form));
        }

        [Fact]
        public void Picking_another_template_in_the_list_shows_it()
        {
            var form = OpenPreview(Sample("preview"));

            SelectTemplate(form, 1);

            var page = PageLines(form);
            Assert.Contains("QuavaLix delivery note 2026-12-01", page);
            Assert.Contains("SO-001 | Blue widget | 4", page);
        }

        [Fact]
        public void Zoom_buttons_scale_list_and_page_buttons_move_the_view()
        {
            var form = OpenPreview(Sample("preview"));
            var viewer = Get<AxGRPrintViewer>(form, "PrintViewer");
            Func<int> zoom = () => program.Ui(() => viewer.ZoomPercent);

            Click(form, "ZoomInButton");
            Assert.Equal(150, zoom());
            Assert.Equal("150%", program.Ui(() => Get<AxComboBox>(form, "ScaleComboBox").Text));
            Click(form, "ZoomOutButton");
            Click(form, "ZoomOutButton");
            Assert.Equal(90, zoom());
            Pick(form, "ScaleComboBox", 0);
            Assert.Equal(25, zoom());
            Pick(form, "ScaleComboBox", 6);
            Assert.Equal(program.Ui(() => viewer.ClientSize.Width) * 100 / AxGRPrintViewer.PageWidth, zoom());
            Click(form, "ActualSizeButton");
            Assert.Equal(100, zoom());

            Click(form, "NextPageButton");
            Assert.Equal("2/2", PageInfo(form));
            Assert.Contains("SO-001 | Steel bolt M8 | 100 | 0.25 | 25.00", PageLines(form));
            Click(form, "PreviousPageButton");
            Assert.Equal("1/2", PageInfo(form));
        }

        [Fact]
        public void Print_button_prints_counts_the_print_on_the_server_and_answers_the_page()
        {
            List<string> answers;
            var form = OpenPreview(Sample("preview"), out answers);
            int printed = program.LoggedCount("\"value\":\"SO-001\"} -> {\"code\":200");
            var before = Directory.GetFiles(program.PrintFolder);

            Click(form, "PrintButton");

            WaitFor(() => { lock (answers) return answers.Contains("{\"flag\":true}"); });
            Assert.Equal(printed + 1, program.LoggedCount("\"value\":\"SO-001\"} -> {\"code\":200"));
            var file = WaitFor(() => Directory.GetFiles(program.PrintFolder).Except(before).SingleOrDefault());
            var lines = File.ReadAllLines(file);
            Assert.Contains("SO-001 | Blue widget | 4 | 12.50 | 50.00", lines);
            Assert.Contains("SO-001 | Steel bolt M8 | 100 | 0.25 | 25.00", lines);
        }

        [Fact]
        public void Export_menu_names_the_file_from_the_placeholders_else_from_the_type_or_description_and_the_value()
        {
            var form = OpenPreview(Sample("preview"));
            var menu = Get<ContextMenu>(form, "ExportContextMenu");
            var files = new[] { "SO-001-Blue widget.xls", "SalesOrder_SO-001.pdf", "Invoice_SO-001.png" };
            try
            {
                program.Ui(() => menu.MenuItems[0].PerformClick());
                form.ReportExportName = string.Empty;
                program.Ui(() => menu.MenuItems[1].PerformClick());
                form.ReportType = "Invoice";
                program.Ui(() => menu.MenuItems[2].PerformClick());

                Assert.Equal("Export: gretXLS", File.ReadLines(files[0]).First());
                Assert.Contains("SO-001 | Blue widget | 4 | 12.50 | 50.00", File.ReadAllLines(files[0]));
                Assert.Equal("Export: gretPDF", File.ReadLines(files[1]).First());
                Assert.Equal("Export: gretIMG", File.ReadLines(files[2]).First());
            }
            finally
            {
                Array.ForEach(files, File.Delete);
            }
        }

        [Fact]
        public void Print_settings_take_digit_offsets_and_a_printer_are_saved_per_report_and_read_back()
        {
            var form = OpenPreview(Sample("preview"));
            var panel = Get<GroupBox>(form, "OptionsGroup");
            Func<bool> panelShown = () => program.Ui(() => panel.Visible);

            Click(form, "PrintSettingsButton");
            Assert.True(panelShown());
            Assert.Equal(new[] { true, false }, program.Ui(() => "a7".Select(key =>
            {
                var press = new KeyPressEventArgs(key);
                Call(Get<TextBox>(form, "OffsetXTextBox"), "OnKeyPress", press);
                return press.Handled;
            }).ToArray()));
            program.Ui(() =>
            {
                Get<TextBox>(form, "OffsetXTextBox").Text = "7";
                Get<TextBox>(form, "OffsetYTextBox").Text = "3";
            });
            Pick(form, "PrinterComboBox", program.Ui(() => Get<AxComboBox>(form, "PrinterComboBox").Items.IndexOf("QuavaLix-Printer")));
            Click(form, "SaveButton");

            Assert.False(panelShown());
            Assert.Equal("QuavaLix-Printer", program.Ui(() => Get<gregn6Lib.GridppReport>(form, "Report").Printer.PrinterName));
            var ini = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrintSettings.ini"));
            Assert.Equal(new[] { "[SalesOrder]", "PrinterName=QuavaLix-Printer", "OffsetX=7", "OffsetY=3" }, ini);

            // Another button hides the panel; its Refresh button drops what was typed.
            Click(form, "PrintSettingsButton");
            program.Ui(() => Call(Get<AxPushButton>(form, "NextPageButton"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)));
            Assert.False(panelShown());
            Click(form, "PrintSettingsButton");
            program.Ui(() => Get<TextBox>(form, "OffsetXTextBox").Text = "99");
            Click(form, "RefreshButton");
            Assert.False(panelShown());
            Assert.Equal("7", program.Ui(() => Get<TextBox>(form, "OffsetXTextBox").Text));

            var next = OpenPreview(Sample("preview"));
            Assert.Equal(new[] { "QuavaLix-Printer", "7", "3" }, program.Ui(() => new[] { Get<AxComboBox>(next, "PrinterComboBox").Text, Get<TextBox>(next, "OffsetXTextBox").Text, Get<TextBox>(next, "OffsetYTextBox").Text }));
            Assert.Equal(7, program.Ui(() => Get<gregn6Lib.GridppReport>(next, "Report").Printer.PrintOffsetX));
        }

        [Fact]
        public void Price_display_mode_and_isShowPrice_decide_which_price_fields_are_filled()
        {
            var form = OpenPreview(Sample("preview"));
            try
            {
                Pick(form, "PriceModeComboBox", 1);
                Assert.Contains("SO-001 | Blue widget | 4 | 12.50 | ", PageLines(form));
                Pick(form, "PriceModeComboBox", 2);
                Assert.Contains("SO-001 | Blue widget | 4 |  | ", PageLines(form));
                Pick(form, "PriceModeComboBox", 0);
                Assert.Contains("SO-001 | Blue widget | 4 | 12.50 | 50.00", PageLines(form));

                var hidden = Sample("preview");
                hidden["priceInfo"]["isShowPrice"] = false;
                Assert.Contains("SO-001 | Blue widget | 4 |  | ", PageLines(OpenPreview(hidden)));
            }
            finally
            {
                StaticData.PriceAmountDisplayMode = 0;
            }
        }

        [Fact]
        public void List_menu_refreshes_a_template_from_the_server_and_deletes_it_there_for_admins()
        {
            var form = OpenPreview(Sample("preview"));
            var menu = Get<ContextMenu>(form, "GridContextMenu");

            Assert.Equal("Template refreshed", program.AnswerMessageBox(DialogResult.OK, () => menu.MenuItems[0].PerformClick()));
            Assert.Contains("{\"id\":1,\"name\":\"Sales order\"", program.ServerLog.Last(line => line.Contains("refreshTemplate")));
            Assert.Contains("QuavaLix Trading Co., Ltd. 2026-12-01", PageLines(form));

            var tokenField = typeof(PrintPreviewForm).GetField("Token", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var token = tokenField.GetValue(form);
            tokenField.SetValue(form, "expired");
            Assert.Equal("Invalid token, please sign in again", program.AnswerMessageBox(DialogResult.OK, () => menu.MenuItems[0].PerformClick()));
            tokenField.SetValue(form, token);

            Assert.True(menu.MenuItems[1].Visible);
            SelectTemplate(form, 1);
            Assert.Equal("Delete this template?", program.AnswerMessageBox(DialogResult.Cancel, () => menu.MenuItems[1].PerformClick()));
            Assert.Equal(new[] { "Sales order", "Delivery note" }, TemplateNames(form));
            program.AnswerMessageBox(DialogResult.OK, () => menu.MenuItems[1].PerformClick());
            Assert.Equal(new[] { "Sales order" }, TemplateNames(form));
            Assert.Contains("-> {\"code\":200", program.ServerLog.Last(line => line.Contains("deleteTemplate")));
            Assert.Contains("QuavaLix Trading Co., Ltd. 2026-12-01", PageLines(form));

            var blank = Sample("preview");
            blank["reportList"][0]["name"] = " ";
            blank["userInfo"]["admin"] = "false";
            var other = OpenPreview(blank);
            Assert.False(Get<ContextMenu>(other, "GridContextMenu").MenuItems[1].Visible);
            Assert.Equal("Select a template first", program.AnswerMessageBox(DialogResult.OK, () => Get<ContextMenu>(other, "GridContextMenu").MenuItems[0].PerformClick()));
        }
    }
}
