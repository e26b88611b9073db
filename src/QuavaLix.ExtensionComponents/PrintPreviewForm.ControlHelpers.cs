namespace QuavaLix.ExtensionComponents
{
    public partial class PrintPreviewForm
    {
        [System.Serializable]
        private sealed class JsonStringReaders
        {
            public static readonly PrintPreviewForm.JsonStringReaders Instance = null;
            public static System.Func<Newtonsoft.Json.Linq.JToken, ValueBox<string>> FirstReader = null;
            public static System.Func<Newtonsoft.Json.Linq.JToken, ValueBox<string>> SecondReader = null;
            public static System.Func<Newtonsoft.Json.Linq.JToken, ValueBox<string>> ThirdReader = null;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static JsonStringReaders()
            {
                EnsureInitialized();
                Instance = new PrintPreviewForm.JsonStringReaders();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public JsonStringReaders()
            {
                EnsureInitialized();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal ValueBox<string> ReadStringField(Newtonsoft.Json.Linq.JToken o)
            {
                return new ValueBox<string>(o[ResourceLookup.StringResources.GetString(5000)].ToObject<string>());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal ValueBox<string> ReadStringItem(Newtonsoft.Json.Linq.JToken o)
            {
                return new ValueBox<string>(o[ResourceLookup.StringResources.GetString(5000)].ToObject<string>());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal ValueBox<string> ReadStringEntry(Newtonsoft.Json.Linq.JToken o)
            {
                return new ValueBox<string>(o[ResourceLookup.StringResources.GetString(5000)].ToObject<string>());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void EnsureInitialized()
            {
                Bootstrapper.ConfigurationBootstrap.Initialize();
            }
        }

        private sealed class ExportContext
        {
            public PrintPreviewForm Owner = null;
            public System.Data.DataRow Row = null;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ExportContext()
            {
                EnsureInitializedOnce();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void ApplyExportField(string item)
            {
                string e = (string) GetRowString(Row, TrimString(item));
                Owner.ReportExportName = (string) ReplaceText(Owner.ReportExportName, ConcatStrings(GetLookupString(7798), item, GetLookupString(7804)), e);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void EnsureInitializedOnce()
            {
                Bootstrapper.ConfigurationBootstrap.Initialize();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object TrimString(object e)
            {
                return ((string) e).Trim();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetRowString(object e, object o)
            {
                return FormDesign.DataRowConvert.GetString((System.Data.DataRow) e, (string) o);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetLookupString(int e)
            {
                return ResourceLookup.StringResources.GetString(e);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatStrings(object e, object o, object s)
            {
                return string.Concat((string) e, (string) o, (string) s);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ReplaceText(object e, object o, object s)
            {
                return ((string) e).Replace((string) o, (string) s);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindClickHandler(object e, object o)
        {
            ((AxXtremeSuiteControls.AxPushButton) e).ClickEvent += (System.EventHandler) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiline(object e, bool o)
        {
            ((System.Windows.Forms.TextBoxBase) e).Multiline = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object e, bool o)
        {
            ((System.Windows.Forms.Control) e).AutoSize = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object e, System.Windows.Forms.AnchorStyles o)
        {
            ((System.Windows.Forms.Control) e).Anchor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object e, bool o)
        {
            ((System.Windows.Forms.AxHost) e).Enabled = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDarkGrayColor()
        {
            return System.Drawing.Color.DarkGray;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Control) e).MinimumSize = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView) e).AllowUserToAddRows = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView) e).AllowUserToDeleteRows = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeColumns(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView) e).AllowUserToResizeColumns = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView) e).AllowUserToResizeRows = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridView) e).BackgroundColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object e, System.Windows.Forms.BorderStyle o)
        {
            ((System.Windows.Forms.DataGridView) e).BorderStyle = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlignment(object e, System.Windows.Forms.DataGridViewContentAlignment o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) e).Alignment = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) e).BackColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) e).Font = (System.Drawing.Font) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) e).ForeColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) e).SelectionBackColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(object e, System.Drawing.Color o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) e).SelectionForeColor = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWrapMode(object e, System.Windows.Forms.DataGridViewTriState o)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) e).WrapMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridView) e).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object e, int o)
        {
            ((System.Windows.Forms.DataGridView) e).ColumnHeadersHeight = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o)
        {
            ((System.Windows.Forms.DataGridView) e).ColumnHeadersHeightSizeMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object e)
        {
            return ((System.Windows.Forms.DataGridView) e).Columns;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection) e).AddRange((System.Windows.Forms.DataGridViewColumn[]) o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView) e).MultiSelect = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object e, bool o)
        {
            ((System.Windows.Forms.DataGridView) e).ReadOnly = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridView) e).RowHeadersWidth = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidthSizeMode(object e, System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode o)
        {
            ((System.Windows.Forms.DataGridView) e).RowHeadersWidthSizeMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object e)
        {
            return ((System.Windows.Forms.DataGridView) e).RowTemplate;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewRow) e).Height = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindRowPostPaint(object e, object o)
        {
            ((System.Windows.Forms.DataGridView) e).RowPostPaint += ( System.Windows.Forms.DataGridViewRowPostPaintEventHandler) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn) e).DataPropertyName = (string) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewBand) e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn) e).HeaderText = (string) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object e, object o)
        {
            ((System.Windows.Forms.DataGridViewColumn) e).Name = (string) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object e, bool o)
        {
            ((System.Windows.Forms.DataGridViewBand) e).ReadOnly = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object e, System.Windows.Forms.DataGridViewColumnSortMode o)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn) e).SortMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWidth(object e, int o)
        {
            ((System.Windows.Forms.DataGridViewColumn) e).Width = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMargin(object e, System.Windows.Forms.Padding o)
        {
            ((System.Windows.Forms.Control) e).Margin = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTag(object e, object o)
        {
            ((System.Windows.Forms.Control) e).Tag = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object e, System.Drawing.SizeF o)
        {
            ((System.Windows.Forms.ContainerControl) e).AutoScaleDimensions = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode o)
        {
            ((System.Windows.Forms.ContainerControl) e).AutoScaleMode = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object e, System.Drawing.Size o)
        {
            ((System.Windows.Forms.Form) e).ClientSize = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIcon(object e, object o)
        {
            ((System.Windows.Forms.Form) e).Icon = (System.Drawing.Icon) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object e, System.Drawing.Point o)
        {
            ((System.Windows.Forms.Form) e).Location = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormMargin(object e, System.Windows.Forms.Padding o)
        {
            ((System.Windows.Forms.Form) e).Margin = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object e, object o)
        {
            ((System.Windows.Forms.Control) e).Name = (string) o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object e, System.Windows.Forms.Padding o)
        {
            ((System.Windows.Forms.Control) e).Padding = o;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutPrimary(object e, bool o)
        {
            ((System.Windows.Forms.Control) e).ResumeLayout(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object e)
        {
            ((System.Windows.Forms.Control) e).PerformLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object e)
        {
            ((System.ComponentModel.ISupportInitialize) e).EndInit();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutSecondary(object e, bool o)
        {
            ((System.Windows.Forms.Control) e).ResumeLayout(o);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeStartup()
        {
            Bootstrapper.ConfigurationBootstrap.Initialize();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SendSocketMessage(object e, object o)
        {
            return ((Fleck.IWebSocketConnection) e).Send((string) o);
        }
    }
}
