// Stand-in for Grid++Report 6 (type library gregn6Lib), the COM report engine the client is built against.
// Instead of the real engine it loads its own plain JSON template (title, parameters, fields, controls),
// collects records through the FetchRecord event, raises the display-text events and renders the report
// as plain page texts, which Print and ExportDirect write to text files and the viewer draws on screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace gregn6Lib
{
    public enum GRControlType { grctTextBox = 1, grctPictureBox, grctSubReport }
    public enum GRExportType { gretXLS = 1, gretPDF, gretIMG }
    public enum GRToolControlType { grtc1to1 = 1 }
    public enum GRViewerBorderStyle { grvbsNone = 0, grvbsSingle, grvbsFixed3D, grvbsFlat }

    public delegate void _IGridppReportEvents_FetchRecordEventHandler();
    public delegate void _IGridppReportEvents_PrintEndEventHandler();
    public delegate void _IGridppReportEvents_FieldGetDisplayTextEventHandler(IGRField pField);
    public delegate void _IGridppReportEvents_TextBoxGetDisplayTextEventHandler(IGRTextBox pSender);

    public interface _IGridppReportEvents_Event
    {
        event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        event _IGridppReportEvents_FieldGetDisplayTextEventHandler FieldGetDisplayText;
        event _IGridppReportEvents_TextBoxGetDisplayTextEventHandler TextBoxGetDisplayText;
        event _IGridppReportEvents_PrintEndEventHandler PrintEnd;
    }

    public interface IGRField { string Name { get; } string Format { get; set; } string DisplayText { get; set; } object Value { get; set; } }
    public interface IGRTextBox { string Name { get; } string DisplayText { get; set; } string GetDisplayTextScript { get; } }
    public interface IGRParameter { string AsString { get; set; } }
    public interface IGRPrinter { string PrinterName { get; set; } double PrintOffsetX { get; set; } double PrintOffsetY { get; set; } }
    public interface IGRControl { GRControlType ControlType { get; } IGRSubReport AsSubReport { get; } IGRPictureBox AsPictureBox { get; } }
    public interface IGRSubReport { IGridppReport Report { get; } }
    public interface IGRPictureBox { void LoadFromFile(string fileName); }
    public interface IGRRecordset { void Append(); void Post(); }
    public interface IGRDetailGrid { IGRRecordset Recordset { get; } }

    public interface IGridppReport
    {
        bool LoadFromVariant(object data);
        string Title { get; }
        string Description { get; }
        string Author { get; }
        string ConnectionString { get; set; }
        IGRParameter ParameterByName(string name);
        IGRControl ControlByName(string name);
        IGRControl FindFirstControl();
        IGRControl FindNextControl();
        IGRPrinter Printer { get; }
        void Print(bool showPrintDialog);
        bool ExportDirect(GRExportType exportType, string fileName, bool showOptionDialog, bool openFile);
        bool PrintAsDesignPaper { get; set; }
        int DesignPaperSize { get; set; }
        double DesignPaperWidth { get; set; }
        double DesignPaperLength { get; set; }
        IGRDetailGrid DetailGrid { get; }
        IGRField FieldByName(string name);
        /// <summary>Stand-in only: runs the report and returns the text of each page.</summary>
        List<string> RenderPages();
    }

    public interface GridppReport : IGridppReport, _IGridppReportEvents_Event { }

    public class GridppReportClass : GridppReport
    {
        public const int RecordsPerPage = 2;
        private static int printCounter;

        private string title = "", description = "", author = "";
        private readonly List<string> fieldNames = new List<string>();
        private readonly List<Parameter> parameters = new List<Parameter>();
        private readonly List<ControlImpl> controls = new List<ControlImpl>();
        private readonly List<object[]> records = new List<object[]>();
        private object[] current;
        private int controlCursor = -1;
        private readonly PrinterImpl printer = new PrinterImpl();
        private readonly DetailGridImpl detailGrid;

        public GridppReportClass() { detailGrid = new DetailGridImpl(this); ConnectionString = ""; }

        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        public event _IGridppReportEvents_FieldGetDisplayTextEventHandler FieldGetDisplayText;
        public event _IGridppReportEvents_TextBoxGetDisplayTextEventHandler TextBoxGetDisplayText;
        public event _IGridppReportEvents_PrintEndEventHandler PrintEnd;

        public string Title { get { return title; } }
        public string Description { get { return description; } }
        public string Author { get { return author; } }
        public string ConnectionString { get; set; }
        public IGRPrinter Printer { get { return printer; } }
        public IGRDetailGrid DetailGrid { get { return detailGrid; } }
        public bool PrintAsDesignPaper { get; set; }
        public int DesignPaperSize { get; set; }
        public double DesignPaperWidth { get; set; }
        public double DesignPaperLength { get; set; }

        public bool LoadFromVariant(object data)
        {
            title = description = author = "";
            fieldNames.Clear(); parameters.Clear(); controls.Clear(); records.Clear();
            current = null; controlCursor = -1;

            string json = data is byte[] ? Encoding.UTF8.GetString((byte[])data) : data as string;
            if (json == null) return false;
            json = json.Trim().TrimStart('\uFEFF').Trim();
            if (!json.StartsWith("{", StringComparison.Ordinal)) return false;

            Template t;
            try
            {
                var serializer = new DataContractJsonSerializer(typeof(Template));
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
                    t = serializer.ReadObject(stream) as Template;
            }
            catch (Exception)
            {
                return false; // not JSON or not the template's shape
            }
            if (t == null) return false;

            var newControls = new List<ControlImpl>();
            foreach (var c in t.Controls ?? new List<TemplateControl>())
            {
                GRControlType type;
                if (c == null || !Enum.TryParse("grct" + (c.Type ?? "TextBox"), true, out type) || !Enum.IsDefined(typeof(GRControlType), type))
                    return false;
                newControls.Add(new ControlImpl(type, c.Name ?? "", c.Text ?? "", c.Script ?? ""));
            }
            if ((t.Fields != null && t.Fields.Contains(null)) || (t.Parameters != null && t.Parameters.Contains(null)))
                return false;

            title = t.Title ?? ""; description = t.Description ?? ""; author = t.Author ?? "";
            if (t.Fields != null) fieldNames.AddRange(t.Fields);
            if (t.Parameters != null) foreach (var p in t.Parameters) parameters.Add(new Parameter(p));
            controls.AddRange(newControls);
            return true;
        }

        public IGRParameter ParameterByName(string name)
        {
            return parameters.Find(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IGRControl ControlByName(string name)
        {
            return controls.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public IGRControl FindFirstControl() { controlCursor = -1; return FindNextControl(); }

        public IGRControl FindNextControl()
        {
            if (controlCursor < controls.Count) controlCursor++;
            return controlCursor < controls.Count ? controls[controlCursor] : null;
        }

        public IGRField FieldByName(string name)
        {
            int index = fieldNames.FindIndex(f => string.Equals(f, name, StringComparison.OrdinalIgnoreCase));
            return index < 0 ? null : new RecordField(this, index);
        }

        public List<string> RenderPages()
        {
            records.Clear(); current = null;
            FetchRecord?.Invoke();

            var rows = new List<string>();
            foreach (var record in records)
            {
                var cells = new List<string>();
                for (int i = 0; i < fieldNames.Count; i++)
                {
                    var field = new EventField(fieldNames[i], record[i]);
                    FieldGetDisplayText?.Invoke(field);
                    cells.Add(field.ShownText());
                }
                rows.Add(string.Join(" | ", cells));
            }

            var header = new StringBuilder();
            if (title.Length > 0) header.AppendLine(title);
            foreach (var c in controls)
            {
                if (c.ControlType == GRControlType.grctTextBox)
                {
                    var box = new EventTextBox(c.Name, ReplaceParameters(c.Text), c.Script);
                    if (c.Script.Length == 0) TextBoxGetDisplayText?.Invoke(box);
                    header.AppendLine(box.DisplayText ?? "");
                }
                else if (c.ControlType == GRControlType.grctPictureBox && c.FileName != null)
                    header.AppendLine("[" + c.Name + ": " + Path.GetFileName(c.FileName) + "]");
            }
            header.AppendLine();
            header.AppendLine(string.Join(" | ", fieldNames));

            int pageCount = Math.Max(1, (rows.Count + RecordsPerPage - 1) / RecordsPerPage);
            var pages = new List<string>();
            for (int page = 0; page < pageCount; page++)
            {
                var text = new StringBuilder(header.ToString());
                for (int r = page * RecordsPerPage; r < Math.Min(rows.Count, (page + 1) * RecordsPerPage); r++)
                    text.AppendLine(rows[r]);
                text.Append("Page ").Append(page + 1).Append('/').Append(pageCount);
                pages.Add(text.ToString());
            }
            return pages;
        }

        public void Print(bool showPrintDialog)
        {
            var pages = RenderPages();
            string folder = Environment.GetEnvironmentVariable("GRPRINT_DIR");
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            Directory.CreateDirectory(folder);

            var name = new StringBuilder();
            foreach (char ch in printer.PrinterName ?? "")
                if (Array.IndexOf(Path.GetInvalidFileNameChars(), ch) < 0 && "\\/:*?\"<>|".IndexOf(ch) < 0) name.Append(ch);
            string fileName = string.Format(CultureInfo.InvariantCulture, "print-{0}-{1:yyyyMMdd-HHmmss-fff}-{2}.txt",
                name.Length > 0 ? name.ToString() : "default", DateTime.Now, Interlocked.Increment(ref printCounter));
            string headerLine = string.Format(CultureInfo.InvariantCulture, "Printer: {0} OffsetX: {1} OffsetY: {2}",
                string.IsNullOrEmpty(printer.PrinterName) ? "default" : printer.PrinterName, printer.PrintOffsetX, printer.PrintOffsetY);
            WritePages(Path.Combine(folder, fileName), headerLine, pages);
            PrintEnd?.Invoke();
        }

        public bool ExportDirect(GRExportType exportType, string fileName, bool showOptionDialog, bool openFile)
        {
            var pages = RenderPages();
            try
            {
                WritePages(Path.GetFullPath(fileName), "Export: " + exportType, pages);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is NotSupportedException)
            {
                return false;
            }
        }

        private static void WritePages(string path, string headerLine, List<string> pages)
        {
            using (var writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                writer.WriteLine(headerLine);
                for (int i = 0; i < pages.Count; i++)
                {
                    if (i > 0) writer.WriteLine("\f");
                    writer.WriteLine(pages[i]);
                }
            }
        }

        private string ReplaceParameters(string text)
        {
            return Regex.Replace(text, @"\[#(.+?)#\]", m =>
            {
                var p = ParameterByName(m.Groups[1].Value);
                return p == null ? m.Value : p.AsString ?? "";
            });
        }

        internal static string ValueText(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        // ---- template (the stand-in's own JSON) ----
        [DataContract]
        private class Template
        {
            [DataMember] public string Title; [DataMember] public string Description; [DataMember] public string Author;
            [DataMember] public List<string> Parameters; [DataMember] public List<string> Fields;
            [DataMember] public List<TemplateControl> Controls;
        }

        [DataContract]
        private class TemplateControl
        {
            [DataMember] public string Type; [DataMember] public string Name; [DataMember] public string Text; [DataMember] public string Script;
        }

        // ---- runtime objects ----
        private class Parameter : IGRParameter
        {
            public Parameter(string name) { Name = name; AsString = ""; }
            public string Name { get; private set; }
            public string AsString { get; set; }
        }

        private class PrinterImpl : IGRPrinter
        {
            public PrinterImpl() { PrinterName = ""; }
            public string PrinterName { get; set; }
            public double PrintOffsetX { get; set; }
            public double PrintOffsetY { get; set; }
        }

        private class ControlImpl : IGRControl, IGRPictureBox
        {
            public ControlImpl(GRControlType type, string name, string text, string script) { ControlType = type; Name = name; Text = text; Script = script; }
            public GRControlType ControlType { get; private set; }
            public string Name { get; private set; }
            public string Text { get; private set; }
            public string Script { get; private set; }
            public string FileName { get; private set; }
            public IGRSubReport AsSubReport { get { return null; } }
            public IGRPictureBox AsPictureBox { get { return ControlType == GRControlType.grctPictureBox ? this : null; } }
            public void LoadFromFile(string fileName) { FileName = fileName; }
        }

        /// <summary>The field as seen while filling records: Value reads/writes the record being built.</summary>
        private class RecordField : IGRField
        {
            private readonly GridppReportClass report;
            private readonly int index;
            public RecordField(GridppReportClass report, int index) { this.report = report; this.index = index; Format = ""; }
            public string Name { get { return report.fieldNames[index]; } }
            public string Format { get; set; }
            // Display settings only take effect on the field handed to FieldGetDisplayText.
            public string DisplayText { get { return ValueText(Value); } set { } }
            public object Value
            {
                get { return report.current == null ? null : report.current[index]; }
                set { if (report.current == null) report.detailGrid.Recordset.Append(); report.current[index] = value; }
            }
        }

        /// <summary>The field handed to FieldGetDisplayText for one record.</summary>
        private class EventField : IGRField
        {
            public EventField(string name, object value) { Name = name; Value = value; Format = ""; }
            public string Name { get; private set; }
            public string Format { get; set; }
            public string DisplayText { get; set; }
            public object Value { get; set; }

            public string ShownText()
            {
                if (DisplayText != null) return DisplayText;
                double number;
                if (!string.IsNullOrEmpty(Format) && TryNumber(Value, out number))
                    return number.ToString(Format, CultureInfo.InvariantCulture);
                return ValueText(Value);
            }

            private static bool TryNumber(object value, out double number)
            {
                number = 0;
                if (value is string)
                    return double.TryParse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
                if (value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint ||
                    value is long || value is ulong || value is float || value is double || value is decimal)
                {
                    number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                    return true;
                }
                return false;
            }
        }

        private class EventTextBox : IGRTextBox
        {
            public EventTextBox(string name, string text, string script) { Name = name; DisplayText = text; GetDisplayTextScript = script; }
            public string Name { get; private set; }
            public string DisplayText { get; set; }
            public string GetDisplayTextScript { get; private set; }
        }

        private class DetailGridImpl : IGRDetailGrid, IGRRecordset
        {
            private readonly GridppReportClass report;
            public DetailGridImpl(GridppReportClass report) { this.report = report; }
            public IGRRecordset Recordset { get { return this; } }
            public void Append() { report.current = new object[report.fieldNames.Count]; }
            public void Post()
            {
                if (report.current != null) report.records.Add(report.current);
                report.current = null;
            }
        }
    }
}
