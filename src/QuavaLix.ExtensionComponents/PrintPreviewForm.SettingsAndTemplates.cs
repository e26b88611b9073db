/*
 * Handles the print preview's settings panel, its template list and its clean-up. ReportList holds
 * the template JSON objects, which the code finds by the name shown in TemplateGrid's first cell.
 * Template refresh and delete each post to the server and change ReportList only after a 200
 * status. The grid is then rebound, and BuildReport renders the chosen template, or the viewer
 * gets a new empty report when no valid row is selected. Mouse handlers hide the options panel,
 * and the grid's row headers are painted with 1-based numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QuavaLix.ERP.Model.SystemParameter;
using QuavaLix.ERP.Windows.Util;

namespace QuavaLix.ExtensionComponents
{
    public partial class PrintPreviewForm : Form
    {
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LoadFormValues(object sender, EventArgs e)
        {
            // Copies the stored printer name and offsets into the settings controls, as text, and
            // hides the options panel.
            PrinterComboBox.Text = SavedPrinterName;
            OffsetXTextBox.Text = OffsetX;
            OffsetYTextBox.Text = OffsetY;
            OptionsGroup.Visible = false;
        }

        private void SaveFormValues(object sender, EventArgs e)
        {
            // Nothing is stored when no template is loaded, and the controls keep their edited
            // text.
            if (ReportList == null || ReportList.Count <= 0)
                return;

            SavedPrinterName = PrinterComboBox.Text;
            OffsetX = OffsetXTextBox.Text;
            OffsetY = OffsetYTextBox.Text;
            // All three values are written under the key from GetDescription(Report), each with
            // its own entry name, so settings are grouped per report.
            WriteConfigValues(GetDescription(Report), ResolveLiteral(4732), SavedPrinterName, null, ResolveLiteral(4758));
            WriteConfigValues(GetDescription(Report), ResolveLiteral(4796), OffsetX, null, ResolveLiteral(4758));
            WriteConfigValues(GetDescription(Report), ResolveLiteral(4820), OffsetY, null, ResolveLiteral(4758));
            // Applies the printer to the current report at once, so the next print uses it without
            // a reload.
            Report.Printer.PrinterName = SavedPrinterName;
            OptionsGroup.Visible = false;
        }

        private void RefreshTemplate(object sender, EventArgs e)
        {
            DataGridViewRow dataGridViewRow = TemplateGrid.CurrentRow;
            if (dataGridViewRow == null)
                return;

            // If no entry's name matches the selected row, templateId and select both stay 0.
            int templateId = 0;
            int select = 0;
            string name = dataGridViewRow.Cells[0].Value.ToString();
            // Linear search by name; the first match wins, so duplicate names resolve to the
            // earliest index.
            for (int i = 0; i < ReportList.Count; i++)
            {
                JToken item = ReportList[i];
                if (item[ResolveLiteral(5000)].ToObject<string>() != name)
                    continue;
                templateId = item[ResolveLiteral(5818)].ToObject<int>();
                select = i;
                break;
            }

            if (IsBlankText(name))
            {
                MessageBox.Show(ResolveLiteral(5836), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Posts the id, name and permission code with a timeout argument of 100000, and casts
            // the response to JObject.
            JObject obj = (JObject)SendHttpPostRequest(ApiBaseUrl + ResolveLiteral(5866), Token, SerializeToJson(new { Id = templateId, Name = name, Code = PermissionCode }), 100000, true);
            // Any status other than 200 shows the text of the message field and leaves ReportList
            // unchanged.
            if (obj[ResolveLiteral(5922)].ToObject<int>() != 200)
            {
                MessageBox.Show(obj[ResolveLiteral(5934)].ToObject<string>(), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // On success the same field carries the refreshed template; a value that is not an
            // object only shows a notice.
            JObject data = obj[ResolveLiteral(5934)] as JObject;
            if (data == null)
            {
                MessageBox.Show(ResolveLiteral(5952), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Replaces the entry in place so it keeps its grid position, then rebinds the grid and
            // rebuilds the preview from the new data.
            ReportList[select] = data;

            MessageBox.Show(ResolveLiteral(6008), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            TemplateGrid.DataSource = ReportList.Select(JsonStringReaders.Instance.ReadStringItem).ToList();
            BuildReport(data);
        }

        private void DeleteTemplate(object sender, EventArgs e)
        {
            DataGridViewRow dataGridViewRow = TemplateGrid.CurrentRow;
            if (dataGridViewRow == null)
                return;

            int templateId = 0;
            int select = 0;
            string name = dataGridViewRow.Cells[0].Value.ToString();
            for (int i = 0; i < ReportList.Count; i++)
            {
                JToken item = ReportList[i];
                if (item[ResolveLiteral(5000)].ToObject<string>() != name)
                    continue;
                templateId = item[ResolveLiteral(5818)].ToObject<int>();
                select = i;
                break;
            }

            if (IsBlankText(name))
            {
                MessageBox.Show(ResolveLiteral(6030), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Asks for confirmation before calling the server; any answer other than OK leaves
            // everything as it is.
            if (MessageBox.Show(ResolveLiteral(6060), ResolveLiteral(4622), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            JObject obj = (JObject)SendHttpPostRequest(ApiBaseUrl + ResolveLiteral(6092), Token, SerializeToJson(new { Id = templateId, Code = PermissionCode }), 100000, true);
            if (obj[ResolveLiteral(5922)].ToObject<int>() != 200)
            {
                MessageBox.Show(obj[ResolveLiteral(5934)].ToObject<string>(), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The local entry is removed only after the server returns 200, which keeps ReportList
            // in step with the server.
            ReportList.RemoveAt(select);
            TemplateGrid.DataSource = ReportList.Select(JsonStringReaders.Instance.ReadStringEntry).ToList();

            // After the rebind, the grid's current row decides which template to show. With no
            // row, or an index past the list's end, the viewer is stopped and given a new empty
            // report.
            int current = TemplateGrid.CurrentRow != null ? TemplateGrid.CurrentRow.Index : -1;
            if (current < 0 || ReportList.Count - 1 < current)
            {
                PrintViewer.Stop();
                Report = null;
                PrintViewer.Report = null;
                Report = new gregn6Lib.GridppReportClass();
                PrintViewer.Report = Report;
                return;
            }
            BuildReport((JObject)ReportList[current]);
        }

        private void ApplyPriceMode(object sender, EventArgs e)
        {
            // Does nothing when the chosen mode already equals the stored one, so the preview is
            // not rebuilt.
            if (StaticData.PriceAmountDisplayMode == PriceModeComboBox.ListIndex)
                return;

            StaticData.PriceAmountDisplayMode = PriceModeComboBox.ListIndex;
            // Rebuilds the selected template so amounts render in the new mode, with the same
            // empty-report fallback used after a delete.
            int select = TemplateGrid.CurrentRow != null ? TemplateGrid.CurrentRow.Index : -1;
            if (select < 0 || ReportList.Count - 1 < select)
            {
                PrintViewer.Stop();
                Report = null;
                PrintViewer.Report = null;
                Report = new gregn6Lib.GridppReportClass();
                PrintViewer.Report = Report;
                return;
            }

            BuildReport((JObject)ReportList[select]);
        }

        /// <summary>
        /// Static and public, so any text box can use it for KeyPress. Backspace passes and every
        /// other non-digit key is swallowed; for example '-' or '.' is rejected when typed.
        /// </summary>
        public static void TxtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back) //允许输入回退键
            {
                return;
            }
            if (!(e.KeyChar >= '0' && e.KeyChar <= '9'))
            {
                e.Handled = true; //不允许输入非数字键
            }
        }
        private void GRPrintPreview_MouseDown(object sender, MouseEventArgs e)
        {
            // A mouse-down on any other control closes the options panel, while clicks on the
            // panel itself keep it open.
            if (sender != OptionsGroup)
            {
                if (OptionsGroup.Visible)
                {
                    OptionsGroup.Visible = false;
                }
            }
        }

        private void OnViewerMouseDown(object sender, Axgregn6Lib._IGRPrintViewerEvents_MouseDownEvent e)
        {
            // The viewer raises its own mouse-down event, so it needs this separate handler to
            // close the panel too.
            if (OptionsGroup.Visible)
            {
                OptionsGroup.Visible = false;
            }
        }

        private void PaintRowNumbers(object sender, DataGridViewRowPostPaintEventArgs e)//datagridview  自动增加序号
        {
            // The text box is the row header's width minus 4 pixels, right-aligned and vertically
            // centred, so row index 0 is drawn as 1 near the header's right edge.
            var rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, TemplateGrid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), TemplateGrid.RowHeadersDefaultCellStyle.Font, rect, TemplateGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            // Components is disposed only on an explicit dispose, before the base form does its
            // own clean-up.
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
