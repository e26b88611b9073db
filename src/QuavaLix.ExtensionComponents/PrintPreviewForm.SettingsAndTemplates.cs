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
            PrinterComboBox.Text = ComboSelection;
            HeaderTextBox.Text = HeaderText;
            BottomMarginBox.Text = BottomMargin;
            OptionsGroup.Visible = false;
        }

        private void SaveFormValues(object sender, EventArgs e)
        {
            if (PageConfigs == null || PageConfigs.Count <= 0)
                return;

            ComboSelection = PrinterComboBox.Text;
            HeaderText = HeaderTextBox.Text;
            BottomMargin = BottomMarginBox.Text;
            WriteConfigValues(GetReportDescription2(Report), ResolveLiteral(4732), ComboSelection, null, ResolveLiteral(4758));
            WriteConfigValues(GetReportDescription2(Report), ResolveLiteral(4796), HeaderText, null, ResolveLiteral(4758));
            WriteConfigValues(GetReportDescription2(Report), ResolveLiteral(4820), BottomMargin, null, ResolveLiteral(4758));
            Report.Printer.PrinterName = ComboSelection;
            OptionsGroup.Visible = false;
        }

        private void LoadRecordsFromServer(object sender, EventArgs e)
        {
            DataGridViewRow dataGridViewRow = ItemGrid.CurrentRow;
            if (dataGridViewRow == null)
                return;

            int templateId = 0;
            int select = 0;
            string name = dataGridViewRow.Cells[0].Value.ToString();
            for (int i = 0; i < PageConfigs.Count; i++)
            {
                JToken item = PageConfigs[i];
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

            JObject obj = (JObject)SendHttpPostRequest(ApiBaseUrl + ResolveLiteral(5866), ApiPath, SerializeToJson(new { Id = templateId, Name = name, Code = QueryCode }), 100000, true);
            if (obj[ResolveLiteral(5922)].ToObject<int>() != 200)
            {
                MessageBox.Show(obj[ResolveLiteral(5934)].ToObject<string>(), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            JObject data = obj[ResolveLiteral(5934)] as JObject;
            if (data == null)
            {
                MessageBox.Show(ResolveLiteral(5952), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            PageConfigs[select] = data;

            MessageBox.Show(ResolveLiteral(6008), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            var items = PageConfigs.Select(JsonStringReaders.Instance.ReadStringItem).ToList();
            ItemGrid.DataSource = items;
            BuildReport(data);
        }

        private void DeleteRecordOnServer(object sender, EventArgs e)
        {
            DataGridViewRow dataGridViewRow = ItemGrid.CurrentRow;
            if (dataGridViewRow == null)
                return;

            int templateId = 0;
            int select = 0;
            string name = dataGridViewRow.Cells[0].Value.ToString();
            for (int i = 0; i < PageConfigs.Count; i++)
            {
                JToken item = PageConfigs[i];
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

            if (MessageBox.Show(ResolveLiteral(6060), ResolveLiteral(4622), MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            JObject obj = (JObject)SendHttpPostRequest(ApiBaseUrl + ResolveLiteral(6092), ApiPath, SerializeToJson(new { Id = templateId, Code = QueryCode }), 100000, true);
            if (obj[ResolveLiteral(5922)].ToObject<int>() != 200)
            {
                MessageBox.Show(obj[ResolveLiteral(5934)].ToObject<string>(), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            PageConfigs.RemoveAt(select);
            var items = PageConfigs.Select(JsonStringReaders.Instance.ReadStringEntry).ToList();
            ItemGrid.DataSource = items;

            int current = ItemGrid.CurrentRow != null ? ItemGrid.CurrentRow.Index : -1;
            if (current < 0 || PageConfigs.Count - 1 < current)
            {
                PrintViewer.Stop();
                Report = null;
                PrintViewer.Report = null;
                Report = new gregn6Lib.GridppReportClass();
                PrintViewer.Report = Report;
                return;
            }
            BuildReport((JObject)PageConfigs[current]);
        }

        private void ApplyPriceMode(object sender, EventArgs e)
        {
            if (StaticData.PriceAmountDisplayMode == PriceModeComboBox.ListIndex)
                return;

            StaticData.PriceAmountDisplayMode = PriceModeComboBox.ListIndex;
            int select = ItemGrid.CurrentRow != null ? ItemGrid.CurrentRow.Index : -1;
            if (select < 0 || PageConfigs.Count - 1 < select)
            {
                PrintViewer.Stop();
                Report = null;
                PrintViewer.Report = null;
                Report = new gregn6Lib.GridppReportClass();
                PrintViewer.Report = Report;
                return;
            }

            BuildReport((JObject)PageConfigs[select]);
        }

        public static void TxtNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) //允许输入回退键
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
            if (OptionsGroup.Visible)
            {
                OptionsGroup.Visible = false;
            }
        }

        private void PaintRowNumbers(object sender, DataGridViewRowPostPaintEventArgs e)//datagridview  自动增加序号
        {
            var rect = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, ItemGrid.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), ItemGrid.RowHeadersDefaultCellStyle.Font, rect, ItemGrid.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Components != null)
            {
                Components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
