#pragma warning disable

namespace QuavaLix.ExtensionComponents
{
    public partial class PrintPreviewForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintPreviewForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.OptionsGroup = new System.Windows.Forms.GroupBox();
            this.RefreshButton = new AxXtremeSuiteControls.AxPushButton();
            this.SaveButton = new AxXtremeSuiteControls.AxPushButton();
            this.PrinterComboBox = new AxXtremeSuiteControls.AxComboBox();
            this.HeaderTextBox = new System.Windows.Forms.TextBox();
            this.BottomMarginBox = new System.Windows.Forms.TextBox();
            this.PrinterLabel = new System.Windows.Forms.Label();
            this.TopMarginLabel = new System.Windows.Forms.Label();
            this.BottomMarginLabel = new System.Windows.Forms.Label();
            this.PrintViewer = new Axgregn6Lib.AxGRPrintViewer();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.ItemGrid = new System.Windows.Forms.DataGridView();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceModeComboBox = new AxXtremeSuiteControls.AxComboBox();
            this.ImageManager = new AxXtremeCommandBars.AxImageManager();
            this.PageInfoEdit = new AxXtremeSuiteControls.AxFlatEdit();
            this.ScaleComboBox = new AxXtremeSuiteControls.AxComboBox();
            this.PreviousPageButton = new AxXtremeSuiteControls.AxPushButton();
            this.ZoomButton = new AxXtremeSuiteControls.AxPushButton();
            this.NextPageButton = new AxXtremeSuiteControls.AxPushButton();
            this.PrintSetupButton = new AxXtremeSuiteControls.AxPushButton();
            this.LastPageButton = new AxXtremeSuiteControls.AxPushButton();
            this.FirstPageButton = new AxXtremeSuiteControls.AxPushButton();
            this.CloseButton = new AxXtremeSuiteControls.AxPushButton();
            this.ExitButton = new AxXtremeSuiteControls.AxPushButton();
            this.ExportPdfButton = new AxXtremeSuiteControls.AxPushButton();
            this.OptionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceModeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageInfoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviousPageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextPageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintSetupButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastPageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstPageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportPdfButton)).BeginInit();
            this.SuspendLayout();
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.BackColor = System.Drawing.Color.White;
            this.OptionsGroup.Controls.Add(this.RefreshButton);
            this.OptionsGroup.Controls.Add(this.SaveButton);
            this.OptionsGroup.Controls.Add(this.PrinterComboBox);
            this.OptionsGroup.Controls.Add(this.HeaderTextBox);
            this.OptionsGroup.Controls.Add(this.BottomMarginBox);
            this.OptionsGroup.Controls.Add(this.PrinterLabel);
            this.OptionsGroup.Controls.Add(this.TopMarginLabel);
            this.OptionsGroup.Controls.Add(this.BottomMarginLabel);
            this.OptionsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OptionsGroup.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OptionsGroup.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.OptionsGroup.Location = new System.Drawing.Point(423, 43);
            this.OptionsGroup.Name = "GridPanel";
            this.OptionsGroup.Size = new System.Drawing.Size(560, 170);
            this.OptionsGroup.TabIndex = 10;
            this.OptionsGroup.TabStop = false;
            this.OptionsGroup.Text = "OptionsGroup";
            this.OptionsGroup.Visible = false;
            // 
            // RefreshButton
            // 
            this.RefreshButton.Location = new System.Drawing.Point(441, 129);
            this.RefreshButton.Name = "RefreshButton";
            this.RefreshButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("I3g3iwU7G4.OcxState")));
            this.RefreshButton.Size = new System.Drawing.Size(89, 27);
            this.RefreshButton.TabIndex = 13;
            this.RefreshButton.ClickEvent += new System.EventHandler(this.LoadFormValues);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(316, 129);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("D0g3DoMORK.OcxState")));
            this.SaveButton.Size = new System.Drawing.Size(89, 27);
            this.SaveButton.TabIndex = 13;
            this.SaveButton.ClickEvent += new System.EventHandler(this.SaveFormValues);
            // 
            // PrinterComboBox
            // 
            this.PrinterComboBox.Location = new System.Drawing.Point(140, 27);
            this.PrinterComboBox.Name = "PrinterComboBox";
            this.PrinterComboBox.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("TrP3XwLEyZ.OcxState")));
            this.PrinterComboBox.Size = new System.Drawing.Size(390, 25);
            this.PrinterComboBox.TabIndex = 12;
            this.PrinterComboBox.ClickEvent += new System.EventHandler(this.RunZoomSequence);
            // 
            // HeaderTextBox
            // 
            this.HeaderTextBox.Location = new System.Drawing.Point(140, 64);
            this.HeaderTextBox.Multiline = true;
            this.HeaderTextBox.Name = "HeaderTextBox";
            this.HeaderTextBox.Size = new System.Drawing.Size(100, 25);
            this.HeaderTextBox.TabIndex = 2;
            this.HeaderTextBox.Text = "";
            // 
            // BottomMarginBox
            // 
            this.BottomMarginBox.Location = new System.Drawing.Point(140, 99);
            this.BottomMarginBox.Multiline = true;
            this.BottomMarginBox.Name = "BottomMarginBox";
            this.BottomMarginBox.Size = new System.Drawing.Size(100, 25);
            this.BottomMarginBox.TabIndex = 2;
            this.BottomMarginBox.Text = "";
            // 
            // PrinterLabel
            // 
            this.PrinterLabel.AutoSize = true;
            this.PrinterLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PrinterLabel.Location = new System.Drawing.Point(48, 102);
            this.PrinterLabel.Name = "PrinterLabel";
            this.PrinterLabel.Size = new System.Drawing.Size(83, 17);
            this.PrinterLabel.TabIndex = 0;
            this.PrinterLabel.Text = "PrinterLabel";
            // 
            // TopMarginLabel
            // 
            this.TopMarginLabel.AutoSize = true;
            this.TopMarginLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TopMarginLabel.Location = new System.Drawing.Point(47, 67);
            this.TopMarginLabel.Name = "TopMarginLabel";
            this.TopMarginLabel.Size = new System.Drawing.Size(84, 17);
            this.TopMarginLabel.TabIndex = 0;
            this.TopMarginLabel.Text = "TopMarginLabel";
            // 
            // BottomMarginLabel
            // 
            this.BottomMarginLabel.AutoSize = true;
            this.BottomMarginLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.BottomMarginLabel.Location = new System.Drawing.Point(6, 30);
            this.BottomMarginLabel.Name = "BottomMarginLabel";
            this.BottomMarginLabel.Size = new System.Drawing.Size(128, 17);
            this.BottomMarginLabel.TabIndex = 0;
            this.BottomMarginLabel.Text = "BottomMarginLabel";
            // 
            // PrintViewer
            // 
            this.PrintViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintViewer.Enabled = true;
            this.PrintViewer.Location = new System.Drawing.Point(206, 43);
            this.PrintViewer.Name = "PrintViewer";
            this.PrintViewer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Udb3vpvYEo.OcxState")));
            this.PrintViewer.Size = new System.Drawing.Size(1019, 721);
            this.PrintViewer.TabIndex = 14;
            // 
            // StatusLabel
            // 
            this.StatusLabel.BackColor = System.Drawing.Color.DarkGray;
            this.StatusLabel.Location = new System.Drawing.Point(0, 0);
            this.StatusLabel.MaximumSize = new System.Drawing.Size(1000, 1);
            this.StatusLabel.MinimumSize = new System.Drawing.Size(10, 1);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(199, 1);
            this.StatusLabel.TabIndex = 15;
            // 
            // ItemGrid
            // 
            this.ItemGrid.AllowUserToAddRows = false;
            this.ItemGrid.AllowUserToDeleteRows = false;
            this.ItemGrid.AllowUserToResizeColumns = false;
            this.ItemGrid.AllowUserToResizeRows = false;
            this.ItemGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ItemGrid.BackgroundColor = System.Drawing.Color.White;
            this.ItemGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ItemGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ItemGrid.ColumnHeadersHeight = 30;
            this.ItemGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ItemGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameColumn});
            this.ItemGrid.Location = new System.Drawing.Point(0, 0);
            this.ItemGrid.MultiSelect = false;
            this.ItemGrid.Name = "ItemGrid";
            this.ItemGrid.ReadOnly = true;
            this.ItemGrid.RowHeadersWidth = 35;
            this.ItemGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ItemGrid.RowTemplate.Height = 30;
            this.ItemGrid.Size = new System.Drawing.Size(205, 764);
            this.ItemGrid.TabIndex = 17;
            this.ItemGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.PaintRowNumbers);
            // 
            // NameColumn
            // 
            this.NameColumn.DataPropertyName = "colno";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NameColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.NameColumn.HeaderText = "NameColumn";
            this.NameColumn.Name = "colno";
            this.NameColumn.ReadOnly = true;
            this.NameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NameColumn.Width = 150;
            // 
            // PriceModeComboBox
            // 
            this.PriceModeComboBox.Location = new System.Drawing.Point(954, 10);
            this.PriceModeComboBox.Name = "PriceModeComboBox";
            this.PriceModeComboBox.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Qaj3TCu9RC.OcxState")));
            this.PriceModeComboBox.Size = new System.Drawing.Size(130, 25);
            this.PriceModeComboBox.TabIndex = 18;
            // 
            // ImageManager
            // 
            this.ImageManager.Enabled = true;
            this.ImageManager.Location = new System.Drawing.Point(336, 235);
            this.ImageManager.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ImageManager.Name = "ImageManager";
            this.ImageManager.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ybP3NAoRZY.OcxState")));
            this.ImageManager.Size = new System.Drawing.Size(24, 24);
            this.ImageManager.TabIndex = 16;
            // 
            // PageInfoEdit
            // 
            this.PageInfoEdit.Location = new System.Drawing.Point(555, 10);
            this.PageInfoEdit.Name = "PageInfoEdit";
            this.PageInfoEdit.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("eAA36pmuQe.OcxState")));
            this.PageInfoEdit.Size = new System.Drawing.Size(57, 25);
            this.PageInfoEdit.TabIndex = 13;
            // 
            // ScaleComboBox
            // 
            this.ScaleComboBox.Location = new System.Drawing.Point(375, 10);
            this.ScaleComboBox.Name = "ScaleComboBox";
            this.ScaleComboBox.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("jZK30AUFNO.OcxState")));
            this.ScaleComboBox.Size = new System.Drawing.Size(96, 25);
            this.ScaleComboBox.TabIndex = 12;
            this.ScaleComboBox.ClickEvent += new System.EventHandler(this.RunZoomSequence);
            // 
            // PreviousPageButton
            // 
            this.PreviousPageButton.Location = new System.Drawing.Point(336, 10);
            this.PreviousPageButton.Name = "PreviousPageButton";
            this.PreviousPageButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("x2y3HQdx6w.OcxState")));
            this.PreviousPageButton.Size = new System.Drawing.Size(33, 27);
            this.PreviousPageButton.TabIndex = 11;
            this.PreviousPageButton.Tag = "-1";
            this.PreviousPageButton.ClickEvent += new System.EventHandler(this.OnZoomChanged);
            // 
            // ZoomButton
            // 
            this.ZoomButton.Location = new System.Drawing.Point(513, 10);
            this.ZoomButton.Name = "ZoomButton";
            this.ZoomButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("IC03SMQEHL.OcxState")));
            this.ZoomButton.Size = new System.Drawing.Size(33, 27);
            this.ZoomButton.TabIndex = 11;
            this.ZoomButton.Tag = "-1";
            this.ZoomButton.ClickEvent += new System.EventHandler(this.UpdatePageInfo);
            // 
            // NextPageButton
            // 
            this.NextPageButton.Location = new System.Drawing.Point(477, 10);
            this.NextPageButton.Name = "NextPageButton";
            this.NextPageButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("isG3nIKNKl.OcxState")));
            this.NextPageButton.Size = new System.Drawing.Size(33, 27);
            this.NextPageButton.TabIndex = 11;
            this.NextPageButton.Tag = "0";
            this.NextPageButton.ClickEvent += new System.EventHandler(this.UpdatePageInfo);
            // 
            // PrintSetupButton
            // 
            this.PrintSetupButton.Location = new System.Drawing.Point(297, 10);
            this.PrintSetupButton.Name = "PrintSetupButton";
            this.PrintSetupButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("qHv3MdIwyo.OcxState")));
            this.PrintSetupButton.Size = new System.Drawing.Size(33, 27);
            this.PrintSetupButton.TabIndex = 11;
            this.PrintSetupButton.Tag = "0";
            this.PrintSetupButton.ClickEvent += new System.EventHandler(this.OnZoomChanged);
            // 
            // LastPageButton
            // 
            this.LastPageButton.Location = new System.Drawing.Point(863, 10);
            this.LastPageButton.Name = "LastPageButton";
            this.LastPageButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Ra73FfbP5q.OcxState")));
            this.LastPageButton.Size = new System.Drawing.Size(85, 27);
            this.LastPageButton.TabIndex = 11;
            this.LastPageButton.ClickEvent += new System.EventHandler(this.OnExportButtonClick);
            // 
            // FirstPageButton
            // 
            this.FirstPageButton.Location = new System.Drawing.Point(760, 10);
            this.FirstPageButton.Name = "FirstPageButton";
            this.FirstPageButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("hFD3Il7rYd.OcxState")));
            this.FirstPageButton.Size = new System.Drawing.Size(97, 27);
            this.FirstPageButton.TabIndex = 11;
            this.FirstPageButton.ClickEvent += new System.EventHandler(this.OnHideToolbarClick);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(624, 10);
            this.CloseButton.Name = "CloseButton";
            this.CloseButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("MVK3V6hh5l.OcxState")));
            this.CloseButton.Size = new System.Drawing.Size(130, 27);
            this.CloseButton.TabIndex = 11;
            this.CloseButton.ClickEvent += new System.EventHandler(this.ShowOptionsGroup);
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.Location = new System.Drawing.Point(1194, 10);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("TmW3APNc9M.OcxState")));
            this.ExitButton.Size = new System.Drawing.Size(27, 27);
            this.ExitButton.TabIndex = 11;
            this.ExitButton.ClickEvent += new System.EventHandler(this.OnNotifyButtonClick);
            // 
            // ExportPdfButton
            // 
            this.ExportPdfButton.Location = new System.Drawing.Point(206, 10);
            this.ExportPdfButton.Name = "ExportPdfButton";
            this.ExportPdfButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("KXZ3tyIDTf.OcxState")));
            this.ExportPdfButton.Size = new System.Drawing.Size(85, 27);
            this.ExportPdfButton.TabIndex = 11;
            this.ExportPdfButton.ClickEvent += new System.EventHandler(this.OnExportPdfButtonClick);
            // 
            // PrintPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1226, 765);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.PriceModeComboBox);
            this.Controls.Add(this.ItemGrid);
            this.Controls.Add(this.ImageManager);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.PageInfoEdit);
            this.Controls.Add(this.ScaleComboBox);
            this.Controls.Add(this.PreviousPageButton);
            this.Controls.Add(this.ZoomButton);
            this.Controls.Add(this.NextPageButton);
            this.Controls.Add(this.PrintSetupButton);
            this.Controls.Add(this.LastPageButton);
            this.Controls.Add(this.FirstPageButton);
            this.Controls.Add(this.CloseButton);
            this.Controls.Add(this.ExportPdfButton);
            this.Controls.Add(this.OptionsGroup);
            this.Controls.Add(this.PrintViewer);
            this.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(2, 31);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.Name = "PrintPreviewForm";
            this.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.TopMost = true;
            this.OptionsGroup.ResumeLayout(false);
            this.OptionsGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceModeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageInfoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviousPageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextPageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintSetupButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastPageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FirstPageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExitButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportPdfButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
