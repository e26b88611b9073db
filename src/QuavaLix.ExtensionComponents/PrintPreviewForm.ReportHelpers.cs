/*
 * Gives the print preview form a flat set of static helpers. Each one takes its receiver and
 * arguments as object, casts them to a concrete report, viewer, WinForms, ADO.NET, Json.NET,
 * StringBuilder or Dwxx type, and makes one member access or library call. Every helper is marked
 * NoInlining, so the JIT keeps each one as its own call frame. The helpers hold no state, and
 * values come back as object, so callers must cast them again. A wrong argument type throws
 * InvalidCastException at the cast, and a null receiver throws NullReferenceException at the
 * member access, because nothing is checked first.
 */
using FormDesign;
using gregn6Lib;
using Masuit.Tools.Security;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using QuavaLix.ERP.Model;
using QuavaLix.ERP.Windows;
namespace QuavaLix.ExtensionComponents
{
	public partial class PrintPreviewForm : Form
	{
		/// <summary>
		/// The string cast accepts null, so handling of a null or missing path is left to
		/// IGRPictureBox.LoadFromFile.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void LoadPictureFromFile(object pictureBox, object fileName)
		{
			((IGRPictureBox)pictureBox).LoadFromFile((string)fileName);
		}

		/// <summary>
		/// Returns true for null, empty or all-whitespace text: "  " gives true and " a " gives
		/// false. A non-string argument throws InvalidCastException instead of returning false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsBlankText(object text)
		{
			return string.IsNullOrWhiteSpace((string)text);
		}

		/// <summary>
		/// The result comes back as object. SetParameterAsString casts a parameter back to
		/// IGRParameter, so only a value of that type can be handed to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetReportParameter(object report, object name)
		{
			return ((IGridppReport)report).ParameterByName((string)name);
		}

		/// <summary>
		/// string.Concat treats null as empty, so ("A", null, "B") yields "AB" and three nulls
		/// yield an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatThreeStrings(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetParameterAsString(object parameter, object value)
		{
			((IGRParameter)parameter).AsString = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetReportConnectionString(object report, object value)
		{
			((IGridppReport)report).ConnectionString = (string)value;
		}

		/// <summary>
		/// The handler must be exactly this delegate type, or the cast throws. Calling the method
		/// twice with the same delegate subscribes it twice, and it then runs twice per event. The
		/// two subscription helpers below follow the same rule.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddTextBoxGetDisplayTextHandler(object report, object handler)
		{
			((_IGridppReportEvents_Event)report).TextBoxGetDisplayText += (_IGridppReportEvents_TextBoxGetDisplayTextEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFieldGetDisplayTextHandler(object report, object handler)
		{
			((_IGridppReportEvents_Event)report).FieldGetDisplayText += (_IGridppReportEvents_FieldGetDisplayTextEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFetchRecordHandler(object report, object handler)
		{
			((_IGridppReportEvents_Event)report).FetchRecord += (_IGridppReportEvents_FetchRecordEventHandler)handler;
		}

		/// <summary>
		/// Neither this method nor FindNextReportControl takes a position, so the walk's position
		/// lives inside the report object. Call this method first and then FindNextReportControl on
		/// the same report. Two walks over one report would share that position.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FindFirstReportControl(object report)
		{
			return ((IGridppReport)report).FindFirstControl();
		}

		/// <summary>
		/// Gives the control's kind so a caller can branch on it before taking a typed view such as
		/// GetAsSubReport.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static GRControlType GetControlType(object control)
		{
			return ((IGRControl)control).ControlType;
		}

		/// <summary>
		/// Together with SetReportConnectionString, this lets a caller read the report's connection
		/// string, transform it and write it back to the same report.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetReportConnectionString(object report)
		{
			return ((IGridppReport)report).ConnectionString;
		}

		/// <summary>
		/// A null array throws ArgumentNullException. Every 3 input bytes become 4 characters, with
		/// padding at the end, so 3 bytes give 4 chars and 4 bytes give 8.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object EncodeBase64(object bytes)
		{
			return Convert.ToBase64String((byte[])bytes);
		}

		/// <summary>
		/// Hands the text and key unchanged to RsaCrypt.RSADecrypt and returns its result as
		/// object. Both arguments must be strings or null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object DecryptRsa(object text, object key)
		{
			return RsaCrypt.RSADecrypt((string)text, (string)key);
		}

		/// <summary>
		/// Passing this result to GetSubReport yields the nested report. FindFirstReportControl can
		/// walk that report in turn, provided it implements IGridppReport.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAsSubReport(object control)
		{
			return ((IGRControl)control).AsSubReport;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetSubReport(object subReport)
		{
			return ((IGRSubReport)subReport).Report;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FindNextReportControl(object report)
		{
			return ((IGridppReport)report).FindNextControl();
		}

		/// <summary>
		/// The cast needs the AxGRPrintViewer host wrapper itself, not the COM interface behind it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void StartPrintViewer(object viewer)
		{
			((Axgregn6Lib.AxGRPrintViewer)viewer).Start();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetReportAuthor(object report)
		{
			return ((IGridppReport)report).Author;
		}

		/// <summary>
		/// With StringComparison.OrdinalIgnoreCase, "abc" and "ABC" are equal; with Ordinal they
		/// are not. Two nulls compare equal under any comparison.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool TextEqualsWithComparison(object first, object second, StringComparison comparison)
		{
			return string.Equals((string)first, (string)second, comparison);
		}

		/// <summary>
		/// The flag is written exactly as given. Nothing here checks it against the paper size,
		/// width and length set by the helpers below.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetPrintAsDesignPaper(object report, bool value)
		{
			((IGridppReport)report).PrintAsDesignPaper = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDesignPaperSize(object report, int value)
		{
			((IGridppReport)report).DesignPaperSize = value;
		}

		/// <summary>
		/// Width and length pass through as doubles with no validation, so units and accepted
		/// ranges are whatever IGridppReport defines.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDesignPaperWidth(object report, double value)
		{
			((IGridppReport)report).DesignPaperWidth = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetDesignPaperLength(object report, double value)
		{
			((IGridppReport)report).DesignPaperLength = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFieldName(object field)
		{
			return ((IGRField)field).Name;
		}

		/// <summary>
		/// Uses the current culture, so results can differ by locale: under a Turkish culture "I"
		/// becomes dotless ı. A null argument throws NullReferenceException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToLowerText(object text)
		{
			return ((string)text).ToLower();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static uint ComputeStringHashCode(object text)
		{
			return StringHasher.ComputeStringHash((string)text);
		}

		/// <summary>
		/// The == operator is ordinal and case-sensitive, so "Abc" and "abc" differ, while two
		/// nulls are equal.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringsAreEqual(object first, object second)
		{
			return (string)first == (string)second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFieldFormat(object field, object value)
		{
			((IGRField)field).Format = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFieldDisplayText(object field, object value)
		{
			((IGRField)field).DisplayText = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxDisplayScript(object textBox)
		{
			return ((IGRTextBox)textBox).GetDisplayTextScript;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxDisplayText(object textBox)
		{
			return ((IGRTextBox)textBox).DisplayText;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTextBoxName(object textBox)
		{
			return ((IGRTextBox)textBox).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetTextBoxDisplayText(object textBox, object value)
		{
			((IGRTextBox)textBox).DisplayText = (string)value;
		}

		/// <summary>
		/// Each Dwxx getter from here on casts to Dwxx and returns a single property (here Gsdz) as
		/// object. A null company throws NullReferenceException, and the caller must cast the value
		/// back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyAddress(object company)
		{
			return ((Dwxx)company).Gsdz;
		}

		/// <summary>
		/// Replaces every occurrence, ordinal and case-sensitive: ("a-b-c", "-", "/") gives
		/// "a/b/c". An empty oldValue throws ArgumentException and a null oldValue throws
		/// ArgumentNullException. A null newValue removes the matches.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceText(object text, object oldValue, object newValue)
		{
			return ((string)text).Replace((string)oldValue, (string)newValue);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyPhone(object company)
		{
			return ((Dwxx)company).Dwdh;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyFax(object company)
		{
			return ((Dwxx)company).Dwcz;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyWebsite(object company)
		{
			return ((Dwxx)company).Dwwz;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetBusinessAbbreviation(object company)
		{
			return ((Dwxx)company).Ywjc;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEmail(object company)
		{
			return ((Dwxx)company).Email;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyFullName(object company)
		{
			return ((Dwxx)company).Dwqc;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCompanyShortName(object company)
		{
			return ((Dwxx)company).Dwjc;
		}

		/// <summary>
		/// Returns a new DataTable with the same schema and rows, so later edits to the copy leave
		/// the source table unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CopyDataTable(object table)
		{
			return ((DataTable)table).Copy();
		}

		/// <summary>
		/// The report, table and priceMode go straight to GridReportUtil.FillRecordToReport;
		/// priceMode is not checked here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FillReportWithRecords(object report, object table, int priceMode)
		{
			GridReportUtil.FillRecordToReport((IGridppReport)report, (DataTable)table, priceMode);
		}

		/// <summary>
		/// An index outside 0..Count-1 throws ArgumentOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetJsonArrayItem(object array, int index)
		{
			return ((JArray)array)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlTag(object control)
		{
			return ((Control)control).Tag;
		}

		/// <summary>
		/// Convert.ToInt32 turns null into 0 and "42" into 42. Doubles round half to even, so 2.5
		/// gives 2 and 3.5 gives 4. A non-numeric string throws FormatException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ToInt32Value(object value)
		{
			return Convert.ToInt32(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetZoomPercent(object viewer)
		{
			return ((Axgregn6Lib.AxGRPrintViewer)viewer).ZoomPercent;
		}

		/// <summary>
		/// Binds exactly one argument, because argument is typed object. An array passed here fills
		/// {0} as a whole rather than spreading over {0}, {1}. For example, ("{0}%", 150) gives
		/// "150%".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatText(object format, object argument)
		{
			return string.Format((string)format, argument);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowPriorPage(object viewer)
		{
			((Axgregn6Lib.AxGRPrintViewer)viewer).PriorPage();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowNextPage(object viewer)
		{
			((Axgregn6Lib.AxGRPrintViewer)viewer).NextPage();
		}

		/// <summary>
		/// Forwards any GRToolControlType to DoToolbarCommand, so one helper can trigger any
		/// toolbar action by value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunToolbarCommand(object viewer, GRToolControlType command)
		{
			((Axgregn6Lib.AxGRPrintViewer)viewer).DoToolbarCommand(command);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Point GetControlLocation(object control)
		{
			return ((Control)control).Location;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetControlHeight(object control)
		{
			return ((Control)control).Height;
		}

		/// <summary>
		/// The position is measured from the top-left of the given control's client area. For
		/// example, (0, GetControlHeight(control)) places the menu just below that control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ShowContextMenuAt(object menu, object control, Point position)
		{
			((ContextMenu)menu).Show((Control)control, position);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetControlWidth(object control)
		{
			return ((Control)control).Width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMenuTag(object menu)
		{
			return ((Menu)menu).Tag;
		}

		/// <summary>
		/// Valid indexes run from 0 to Length-1; any other index throws IndexOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetCharAtIndex(object text, int index)
		{
			return ((string)text)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetBuilderLength(object builder)
		{
			return ((StringBuilder)builder).Length;
		}

		/// <summary>
		/// Clear and AppendChar both return the builder they were given, so calls can be chained.
		/// After Clear, GetBuilderLength reads 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ClearBuilder(object builder)
		{
			return ((StringBuilder)builder).Clear();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AppendChar(object builder, char value)
		{
			return ((StringBuilder)builder).Append(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetStringLength(object text)
		{
			return ((string)text).Length;
		}

		/// <summary>
		/// Returns the table's live row collection, not a copy, so rows added to the table later
		/// appear in it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTableRows(object table)
		{
			return ((DataTable)table).Rows;
		}

		/// <summary>
		/// An index outside 0..Count-1 throws IndexOutOfRangeException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowAt(object rows, int index)
		{
			return ((DataRowCollection)rows)[index];
		}

		/// <summary>
		/// The export type, file name and both flags pass straight through, and the library's bool
		/// result is returned unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ExportReportDirect(object report, GRExportType exportType, object fileName, bool showOptionDialog, bool openFile)
		{
			return ((IGridppReport)report).ExportDirect(exportType, (string)fileName, showOptionDialog, openFile);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object control, bool value)
		{
			((Control)control).Visible = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetControlVisible(object control)
		{
			return ((Control)control).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlText(object control)
		{
			return ((Control)control).Text;
		}

		/// <summary>
		/// Passes the section, key, value, folder and file to ConfigFileUtil.WriteConfigFile and
		/// returns its long result unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long WriteConfigValues(object section, object key, object value, object folder, object file)
		{
			return ConfigFileUtil.WriteConfigFile((string)section, (string)key, (string)value, (string)folder, (string)file);
		}

		/// <summary>
		/// The row-paint getters from here on match DrawTextWithRenderer's parameters. Graphics
		/// implements IDeviceContext, the header cell style supplies the Font and ForeColor, and
		/// RowBounds with RowHeadersWidth can form a header rectangle. For example, bounds (0, 40,
		/// 500, 22) with a header width of 41 give (0, 40, 41, 22).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Rectangle GetRowBounds(object args)
		{
			return ((DataGridViewRowPostPaintEventArgs)args).RowBounds;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowHeadersWidth(object grid)
		{
			return ((DataGridView)grid).RowHeadersWidth;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowGraphics(object args)
		{
			return ((DataGridViewRowPostPaintEventArgs)args).Graphics;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetRowIndex(object args)
		{
			// RowIndex is zero-based, so the first row reports 0.
			return ((DataGridViewRowPostPaintEventArgs)args).RowIndex;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowHeadersCellStyle(object grid)
		{
			return ((DataGridView)grid).RowHeadersDefaultCellStyle;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellStyleFont(object style)
		{
			return ((DataGridViewCellStyle)style).Font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetCellStyleForeColor(object style)
		{
			return ((DataGridViewCellStyle)style).ForeColor;
		}

		/// <summary>
		/// Draws through GDI with TextRenderer. Flags such as HorizontalCenter | VerticalCenter
		/// position the text inside bounds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DrawTextWithRenderer(object deviceContext, object text, object font, Rectangle bounds, Color foreColor, TextFormatFlags flags)
		{
			TextRenderer.DrawText((IDeviceContext)deviceContext, (string)text, (Font)font, bounds, foreColor, flags);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static char GetKeyChar(object args)
		{
			return ((KeyPressEventArgs)args).KeyChar;
		}

		/// <summary>
		/// Setting Handled to true keeps the character from reaching the control, which is how a
		/// KeyPress handler rejects a key read with GetKeyChar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetKeyHandled(object args, bool value)
		{
			((KeyPressEventArgs)args).Handled = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRowCells(object row)
		{
			return ((DataGridViewRow)row).Cells;
		}

		/// <summary>
		/// Indexes cells by column position. Value may be null or DBNull, which ToStringValue below
		/// turns into an empty string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellAt(object cells, int index)
		{
			return ((DataGridViewCellCollection)cells)[index];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCellValue(object cell)
		{
			return ((DataGridViewCell)cell).Value;
		}

		/// <summary>
		/// Convert.ToString gives an empty string for null and for DBNull. Other values use their
		/// ToString under the current culture, so 1.5 can come out as "1,5" in some locales.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToStringValue(object value)
		{
			return Convert.ToString(value);
		}

		/// <summary>
		/// Uses Json.NET default settings, so property names keep their C# casing and null members
		/// are written as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SerializeToJson(object value)
		{
			return JsonConvert.SerializeObject(value);
		}

		/// <summary>
		/// Passes the url, token, body, timeout and returnError unchanged to HttpPost.SendRequest
		/// and returns its result as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SendHttpPostRequest(object url, object token, object body, int timeout, bool returnError)
		{
			return HttpPost.SendRequest((string)url, (string)token, (string)body, timeout, returnError);
		}

		/// <summary>
		/// Replaces the element in place. The value must be a JToken, and the index must already
		/// exist in the array.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetJsonArrayItem(object array, int index, object value)
		{
			((JArray)array)[index] = (JToken)value;
		}

		/// <summary>
		/// Later elements shift down by one. A forward loop that removes items must skip advancing
		/// the index after a removal, or it misses the next element; walking from Count-1 down to 0
		/// avoids this.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveJsonArrayItem(object array, int index)
		{
			((JArray)array).RemoveAt(index);
		}

		/// <summary>
		/// Calls the form's Dispose(bool). Under the standard dispose pattern, true also releases
		/// managed components, while false releases only unmanaged resources.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeForm(object form, bool disposing)
		{
			((PrintPreviewForm)form).Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		/// <summary>
		/// BeginInit defers the component's initialization until EndInit is called on it. Likewise,
		/// SuspendLayout holds layout until ResumeLayout, and nested suspends need as many resumes.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BeginComponentInit(object component)
		{
			((ISupportInitialize)component).BeginInit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayoutScope(object control)
		{
			((Control)control).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetWhiteColor()
		{
			return Color.White;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlBackColor(object control, Color value)
		{
			((Control)control).BackColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlChildren(object control)
		{
			return ((Control)control).Controls;
		}

		/// <summary>
		/// Adding a control that already has another parent moves it to this collection's owner
		/// rather than duplicating it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlToCollection(object collection, object control)
		{
			((Control.ControlCollection)collection).Add((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxFlatStyle(object groupBox, FlatStyle value)
		{
			((GroupBox)groupBox).FlatStyle = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlFont(object control, object font)
		{
			((Control)control).Font = (Font)font;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Color GetMediumSeaGreenColor()
		{
			return Color.MediumSeaGreen;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlForeColor(object control, Color value)
		{
			((Control)control).ForeColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlLocation(object control, Point value)
		{
			((Control)control).Location = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object control, object value)
		{
			((Control)control).Name = (string)value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object control, Size value)
		{
			((Control)control).Size = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlTabIndex(object control, int value)
		{
			((Control)control).TabIndex = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetGroupBoxTabStop(object groupBox, bool value)
		{
			((GroupBox)groupBox).TabStop = value;
		}

		/// <summary>
		/// Returns null when no resource has that name. A resource meant for SetAxHostOcxState must
		/// hold an AxHost.State, because that setter casts it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceObject(object resources, object name)
		{
			return ((ResourceManager)resources).GetObject((string)name);
		}

		/// <summary>
		/// The saved ActiveX state is normally assigned between BeginInit and EndInit, before the
		/// control's handle is created.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetAxHostOcxState(object host, object state)
		{
			((AxHost)host).OcxState = (AxHost.State)state;
		}
	}
}
