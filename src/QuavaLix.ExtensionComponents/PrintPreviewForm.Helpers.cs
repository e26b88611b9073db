using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using QuavaLix.ERP.Model;
using QuavaLix.ERP.Windows;

namespace QuavaLix.ExtensionComponents
{
    public partial class PrintPreviewForm : Form
    {
        static PrintPreviewForm()
        {
            PrintDocument = new System.Drawing.Printing.PrintDocument();
        }

        private void SendCloseSignalIfValid()
        {
            try
            {
                if (IsBlankText(ListName)) return;
                if (IsBlankText(DocumentValue)) return;

                var url = ConcatStrings(ApiBaseUrl, ResolveLiteral(7746));
                var payload = new PrintedNotice<string, string, string>(ListName, PermissionCode, DocumentValue);
                var res = SendHttpPostRequest(url, Token, SerializeToJson(payload), 100000, false);
                if (((JToken)GetJsonProperty(res, ResolveLiteral(5922))).Value<int>() != 200) return;

                if (Socket != null)
                {
                    SendSocketMessage(Socket, SerializeToJson(new FlagValue<bool>(true)));
                }
            }
            catch
            {
                // ignored
            }
        }

        private void ValidateRemoteAndClose()
        {
            try
            {
                if (IsBlankText(ListName)) return;
                if (IsBlankText(DocumentValue)) return;

                var url = ConcatStrings(ApiBaseUrl, ResolveLiteral(7746));
                var payload = new PrintedNotice<string, string, string>(ListName, PermissionCode, DocumentValue);
                var response = SendHttpPostRequest(url, Token, SerializeToJson(payload), 100000, false);
                var code = ((JToken)GetJsonProperty(response, ResolveLiteral(5922))).Value<int>();
                if (code != 200) return;

                if (Socket == null) return;
                SendSocketMessage(Socket, SerializeToJson(new FlagValue<bool>(true)));
            }
            catch
            {
                // ignored
            }
        }

        internal static object GetImageManagerIcons(object imageManager)
        {
            return ((AxXtremeCommandBars.AxImageManager)imageManager).Icons;
        }

        internal static object GetIconImage(object icons, int id, int width)
        {
            return ((XtremeCommandBars.IImageManagerIcons)icons).GetImage(id, width);
        }

        internal static void SetButtonIcon(object button, object icon)
        {
            ((AxXtremeSuiteControls.AxPushButton)button).Icon = (XtremeSuiteControls.ImageManagerIcon)icon;
        }

        internal static object GetViewerReport(object viewer)
        {
            return ((Axgregn6Lib.AxGRPrintViewer)viewer).Report;
        }

        internal static void AddPrintEndHandler(object report, object handler)
        {
            ((gregn6Lib._IGridppReportEvents_Event)report).PrintEnd += (gregn6Lib._IGridppReportEvents_PrintEndEventHandler)handler;
        }

        internal static void PrintReport(object report, bool showPrintDialog)
        {
            ((gregn6Lib.IGridppReport)report).Print(showPrintDialog);
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static void DisposeComponent(object component)
        {
            ((Component)component).Dispose();
        }

        internal static string ResolveLiteral(int id)
        {
            return ResourceLookup.StringResources.GetString(id);
        }

        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        internal static void AddFormShownHandler(object form, object handler)
        {
            ((Form)form).Shown += (EventHandler)handler;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void SetFormTopMost(object form, bool topMost)
        {
            ((Form)form).TopMost = topMost;
        }

        internal static object GetJsonProperty(object json, object propertyName)
        {
            return ((JObject)json)[(string)propertyName];
        }

        internal static bool IsDifferentString(object left, object right)
        {
            return (string)left != (string)right;
        }

        internal static void SetMenuItemVisible(object menuItem, bool visible)
        {
            ((MenuItem)menuItem).Visible = visible;
        }

        internal static void SetMenuTag(object menu, object tag)
        {
            ((Menu)menu).Tag = tag;
        }

        internal static object GetInstalledPrinters()
        {
            return System.Drawing.Printing.PrinterSettings.InstalledPrinters;
        }

        internal static void AddComboItem(object comboBox, object item)
        {
            ((AxXtremeSuiteControls.AxComboBox)comboBox).AddItem((string)item);
        }

        internal static void AddViewerMouseDownHandler(object viewer, object handler)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).MouseDownEvent += (Axgregn6Lib._IGRPrintViewerEvents_MouseDownEventHandler)handler;
        }

        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }

        internal static object GetArrangedEnumerator(object collection)
        {
            return ((System.Windows.Forms.Layout.ArrangedElementCollection)collection).GetEnumerator();
        }

        internal static object GetEnumeratorCurrent(object enumerator)
        {
            return ((IEnumerator)enumerator).Current;
        }

        internal static void AddMouseDownHandler(object control, object handler)
        {
            ((Control)control).MouseDown += (MouseEventHandler)handler;
        }

        internal static bool MoveNextElement(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        internal static void DisposeResource(object resource)
        {
            ((IDisposable)resource).Dispose();
        }

        internal static int GetJsonCount(object container)
        {
            return ((JContainer)container).Count;
        }

        internal static object GetDescription(object report)
        {
            return ((gregn6Lib.IGridppReport)report).Description;
        }

        internal static object GetDocumentPrinterSettings(object document)
        {
            return ((System.Drawing.Printing.PrintDocument)document).PrinterSettings;
        }

        internal static object GetPrinterName(object settings)
        {
            return ((System.Drawing.Printing.PrinterSettings)settings).PrinterName;
        }

        internal static object LoadConfigFileInfo(object section, object key, int size, object defaultValue, object folder, object file)
        {
            return ConfigFileUtil.GetConfigFileInfo((string)section, (string)key, size, (string)defaultValue, (string)folder, (string)file);
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetPrinterName(object settings, object printerName)
        {
            ((System.Drawing.Printing.PrinterSettings)settings).PrinterName = (string)printerName;
        }

        internal static void SetOriginAtMargins(object document, bool originAtMargins)
        {
            ((System.Drawing.Printing.PrintDocument)document).OriginAtMargins = originAtMargins;
        }

        internal static object GetReportPrinter(object report)
        {
            return ((gregn6Lib.IGridppReport)report).Printer;
        }

        internal static void SetGrPrinterName(object printer, object printerName)
        {
            ((gregn6Lib.IGRPrinter)printer).PrinterName = (string)printerName;
        }

        internal static void SetPrintOffsetX(object printer, double offset)
        {
            ((gregn6Lib.IGRPrinter)printer).PrintOffsetX = offset;
        }

        internal static void SetPrintOffsetY(object printer, double offset)
        {
            ((gregn6Lib.IGRPrinter)printer).PrintOffsetY = offset;
        }

        internal static object ConcatStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object PostHttpRequest(object url, object token, object body, int timeout)
        {
            return HttpPost.SendRequest((string)url, (string)token, (string)body, timeout, true);
        }

        internal static int GetMessageCode(object message)
        {
            return ((WebMsg)message).Code;
        }

        internal static object GetMessageContent(object message)
        {
            return ((WebMsg)message).Content;
        }

        internal static void StopNotifyIcon()
        {
            NotifyIconHelper.Stop();
        }

        internal static void ExitApplication(int exitCode)
        {
            Environment.Exit(exitCode);
        }

        internal static object ToJsonObject(object value)
        {
            return JObject.FromObject(value);
        }

        internal static void SetShowToolbar(object viewer, bool show)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).ShowToolbar = show;
        }

        internal static void SetViewerBorderStyle(object viewer, gregn6Lib.GRViewerBorderStyle borderStyle)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).BorderStyle = borderStyle;
        }

        internal static void SetShowRuler(object viewer, bool show)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).ShowRuler = show;
        }

        internal static void SetComboListIndex(object comboBox, int index)
        {
            ((AxXtremeSuiteControls.AxComboBox)comboBox).ListIndex = index;
        }

        internal static void AddComboClickHandler(object comboBox, object handler)
        {
            ((AxXtremeSuiteControls.AxComboBox)comboBox).ClickEvent += (EventHandler)handler;
        }

        internal static object GetPrimaryScreen()
        {
            return Screen.PrimaryScreen;
        }

        internal static Rectangle GetWorkingArea(object screen)
        {
            return ((Screen)screen).WorkingArea;
        }

        internal static void SetMaximumSize(object control, Size size)
        {
            ((Control)control).MaximumSize = size;
        }

        internal static void SetWindowState(object form, FormWindowState state)
        {
            ((Form)form).WindowState = state;
        }

        internal static void AddKeyPressHandler(object control, object handler)
        {
            ((Control)control).KeyPress += (KeyPressEventHandler)handler;
        }

        internal static void SetDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        internal static JToken GetTokenItem(object token, object key)
        {
            return ((JToken)token)[key];
        }

        internal static void AddSelectionChangedHandler(object grid, object handler)
        {
            ((DataGridView)grid).SelectionChanged += (EventHandler)handler;
        }

        internal static void AddMouseUpHandler(object control, object handler)
        {
            ((Control)control).MouseUp += (MouseEventHandler)handler;
        }

        internal static int GetCurrentPageNo(object viewer)
        {
            return ((Axgregn6Lib.AxGRPrintViewer)viewer).CurPageNo;
        }

        internal static int GetPageCount(object viewer)
        {
            return ((Axgregn6Lib.AxGRPrintViewer)viewer).PageCount;
        }

        internal static object FormatString(object format, object arg0, object arg1)
        {
            return string.Format((string)format, arg0, arg1);
        }

        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs)args).Button;
        }

        internal static int GetMouseX(object args)
        {
            return ((MouseEventArgs)args).X;
        }

        internal static int GetMouseY(object args)
        {
            return ((MouseEventArgs)args).Y;
        }

        internal static object HitTestCell(object grid, int x, int y)
        {
            return ((DataGridView)grid).HitTest(x, y);
        }

        internal static DataGridViewHitTestType GetHitTestType(object hitTestInfo)
        {
            return ((DataGridView.HitTestInfo)hitTestInfo).Type;
        }

        internal static Point GetMouseLocation(object args)
        {
            return ((MouseEventArgs)args).Location;
        }

        internal static void ShowContextMenu(object menu, object control, Point position)
        {
            ((ContextMenu)menu).Show((Control)control, position);
        }

        internal static int GetComboListIndex(object comboBox)
        {
            return ((AxXtremeSuiteControls.AxComboBox)comboBox).ListIndex;
        }

        internal static void SetZoomPercent(object viewer, int percent)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).ZoomPercent = percent;
        }

        internal static void ZoomViewerToWidth(object viewer)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).ZoomToWidth();
        }

        internal static void ZoomViewerToHeight(object viewer)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).ZoomToHeight();
        }

        internal static void ZoomViewerToFit(object viewer)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).ZoomToFit();
        }

        internal static bool LoadReportFromVariant(object report, object data)
        {
            return ((gregn6Lib.GridppReportClass)report).LoadFromVariant(data);
        }

        internal static object GetClassDescription(object report)
        {
            return ((gregn6Lib.GridppReportClass)report).Description;
        }

        internal static void StopViewer(object viewer)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).Stop();
        }

        internal static void SetViewerReport(object viewer, object report)
        {
            ((Axgregn6Lib.AxGRPrintViewer)viewer).Report = (gregn6Lib.GridppReport)report;
        }

        internal static object GetUtf8Encoding()
        {
            return Encoding.UTF8;
        }

        internal static object GetEncodedBytes(object encoding, object text)
        {
            return ((Encoding)encoding).GetBytes((string)text);
        }

        internal static bool LoadReportFromData(object report, object data)
        {
            return ((gregn6Lib.IGridppReport)report).LoadFromVariant(data);
        }

        internal static object GetCurrentDomain()
        {
            return AppDomain.CurrentDomain;
        }

        internal static object GetBaseDirectory(object domain)
        {
            return ((AppDomain)domain).BaseDirectory;
        }

        internal static object CombinePaths(object first, object second)
        {
            return Path.Combine((string)first, (string)second);
        }

        internal static object LoadImageFromStream(object stream)
        {
            return Image.FromStream((Stream)stream);
        }

        internal static void SaveImage(object image, object fileName)
        {
            ((Image)image).Save((string)fileName);
        }

        internal static bool FileExists(object path)
        {
            return File.Exists((string)path);
        }

        internal static object GetControlByName(object report, object name)
        {
            return ((gregn6Lib.IGridppReport)report).ControlByName((string)name);
        }

        internal static object GetAsPictureBox(object control)
        {
            return ((gregn6Lib.IGRControl)control).AsPictureBox;
        }
    }
}
