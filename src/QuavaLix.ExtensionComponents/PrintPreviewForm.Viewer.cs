/*
 * Drives a report preview form built on the gregn6Lib report objects. A static helper reads a
 * report's description from raw bytes. The field and text-box callbacks change formats and display
 * text using PriceInfo, StaticRemark and CompanyInfo. Toolbar and menu handlers switch templates,
 * zoom, page through the report and export it. Export builds a file name either from
 * brace-delimited field names in ReportExportName, applied to the first data row, or from the
 * report type or description plus DocumentValue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using gregn6Lib;
using Newtonsoft.Json.Linq;
using QuavaLix.ERP.Windows.Util;

namespace QuavaLix.ExtensionComponents
{
    public partial class PrintPreviewForm : Form
    {
        // 获取报表描述
        public static string GetReportDescription(byte[] bytes)
        {
            // A new report object is created only to load the bytes and read back its description;
            // the form's own Report is not touched.
            var report = new GridppReportClass();
            LoadReportFromVariant(report, bytes);

            return (string)GetClassDescription(report);
        }

        // 使用IGRField接口对报表数据绑定的数据字段赋值
        private void FillField(IGRField FieldObj)
        {
            // Without PriceInfo no field is changed, so every field keeps the format stored in the
            // template.
            if (PriceInfo == null)
                return;

            var prices = (JToken)GetJsonProperty(PriceInfo, ResolveLiteral(5240));
            var fieldName = GetFieldName(FieldObj);
            // Comparisons below use the lowercased field name, so the template's casing of the
            // name does not matter.
            var str = fieldName != null ? (string)ToLowerText(fieldName) : null;

            // This first group always gets a format taken from the prices item; a missing item
            // gives an empty format string.
            if (string.Equals(str, ResolveLiteral(5306)) ||
                string.Equals(str, ResolveLiteral(5294)) ||
                string.Equals(str, ResolveLiteral(5282)) ||
                string.Equals(str, ResolveLiteral(5270)))
            {
                SetFieldFormat(FieldObj,
                    GetTokenItem(prices, ResolveLiteral(5514))?.ToObject<string>() ?? string.Empty);
            }
            else if (string.Equals(str, ResolveLiteral(5324)) ||
                     string.Equals(str, ResolveLiteral(5362)) ||
                     string.Equals(str, ResolveLiteral(5336)) ||
                     string.Equals(str, ResolveLiteral(5390)) ||
                     string.Equals(str, ResolveLiteral(5376)) ||
                     string.Equals(str, ResolveLiteral(5348)))
            {
                // The second and third groups share one boolean from PriceInfo. When it is true
                // they get formats from two different price items; when it is false their display
                // text is set to empty.
                if (((JToken)GetJsonProperty(PriceInfo, ResolveLiteral(5526))).ToObject<bool>())
                {
                    SetFieldFormat(FieldObj,
                        GetTokenItem(prices, ResolveLiteral(5552))?.ToObject<string>() ?? string.Empty);
                }
                else
                {
                    SetFieldDisplayText(FieldObj, string.Empty);
                }
            }
            else if (string.Equals(str, ResolveLiteral(5470)) ||
                     string.Equals(str, ResolveLiteral(5450)) ||
                     string.Equals(str, ResolveLiteral(5492)) ||
                     string.Equals(str, ResolveLiteral(5404)) ||
                     string.Equals(str, ResolveLiteral(5434)) ||
                     string.Equals(str, ResolveLiteral(5418)))
            {
                if (((JToken)GetJsonProperty(PriceInfo, ResolveLiteral(5526))).ToObject<bool>())
                {
                    SetFieldFormat(FieldObj,
                        GetTokenItem(prices, ResolveLiteral(5564))?.ToObject<string>() ?? string.Empty);
                }
                else
                {
                    SetFieldDisplayText(FieldObj, string.Empty);
                }
            }
        }

        // 使用IGRTextBoxElement接口设置报表格中文本框对象的信息
        private void FillTextBox(IGRTextBox ElementObj)
        {
            // Only plain text boxes are changed: a box with a display script returns here, and so
            // does a box with blank text or a form with no CompanyInfo.
            if (!IsBlankText(GetTextBoxDisplayScript(ElementObj)))
                return;

            if (IsBlankText(GetTextBoxDisplayText(ElementObj)))
                return;

            if (CompanyInfo == null)
                return;

            var textBoxName = (string)GetTextBoxName(ElementObj);
            // A StaticRemark entry takes precedence. A box named in the dictionary never gets
            // company substitution, even when its remark is blank or its name is not one of the
            // three below.
            if (textBoxName != null && StaticRemark != null && StaticRemark.ContainsKey(textBoxName))
            {
                var remark = StaticRemark[textBoxName];
                if (IsBlankText(remark))
                    return;

                // Only these three names get the remark written in; any other name found in
                // StaticRemark is left as it was.
                if (string.Equals(textBoxName, ResolveLiteral(5576)) ||
                    string.Equals(textBoxName, ResolveLiteral(5592)) ||
                    string.Equals(textBoxName, ResolveLiteral(5610)))
                {
                    SetTextBoxDisplayText(ElementObj, remark);
                }

                return;
            }

            // Each ReplaceText result feeds the next call, so all eight company values are
            // substituted in turn into one string before the single write-back.
            object text = GetTextBoxDisplayText(ElementObj);
            text = ReplaceText(text, ResolveLiteral(5626), GetCompanyAddress(CompanyInfo));
            text = ReplaceText(text, ResolveLiteral(5644), GetCompanyPhone(CompanyInfo));
            text = ReplaceText(text, ResolveLiteral(5658), GetCompanyFax(CompanyInfo));
            text = ReplaceText(text, ResolveLiteral(5672), GetCompanyWebsite(CompanyInfo));
            text = ReplaceText(text, ResolveLiteral(5690), GetBusinessAbbreviation(CompanyInfo));
            text = ReplaceText(text, ResolveLiteral(5708), GetEmail(CompanyInfo));
            text = ReplaceText(text, ResolveLiteral(5728), GetCompanyFullName(CompanyInfo));
            text = ReplaceText(text, ResolveLiteral(5746), GetCompanyShortName(CompanyInfo));
            SetTextBoxDisplayText(ElementObj, text);
        }

        private void FillRecords()
        {
            // The report gets the result of CopyDataTable on ReportData, together with the
            // selected index of the price-mode combo.
            FillReportWithRecords(Report, CopyDataTable(ReportData), GetComboListIndex(PriceModeComboBox));
        }

        private void OnTemplateSelectionChanged(object sender, EventArgs e)
        {
            // Reselecting the current row returns here without rebuilding. With no current row the
            // comparison against null is false, so the code goes on and rebuilds from template 0.
            if (SelectedIndex == TemplateGrid.CurrentRow?.Index)
            {
                return;
            }

            SelectedIndex = TemplateGrid.CurrentRow?.Index ?? 0;
            BuildReport((JObject)ReportList[SelectedIndex]);
        }


        /// <summary>
        /// 放大镜
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnZoomButtonClick(object sender, EventArgs e)
        {
            // A Tag of 0 zooms in and any other value zooms out. The step is 50 above 100%, 50
            // when zooming in from exactly 100%, and 10 otherwise. For example, 150 out gives 100,
            // 100 out gives 90, 90 in gives 100 and 100 in gives 150.
            int direction = Convert.ToInt32(((Control)sender).Tag);
            int x;

            if (GetZoomPercent(PrintViewer) > 100)
            {
                x = 50;
            }
            else if (GetZoomPercent(PrintViewer) == 100 && direction == 0)
            {
                x = 50;
            }
            else
            {
                x = 10;
            }

            if (direction != 0)
            {
                SetZoomPercent(PrintViewer, GetZoomPercent(PrintViewer) - x);
            }
            else
            {
                SetZoomPercent(PrintViewer, GetZoomPercent(PrintViewer) + x);
            }

            SetControlText(ScaleComboBox, string.Format(ResolveLiteral(5764), GetZoomPercent(PrintViewer)));
        }

        private void OnPageButtonClick(object sender, EventArgs e)
        {
            // A non-zero Tag moves to the next page and 0 moves to the prior page; the page
            // indicator is refreshed afterwards from the viewer.
            if (Convert.ToInt32(((Control)sender).Tag) != 0)
            {
                ShowNextPage(PrintViewer);
            }
            else
            {
                ShowPriorPage(PrintViewer);
            }

            SetControlText(PageInfoEdit,
                string.Format(ResolveLiteral(5018), GetCurrentPageNo(PrintViewer), GetPageCount(PrintViewer)));
        }

        private void OnActualSizeButtonClick(object sender, EventArgs e)
        {
            RunToolbarCommand(PrintViewer, GRToolControlType.grtc1to1);
        }

        private void OnExportButtonClick(object sender, EventArgs e)
        {
            // The menu opens just below the export button, in this form's coordinates.
            ExportContextMenu.Show(this,
                new Point(ExportButton.Location.X, ExportButton.Location.Y + ExportButton.Height));
        }

        private void OnTrayMenuButtonClick(object sender, EventArgs e)
        {
            // The tray menu is placed 160 pixels left of the form's right edge and 24 pixels below
            // the top of the button.
            NotifyIconHelper.NotifyIconContextMenu.Show(this,
                new Point(Width - 160, TrayMenuButton.Location.Y + 24));
        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnExportClick(object sender, EventArgs e)
        {
            var context = new ExportContext();
            context.Owner = this;
            // The menu item's Tag selects the format: 0 is XLS, 1 is PDF and 2 is image. Any other
            // value builds the name but exports nothing.
            var index = Convert.ToInt32(((MenuItem) sender).Tag);

            var postfix = string.Empty;
            if (!IsBlankText(ReportExportName))
            {
                var filenameBuilder = new StringBuilder();
                var names = new List<string>();
                var inBraces = false;

                // The scan collects the text between each '{' and '}' and skips empty braces. For
                // example, "Order_{No}_{Date}" yields No and Date; text after an unclosed '{' is
                // dropped.
                foreach (var letter in ReportExportName)
                {
                    if (letter == '{')
                    {
                        inBraces = true;
                    }
                    else if (letter == '}')
                    {
                        inBraces = false;
                        if (filenameBuilder.Length > 0)
                        {
                            names.Add(filenameBuilder.ToString());
                        }

                        filenameBuilder.Clear();
                    }
                    else if (inBraces)
                    {
                        filenameBuilder.Append(letter);
                    }
                }

                // Field names are applied against the first data row, so ReportData must hold at
                // least one row here.
                context.Row = ReportData.Rows[0];
                names.ForEach(context.ApplyExportField);
                postfix = ReportExportName;
            }
            else
            {
                // Fallback name: ReportType when it is set, otherwise the report's description. A
                // non-blank DocumentValue is appended after a separator.
                postfix = IsBlankText(ReportType) ? (string)GetDescription(Report) : ReportType;

                if (!IsBlankText(DocumentValue))
                {
                    postfix = postfix + ResolveLiteral(5776) + DocumentValue;
                }
            }

            switch (index)
            {
                case 0:
                    // Each case appends its own extension literal and passes the same two flags.
                    ExportReportDirect(Report, GRExportType.gretXLS, postfix + ResolveLiteral(5782), true, false);
                    break;
                case 1:
                    ExportReportDirect(Report, GRExportType.gretPDF, postfix + ResolveLiteral(5794), true, false);
                    break;
                case 2:
                    ExportReportDirect(Report, GRExportType.gretIMG, postfix + ResolveLiteral(5806), true, false);
                    break;
            }
        }


        private void ShowOptionsGroup(object sender, EventArgs e)
        {
            // The options group is only made visible here; this handler never hides it.
            OptionsGroup.Visible = true;
        }
    }
}
