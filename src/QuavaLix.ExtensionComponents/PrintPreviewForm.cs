using AxXtremeSuiteControls;
using Fleck;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using QuavaLix.ERP.Model;
using QuavaLix.ERP.Model.SystemParameter;
using QuavaLix.ERP.Windows.Util;

namespace QuavaLix.ExtensionComponents
{
    public partial class PrintPreviewForm : Form
    {
        /// <summary>
        /// 缩放比例选项
        /// </summary>
        private string[] ScaleItems;

        /// <summary>
        /// 列表类型
        /// </summary>
        private string ListName;

        /// <summary>
        /// 权限参数
        /// </summary>
        private string PermissionCode;

        /// <summary>
        /// 数据值
        /// </summary>
        private string DocumentValue;

        /// <summary>
        /// url前缀
        /// </summary>
        private string ApiBaseUrl;

        private DataTable ReportData;

        /// <summary>
        /// 后台传回的实际打印模板列表
        /// </summary>
        private JArray ReportList;

        /// <summary>
        /// document
        /// </summary>
        private static PrintDocument PrintDocument;

        private string Token;

        /// <summary>
        /// 报表标题
        /// </summary>
        private string ReportTitle;

        /// <summary>
        /// reportExportName
        /// </summary>
        public string ReportExportName = string.Empty;

        /// <summary>
        /// reportType
        /// </summary>
        public string ReportType = string.Empty;

        /// <summary>
        /// query date
        /// </summary>
        private JObject QueryParams;

        /// <summary>
        /// user信息
        /// </summary>
        private JObject UserInfo;

        /// <summary>
        /// company信息
        /// </summary>
        private Dwxx CompanyInfo;

        /// <summary>
        /// imageLogo
        /// </summary>
        private byte[] LogoImage;

        /// <summary>
        /// priceInfo
        /// </summary>
        private JObject PriceInfo;

        /// <summary>
        /// strText
        /// </summary>
        private byte[] FooterText;

        /// <summary>
        /// static Remark
        /// </summary>
        private Dictionary<string, string> StaticRemark;

        /// <summary>
        /// 当前选中行
        /// </summary>
        private int SelectedIndex;

        /// <summary>
        /// 已保存的打印机名称
        /// </summary>
        private string SavedPrinterName;

        /// <summary>
        /// 横向打印偏移
        /// </summary>
        private string OffsetX;

        /// <summary>
        /// 纵向打印偏移
        /// </summary>
        private string OffsetY;

        /// <summary>
        /// 打印socket
        /// </summary>
        private IWebSocketConnection Socket;

        /// <summary>
        /// 是否打印
        /// </summary>
        private bool IsPrint;

        /// <summary>
        /// 列表右键菜单
        /// </summary>
        private ContextMenu GridContextMenu;

        /// <summary>
        /// 预览区域右键菜单
        /// </summary>
        private ContextMenu ExportContextMenu;

        /// <summary>
        /// Gregn6Lib.GridppReport
        /// </summary>
        private gregn6Lib.GridppReport Report;

        private IContainer Components;
        private GroupBox OptionsGroup;
        private Label OffsetYLabel;
        private Label OffsetXLabel;
        private Label PrinterLabel;
        private TextBox OffsetXTextBox;
        private TextBox OffsetYTextBox;
        private AxPushButton PrintButton;
        private AxPushButton ZoomInButton;
        private AxPushButton ZoomOutButton;
        private AxComboBox ScaleComboBox;
        private AxPushButton PreviousPageButton;
        private AxFlatEdit PageInfoEdit;
        private AxPushButton NextPageButton;
        private AxPushButton PrintSettingsButton;
        private AxPushButton ActualSizeButton;
        private AxPushButton ExportButton;
        private AxComboBox PrinterComboBox;
        private AxPushButton SaveButton;
        private AxPushButton RefreshButton;
        private Axgregn6Lib.AxGRPrintViewer PrintViewer;
        private Label SeparatorLabel;
        private AxXtremeCommandBars.AxImageManager ImageManager;
        private AxPushButton TrayMenuButton;
        private DataGridView TemplateGrid;
        private DataGridViewTextBoxColumn NameColumn;
        private AxComboBox PriceModeComboBox;

        /// <summary>
        /// PrintPreviewForm类初始化
        /// </summary>
        /// <param name="listName">列表名称</param>
        /// <param name="qxcs">权限</param>
        /// <param name="value">行编码</param>
        /// <param name="urlPrefix">URL前缀</param>
        /// <param name="dt">选中的行</param>
        /// <param name="reportList">单据对应的报表集合</param>
        /// <param name="token">登录后token</param>
        /// <param name="queryDate">查询条件</param>
        /// <param name="userInfo">登录信息（userId，userName，userAcct）</param>
        /// <param name="companyInfo">公司名称（地址、传真等等信息）</param>
        /// <param name="imageLogo">企业logo</param>
        /// <param name="priceInfo">价格等信息</param>
        /// <param name="strText">页脚文字</param>
        /// <param name="staticRemark">打印备注</param>
        /// <param name="socket">websocket</param>
        /// <param name="isPrint">是否是直接打印</param>
        public PrintPreviewForm(string listName, string qxcs, string value, string urlPrefix, DataTable dt, JArray reportList, string token, JObject queryDate, JObject userInfo, Dwxx companyInfo, byte[] imageLogo, JObject priceInfo, byte[] strText, Dictionary<string, string> staticRemark, IWebSocketConnection socket, bool isPrint = false)
        {
            this.ReportTitle = ResolveLiteral(972);

            this.ScaleItems = new string[] { ResolveLiteral(4444), ResolveLiteral(4454), ResolveLiteral(4464), ResolveLiteral(4474), ResolveLiteral(4486), ResolveLiteral(4498), ResolveLiteral(4510), ResolveLiteral(4534), ResolveLiteral(4560) };

            this.ListName = listName;
            this.PermissionCode = qxcs;
            this.DocumentValue = value;
            this.ApiBaseUrl = urlPrefix;
            this.Token = token;
            this.ReportData = dt;
            this.ReportList = reportList;
            this.QueryParams = queryDate;
            this.UserInfo = userInfo;
            this.IsPrint = isPrint;
            this.CompanyInfo = companyInfo;
            this.LogoImage = imageLogo;
            this.PriceInfo = priceInfo;
            this.FooterText = strText;
            this.StaticRemark = staticRemark;
            this.Socket = socket;

            InitializeComponent();
        }

        private void HandleFormLoad(object sender, EventArgs e)
        {
            // 创建右键菜单
            this.BuildContextMenus();

            this.InitializeControls();

            this.LoadPrinters();

            SetFormTopMost(this, false);
        }

        /// <summary>
        /// 创建列表及预览区域右键菜单
        /// </summary>
        private void BuildContextMenus()
        {
            MenuItem refreshItem = new MenuItem(ResolveLiteral(4630), new EventHandler(RefreshTemplate));
            MenuItem deleteItem = new MenuItem(ResolveLiteral(4648), new EventHandler(DeleteTemplate));

            // 查看客户端设置
            if (this.UserInfo == null)
            {
                SetMenuItemVisible(deleteItem, false);
            }
            else
            {
                object admin = GetJsonProperty(this.UserInfo, ResolveLiteral(4662));
                string adminValue = admin == null ? null : ((JToken)admin).ToObject<string>();

                if (IsDifferentString(adminValue, ResolveLiteral(4676)))
                {
                    SetMenuItemVisible(deleteItem, false);
                }
            }

            this.GridContextMenu = new ContextMenu(new MenuItem[] { refreshItem, deleteItem });

            MenuItem excelExportItem = new MenuItem(ResolveLiteral(4688), new EventHandler(OnExportClick));
            SetMenuTag(excelExportItem, 0);

            MenuItem pdfExportItem = new MenuItem(ResolveLiteral(4706), new EventHandler(OnExportClick));
            SetMenuTag(pdfExportItem, 1);

            MenuItem imageExportItem = new MenuItem(ResolveLiteral(4720), new EventHandler(OnExportClick));
            SetMenuTag(imageExportItem, 2);

            this.ExportContextMenu = new ContextMenu(new MenuItem[] { excelExportItem, pdfExportItem, imageExportItem });
        }

        /// <summary>
        /// 加载打印机并读取已保存的打印设置
        /// </summary>
        private void LoadPrinters()
        {
            try
            {
                var printNameData = ((IEnumerable)GetInstalledPrinters()).OfType<string>().ToArray();

                string[] printNameDataOnlyString = new string[printNameData.Length];

                for (int i = 0; i < printNameData.Length; i++)
                {
                    if (!printNameDataOnlyString.Contains(printNameData[i]))
                    {
                        printNameDataOnlyString[i] = printNameData[i];
                    }
                }

                foreach (var item in printNameDataOnlyString)
                {
                    AddComboItem(this.PrinterComboBox, item);
                }

                AddViewerMouseDownHandler(this.PrintViewer, new Axgregn6Lib._IGRPrintViewerEvents_MouseDownEventHandler(OnViewerMouseDown));

                foreach (Control control in this.Controls)
                {
                    if (control != this.PrintSettingsButton && control is Button)
                    {
                        AddMouseDownHandler(control, new MouseEventHandler(GRPrintPreview_MouseDown));
                    }
                }

                if (this.ReportList != null && GetJsonCount(this.ReportList) > 0)
                {
                    this.SavedPrinterName = (string)LoadConfigFileInfo(GetDescription(this.Report), ResolveLiteral(4732), 200, GetPrinterName(GetDocumentPrinterSettings(PrintDocument)), null, ResolveLiteral(4758));

                    this.OffsetX = (string)LoadConfigFileInfo(GetDescription(this.Report), ResolveLiteral(4796), 200, "", null, ResolveLiteral(4758));
                    SetControlText(this.OffsetXTextBox, this.OffsetX);

                    this.OffsetY = (string)LoadConfigFileInfo(GetDescription(this.Report), ResolveLiteral(4820), 200, "", null, ResolveLiteral(4758));
                    SetControlText(this.OffsetYTextBox, this.OffsetY);

                    if (printNameData.Contains(this.SavedPrinterName))
                    {
                        SetPrinterName(GetDocumentPrinterSettings(PrintDocument), this.SavedPrinterName);

                        SetOriginAtMargins(PrintDocument, true);

                        SetGrPrinterName(GetReportPrinter(this.Report), this.SavedPrinterName);

                        SetControlText(this.PrinterComboBox, this.SavedPrinterName);

                        if (int.TryParse(this.OffsetX, out int offsetX))
                        {
                            SetPrintOffsetX(GetReportPrinter(this.Report), offsetX);
                        }
                        if (int.TryParse(this.OffsetY, out int offsetY))
                        {
                            SetPrintOffsetY(GetReportPrinter(this.Report), offsetY);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 获取公司信息及企业logo
        /// </summary>
        private void LoadCompanyInfo()
        {
            var data = ((JToken)PostHttpRequest(ConcatStrings(this.ApiBaseUrl, ResolveLiteral(4846)), this.Token, string.Empty, 100000)).ToObject<WebMsg>();

            if (GetMessageCode(data) != 200)
            {
                ShowMessageBox(GetMessageContent(data).ToString(), ResolveLiteral(4622), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                StopNotifyIcon();
                ExitApplication(0);
                return;
            }

            var resultData = (JObject)ToJsonObject(GetMessageContent(data));

            this.CompanyInfo = ((JToken)GetJsonProperty(resultData, ResolveLiteral(4902))).ToObject<Dwxx>();

            this.LogoImage = ((JToken)GetJsonProperty(resultData, ResolveLiteral(4928)))?.ToObject<byte[]>();
        }

        /// <summary>
        /// 直接打印时打印第一个模板后关闭窗体，否则显示打印预览
        /// </summary>
        public void InitPrintView()
        {
            if (this.CompanyInfo == null)
            {
                this.LoadCompanyInfo();
            }

            if (this.IsPrint)
            {
                BuildReport((JObject)GetJsonArrayItem(this.ReportList, 0));
                this.LoadPrinters();
                PrintReport(this.Report, false);
                CloseForm(this);
                DisposeComponent(this);
                return;
            }

            AddFormShownHandler(this, new EventHandler(HandleFormLoad));
            ShowControl(this);
        }

        /// <summary>
        /// 按打印模板生成报表并在预览控件中显示
        /// </summary>
        /// <param name="template">打印模板（id、name、content）</param>
        private void BuildReport(JObject template)
        {
            StopViewer(this.PrintViewer);
            this.Report = new gregn6Lib.GridppReportClass();
            LoadReportFromData(this.Report, GetEncodedBytes(GetUtf8Encoding(), GetTokenItem(template, ResolveLiteral(5934)).ToObject<string>()));
            AddFetchRecordHandler(this.Report, new gregn6Lib._IGridppReportEvents_FetchRecordEventHandler(FillRecords));
            AddFieldGetDisplayTextHandler(this.Report, new gregn6Lib._IGridppReportEvents_FieldGetDisplayTextEventHandler(FillField));
            AddTextBoxGetDisplayTextHandler(this.Report, new gregn6Lib._IGridppReportEvents_TextBoxGetDisplayTextEventHandler(FillTextBox));
            AddPrintEndHandler(this.Report, new gregn6Lib._IGridppReportEvents_PrintEndEventHandler(SendCloseSignalIfValid));

            // 查询条件和登录信息填入同名参数
            foreach (JObject parameters in new[] { this.QueryParams, this.UserInfo })
            {
                if (parameters == null)
                {
                    continue;
                }

                foreach (JProperty property in parameters.Properties())
                {
                    object parameter = GetReportParameter(this.Report, property.Name);
                    if (parameter != null)
                    {
                        SetParameterAsString(parameter, property.Value.ToObject<string>());
                    }
                }
            }

            // 页脚文字
            object footer = GetReportParameter(this.Report, ResolveLiteral(7816));
            if (this.FooterText != null && footer != null)
            {
                SetParameterAsString(footer, ((System.Text.Encoding)GetUtf8Encoding()).GetString(this.FooterText));
            }

            // 企业logo
            if (this.LogoImage != null)
            {
                object logoFile = CombinePaths(GetBaseDirectory(GetCurrentDomain()), ResolveLiteral(7840));
                using (var stream = new System.IO.MemoryStream(this.LogoImage))
                using (var image = (Image)LoadImageFromStream(stream))
                {
                    SaveImage(image, logoFile);
                }

                object logo = GetControlByName(this.Report, ResolveLiteral(7828));
                if (logo != null)
                {
                    LoadPictureFromFile(GetAsPictureBox(logo), logoFile);
                }
            }

            SetViewerReport(this.PrintViewer, this.Report);
            StartPrintViewer(this.PrintViewer);
            SetControlText(this.PageInfoEdit, FormatString(ResolveLiteral(5018), GetCurrentPageNo(this.PrintViewer), GetPageCount(this.PrintViewer)));
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void OnPrintButtonClick(object sender, EventArgs e)
        {
            PrintReport(this.Report, true);
        }

        /// <summary>
        /// 初始化预览控件、下拉框及打印模板列表
        /// </summary>
        private void InitializeControls()
        {
            SetShowToolbar(this.PrintViewer, false);
            SetViewerBorderStyle(this.PrintViewer, (gregn6Lib.GRViewerBorderStyle)3);
            SetShowRuler(this.PrintViewer, false);

            // 缩放比例
            for (int i = 0; i < this.ScaleItems.Length; i++)
            {
                AddComboItem(this.ScaleComboBox, this.ScaleItems[i]);
            }

            // 价格显示方式
            AddComboItem(this.PriceModeComboBox, ResolveLiteral(4940));
            AddComboItem(this.PriceModeComboBox, ResolveLiteral(4962));
            AddComboItem(this.PriceModeComboBox, ResolveLiteral(4982));
            SetComboListIndex(this.PriceModeComboBox, StaticData.PriceAmountDisplayMode);
            AddComboClickHandler(this.PriceModeComboBox, new EventHandler(ApplyPriceMode));

            SetMaximumSize(this, new Size(GetWorkingArea(GetPrimaryScreen()).Width, GetWorkingArea(GetPrimaryScreen()).Height));
            SetWindowState(this, FormWindowState.Maximized);

            SetComboListIndex(this.ScaleComboBox, 3);
            this.ApplyScale(null, null);

            AddKeyPressHandler(this.OffsetXTextBox, new KeyPressEventHandler(TxtNum_KeyPress));
            AddKeyPressHandler(this.OffsetYTextBox, new KeyPressEventHandler(TxtNum_KeyPress));

            if (this.ReportList == null || GetJsonCount(this.ReportList) == 0)
            {
                return;
            }

            SetDataSource(this.TemplateGrid, this.ReportList.Select(JsonStringReaders.Instance.ReadStringField).ToList());

            JToken firstReportTemplate = Enumerable.First(this.ReportList);

            object currentRow = GetCurrentRow(this.TemplateGrid);
            this.SelectedIndex = currentRow == null ? 0 : GetBandIndex(currentRow);

            SetControlText(this, GetTokenItem(firstReportTemplate, ResolveLiteral(5000)).ToObject<string>());

            BuildReport((JObject)firstReportTemplate);

            AddSelectionChangedHandler(this.TemplateGrid, new EventHandler(OnTemplateSelectionChanged));
            AddMouseUpHandler(this.TemplateGrid, new MouseEventHandler(this.OnTemplateGridMouseUp));

            SetControlText(this.PageInfoEdit, FormatString(ResolveLiteral(5018), GetCurrentPageNo(this.PrintViewer), GetPageCount(this.PrintViewer)));
        }

        /// <summary>
        /// 列表右键菜单
        /// </summary>
        /// <param name="sender">From控件</param>
        /// <param name="e">事件参数</param>
        private void OnTemplateGridMouseUp(object sender, MouseEventArgs e)
        {
            if (GetMouseButton(e) == MouseButtons.Right)
            {
                if (GetHitTestType(HitTestCell(this.TemplateGrid, GetMouseX(e), GetMouseY(e))) == DataGridViewHitTestType.Cell)
                {
                    if (this.GridContextMenu != null)
                    {
                        ShowContextMenu(this.GridContextMenu, this.TemplateGrid, GetMouseLocation(e));
                    }
                }
            }
        }

        /// <summary>
        /// 按缩放下拉框的选择设置预览缩放
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">e</param>
        private void ApplyScale(object sender, EventArgs e)
        {
            switch (GetComboListIndex(this.ScaleComboBox))
            {
                case 0:
                    SetZoomPercent(this.PrintViewer, 25);
                    break;
                case 1:
                    SetZoomPercent(this.PrintViewer, 50);
                    break;
                case 2:
                    SetZoomPercent(this.PrintViewer, 70);
                    break;
                case 3:
                    SetZoomPercent(this.PrintViewer, 100);
                    break;
                case 4:
                    SetZoomPercent(this.PrintViewer, 200);
                    break;
                case 5:
                    SetZoomPercent(this.PrintViewer, 400);
                    break;
                case 6:
                    ZoomViewerToWidth(this.PrintViewer);
                    break;
                case 7:
                    ZoomViewerToHeight(this.PrintViewer);
                    break;
                case 8:
                    ZoomViewerToFit(this.PrintViewer);
                    break;
            }
        }
    }
}
