/*
 * Holds helpers for PrintPreviewForm. JsonStringReaders pulls one string property, keyed by
 * resource id 5000, out of a Newtonsoft JToken and wraps it in a ValueBox. ExportContext pairs the
 * form with a DataRow and rewrites the form's ReportExportName by swapping a delimited placeholder
 * for that row's column value. The remaining static methods take controls, grids and styles as
 * object, cast them to the WinForms type they expect, and then set one property, subscribe one
 * handler or return one colour, so a wrong argument type fails with InvalidCastException. Several
 * paths run ConfigurationBootstrap.Initialize first.
 */
namespace QuavaLix.ExtensionComponents
{
    public partial class PrintPreviewForm
    {
        [System.Serializable]
        private sealed class JsonStringReaders
        {
            /// <summary>
            /// Declared null but replaced by the static constructor before any static member is
            /// first read, so callers see the built object.
            /// </summary>
            public static readonly PrintPreviewForm.JsonStringReaders Instance = null;
            /// <summary>
            /// Starts null like SecondReader and ThirdReader; invoking any of them before
            /// assignment throws NullReferenceException. Their signature matches ReadStringField,
            /// ReadStringItem and ReadStringEntry, so those instance methods on Instance convert to
            /// them.
            /// </summary>
            public static System.Func<Newtonsoft.Json.Linq.JToken, ValueBox<string>> FirstReader = null;
            public static System.Func<Newtonsoft.Json.Linq.JToken, ValueBox<string>> SecondReader = null;
            public static System.Func<Newtonsoft.Json.Linq.JToken, ValueBox<string>> ThirdReader = null;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static JsonStringReaders()
            {
                // The configuration bootstrap runs before Instance is built; building it runs the
                // instance constructor, which calls the bootstrap again.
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
                // Indexes the token by the key stored under resource id 5000 and converts that
                // child to string. A JObject lacking the key returns null and ToObject then throws
                // NullReferenceException; a JValue token throws InvalidOperationException on
                // indexing; a JSON null value yields a ValueBox holding null.
                return new ValueBox<string>(o[ResourceLookup.StringResources.GetString(5000)].ToObject<string>());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal ValueBox<string> ReadStringItem(Newtonsoft.Json.Linq.JToken o)
            {
                // Same lookup and failure cases as ReadStringField.
                return new ValueBox<string>(o[ResourceLookup.StringResources.GetString(5000)].ToObject<string>());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal ValueBox<string> ReadStringEntry(Newtonsoft.Json.Linq.JToken o)
            {
                // Same again; the three readers differ only in name.
                return new ValueBox<string>(o[ResourceLookup.StringResources.GetString(5000)].ToObject<string>());
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void EnsureInitialized()
            {
                // Delegates to the shared bootstrap, the same call ExportContext and InvokeStartup
                // make.
                Bootstrapper.ConfigurationBootstrap.Initialize();
            }
        }

        /// <summary>
        /// Carries the state for one export-name rewrite; Owner and Row must both be set before
        /// ApplyExportField, because it reads Owner.ReportExportName and passes Row to the column
        /// lookup.
        /// </summary>
        private sealed class ExportContext
        {
            public PrintPreviewForm Owner = null;
            /// <summary>
            /// Source row for the column lookup in ApplyExportField.
            /// </summary>
            public System.Data.DataRow Row = null;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ExportContext()
            {
                EnsureInitializedOnce();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal void ApplyExportField(string item)
            {
                // The column name is the item trimmed, so " Date " reads column Date; a null item
                // throws NullReferenceException in TrimString.
                string value = (string) GetRowString(Row, TrimString(item));
                // The placeholder keeps the untrimmed item between the strings from ids 7798 and
                // 7804. Writing those strings as P and S, item " Date " replaces every P + " Date
                // " + S in ReportExportName with the row value; if that value is null,
                // string.Replace removes the placeholder instead, and a null ReportExportName
                // throws NullReferenceException.
                Owner.ReportExportName = (string) ReplaceText(Owner.ReportExportName, ConcatStrings(GetLookupString(7798), item, GetLookupString(7804)), value);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void EnsureInitializedOnce()
            {
                Bootstrapper.ConfigurationBootstrap.Initialize();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object TrimString(object text)
            {
                // Trim removes leading and trailing whitespace only; inner spaces in a column name
                // stay.
                return ((string) text).Trim();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetRowString(object row, object column)
            {
                // Column lookup and conversion are left to DataRowConvert.GetString; the casts
                // throw InvalidCastException for a non-DataRow row or a non-string column.
                return FormDesign.DataRowConvert.GetString((System.Data.DataRow) row, (string) column);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object GetLookupString(int id)
            {
                return ResourceLookup.StringResources.GetString(id);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ConcatStrings(object first, object second, object third)
            {
                // string.Concat treats a null part as empty, so a null delimiter or item still
                // yields a string.
                return string.Concat((string) first, (string) second, (string) third);
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static object ReplaceText(object text, object oldValue, object newValue)
            {
                // Replaces every occurrence, not just the first, and the match is ordinal and
                // case-sensitive.
                return ((string) text).Replace((string) oldValue, (string) newValue);
            }
        }

        /// <summary>
        /// Uses +=, so binding the same handler twice makes it run twice per click; handler must be
        /// an EventHandler or the cast throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindClickHandler(object button, object handler)
        {
            ((AxXtremeSuiteControls.AxPushButton) button).ClickEvent += (System.EventHandler) handler;
        }

        /// <summary>
        /// Casts to TextBoxBase, so it accepts TextBox and RichTextBox alike.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiline(object textBox, bool value)
        {
            ((System.Windows.Forms.TextBoxBase) textBox).Multiline = value;
        }

        /// <summary>
        /// With AutoSize true, the control resizes to its content and overrides any fixed size.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(object control, bool value)
        {
            ((System.Windows.Forms.Control) control).AutoSize = value;
        }

        /// <summary>
        /// Returns a system colour that follows the current Windows theme rather than a fixed
        /// value, as do the other SystemColors getters below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Anchored edges keep their distance to the matching edges of the parent when the parent
        /// resizes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAnchor(object control, System.Windows.Forms.AnchorStyles value)
        {
            ((System.Windows.Forms.Control) control).Anchor = value;
        }

        /// <summary>
        /// Casts to AxHost, so only ActiveX-hosted controls are accepted; an ordinary Control
        /// throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object host, bool value)
        {
            ((System.Windows.Forms.AxHost) host).Enabled = value;
        }

        /// <summary>
        /// Unlike the SystemColors getters, this is a fixed named colour that ignores the theme.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDarkGrayColor()
        {
            return System.Drawing.Color.DarkGray;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object control, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control) control).MinimumSize = value;
        }

        /// <summary>
        /// Setting false removes the blank new-row line at the end of the grid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView) grid).AllowUserToAddRows = value;
        }

        /// <summary>
        /// Setting false stops the Delete key from removing rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView) grid).AllowUserToDeleteRows = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeColumns(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView) grid).AllowUserToResizeColumns = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAllowUserToResizeRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView) grid).AllowUserToResizeRows = value;
        }

        /// <summary>
        /// Paints the grid area not covered by cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackgroundColor(object grid, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView) grid).BackgroundColor = value;
        }

        /// <summary>
        /// Frames the whole grid, not individual cells.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBorderStyle(object grid, System.Windows.Forms.BorderStyle value)
        {
            ((System.Windows.Forms.DataGridView) grid).BorderStyle = value;
        }

        /// <summary>
        /// This and the following style setters change a DataGridViewCellStyle object; cells show
        /// the change wherever that style object is used, for example after
        /// SetColumnHeadersDefaultCellStyle or SetDefaultCellStyle assigns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAlignment(object style, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) style).Alignment = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        /// <summary>
        /// Background for cells using this style while they are not selected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBackColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) style).BackColor = value;
        }

        /// <summary>
        /// A null font leaves the style's font unset, so cells inherit it from the enclosing style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFont(object style, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) style).Font = (System.Drawing.Font) value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetForeColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) style).ForeColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        /// <summary>
        /// Used for selected cells in place of BackColor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionBackColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) style).SelectionBackColor = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSelectionForeColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) style).SelectionForeColor = value;
        }

        /// <summary>
        /// True wraps text onto several lines in the cell; NotSet defers to the inherited style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWrapMode(object style, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle) style).WrapMode = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object value)
        {
            ((System.Windows.Forms.DataGridView) grid).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) value;
        }

        /// <summary>
        /// Has no lasting effect while ColumnHeadersHeightSizeMode is AutoSize, because the grid
        /// then sizes headers to their content.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeight(object grid, int value)
        {
            ((System.Windows.Forms.DataGridView) grid).ColumnHeadersHeight = value;
        }

        /// <summary>
        /// AutoSize fits the header height to content; DisableResizing and EnableResizing keep the
        /// set height, the latter letting the user drag it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnHeadersHeightSizeMode(object grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView) grid).ColumnHeadersHeightSizeMode = value;
        }

        /// <summary>
        /// Returns the live column collection, so adding to it changes the grid at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetColumns(object grid)
        {
            return ((System.Windows.Forms.DataGridView) grid).Columns;
        }

        /// <summary>
        /// range must be a DataGridViewColumn array; array covariance lets a
        /// DataGridViewTextBoxColumn[] pass the cast, while any other type throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddColumnRange(object columns, object range)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection) columns).AddRange((System.Windows.Forms.DataGridViewColumn[]) range);
        }

        /// <summary>
        /// With false, at most one cell, row or column is selected at a time, depending on
        /// SelectionMode.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMultiSelect(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView) grid).MultiSelect = value;
        }

        /// <summary>
        /// Grid-wide flag; SetBandReadOnly sets the same rule for one column or row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetReadOnly(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView) grid).ReadOnly = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((System.Windows.Forms.DataGridView) grid).RowHeadersWidth = value;
        }

        /// <summary>
        /// As with the header height mode, the AutoSize modes override any width set through
        /// SetRowHeadersWidth.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeadersWidthSizeMode(object grid, System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode value)
        {
            ((System.Windows.Forms.DataGridView) grid).RowHeadersWidthSizeMode = value;
        }

        /// <summary>
        /// Returns the template row whose settings new rows copy, so SetRowHeight on it changes
        /// rows added later, not rows already present.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRowTemplate(object grid)
        {
            return ((System.Windows.Forms.DataGridView) grid).RowTemplate;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRowHeight(object row, int value)
        {
            ((System.Windows.Forms.DataGridViewRow) row).Height = value;
        }

        /// <summary>
        /// RowPostPaint fires after each row paints, so the handler can draw over it; as with the
        /// click binder, binding the same handler repeatedly runs it repeatedly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindRowPostPaint(object grid, object handler)
        {
            ((System.Windows.Forms.DataGridView) grid).RowPostPaint += ( System.Windows.Forms.DataGridViewRowPostPaintEventHandler) handler;
        }

        /// <summary>
        /// Names the data source property or column whose values this column shows when the grid is
        /// bound.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDataPropertyName(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn) column).DataPropertyName = (string) value;
        }

        /// <summary>
        /// Takes DataGridViewBand, so it serves both columns and rows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetDefaultCellStyle(object band, object value)
        {
            ((System.Windows.Forms.DataGridViewBand) band).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle) value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetHeaderText(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn) column).HeaderText = (string) value;
        }

        /// <summary>
        /// Name identifies the column in the Columns collection; HeaderText, set in SetHeaderText,
        /// is the caption shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnName(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn) column).Name = (string) value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand) band).ReadOnly = value;
        }

        /// <summary>
        /// Casts to DataGridViewTextBoxColumn, so other column types throw InvalidCastException
        /// even though SortMode exists on DataGridViewColumn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetSortMode(object column, System.Windows.Forms.DataGridViewColumnSortMode value)
        {
            ((System.Windows.Forms.DataGridViewTextBoxColumn) column).SortMode = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetWidth(object column, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn) column).Width = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetMargin(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control) control).Margin = value;
        }

        /// <summary>
        /// Tag stores any object for the program's own use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetTag(object control, object value)
        {
            ((System.Windows.Forms.Control) control).Tag = value;
        }

        /// <summary>
        /// Records the size the layout was designed at; with the mode from SetAutoScaleMode, the
        /// container rescales its children when the runtime font or DPI differs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(object control, System.Drawing.SizeF value)
        {
            ((System.Windows.Forms.ContainerControl) control).AutoScaleDimensions = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(object control, System.Windows.Forms.AutoScaleMode value)
        {
            ((System.Windows.Forms.ContainerControl) control).AutoScaleMode = value;
        }

        /// <summary>
        /// Sets the area inside the borders and title bar; the outer Size grows to fit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form) form).ClientSize = value;
        }

        /// <summary>
        /// Sets the title bar and taskbar icon; a null icon falls back to the default form icon.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetIcon(object form, object value)
        {
            ((System.Windows.Forms.Form) form).Icon = (System.Drawing.Icon) value;
        }

        /// <summary>
        /// Form.Location holds only when StartPosition is Manual; otherwise showing the form
        /// repositions it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetLocation(object form, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Form) form).Location = value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFormMargin(object form, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Form) form).Margin = value;
        }

        /// <summary>
        /// Same Name assignment as SetColumnName, but for any Control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlName2(object control, object value)
        {
            ((System.Windows.Forms.Control) control).Name = (string) value;
        }

        /// <summary>
        /// Padding is space inside the control around its content, unlike Margin from SetMargin,
        /// which is space outside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetPadding(object control, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control) control).Padding = value;
        }

        /// <summary>
        /// Ends a SuspendLayout block; with false, pending layout waits for PerformControlLayout
        /// instead of running now.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutPrimary(object control, bool value)
        {
            ((System.Windows.Forms.Control) control).ResumeLayout(value);
        }

        /// <summary>
        /// Forces a layout pass now, applying anchor, dock and autosize settings made while layout
        /// was suspended.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control) control).PerformLayout();
        }

        /// <summary>
        /// Pairs with an earlier BeginInit on the same component; a component without
        /// ISupportInitialize throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void EndComponentInit(object component)
        {
            ((System.ComponentModel.ISupportInitialize) component).EndInit();
        }

        /// <summary>
        /// Same effect as ResumeLayoutPrimary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ResumeLayoutSecondary(object control, bool value)
        {
            ((System.Windows.Forms.Control) control).ResumeLayout(value);
        }

        /// <summary>
        /// Same configuration bootstrap as the initializers of the nested classes, reachable
        /// without creating either of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InvokeStartup()
        {
            Bootstrapper.ConfigurationBootstrap.Initialize();
        }

        /// <summary>
        /// Sends message as a text frame on a Fleck connection; the returned Task is boxed as
        /// object, so a caller must cast it back to observe completion or failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SendSocketMessage(object socket, object message)
        {
            return ((Fleck.IWebSocketConnection) socket).Send((string) message);
        }
    }
}
