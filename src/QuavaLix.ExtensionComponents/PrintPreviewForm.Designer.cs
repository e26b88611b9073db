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
            this.OffsetXTextBox = new System.Windows.Forms.TextBox();
            this.OffsetYTextBox = new System.Windows.Forms.TextBox();
            this.OffsetYLabel = new System.Windows.Forms.Label();
            this.OffsetXLabel = new System.Windows.Forms.Label();
            this.PrinterLabel = new System.Windows.Forms.Label();
            this.PrintViewer = new Axgregn6Lib.AxGRPrintViewer();
            this.SeparatorLabel = new System.Windows.Forms.Label();
            this.TemplateGrid = new System.Windows.Forms.DataGridView();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceModeComboBox = new AxXtremeSuiteControls.AxComboBox();
            this.ImageManager = new AxXtremeCommandBars.AxImageManager();
            this.PageInfoEdit = new AxXtremeSuiteControls.AxFlatEdit();
            this.ScaleComboBox = new AxXtremeSuiteControls.AxComboBox();
            this.ZoomOutButton = new AxXtremeSuiteControls.AxPushButton();
            this.NextPageButton = new AxXtremeSuiteControls.AxPushButton();
            this.PreviousPageButton = new AxXtremeSuiteControls.AxPushButton();
            this.ZoomInButton = new AxXtremeSuiteControls.AxPushButton();
            this.ExportButton = new AxXtremeSuiteControls.AxPushButton();
            this.ActualSizeButton = new AxXtremeSuiteControls.AxPushButton();
            this.PrintSettingsButton = new AxXtremeSuiteControls.AxPushButton();
            this.TrayMenuButton = new AxXtremeSuiteControls.AxPushButton();
            this.PrintButton = new AxXtremeSuiteControls.AxPushButton();
            this.OptionsGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RefreshButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemplateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceModeComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageInfoEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomOutButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextPageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviousPageButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomInButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActualSizeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintSettingsButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrayMenuButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).BeginInit();
            this.SuspendLayout();
            // 
            // OptionsGroup
            // 
            this.OptionsGroup.BackColor = System.Drawing.Color.White;
            this.OptionsGroup.Controls.Add(this.RefreshButton);
            this.OptionsGroup.Controls.Add(this.SaveButton);
            this.OptionsGroup.Controls.Add(this.PrinterComboBox);
            this.OptionsGroup.Controls.Add(this.OffsetXTextBox);
            this.OptionsGroup.Controls.Add(this.OffsetYTextBox);
            this.OptionsGroup.Controls.Add(this.OffsetYLabel);
            this.OptionsGroup.Controls.Add(this.OffsetXLabel);
            this.OptionsGroup.Controls.Add(this.PrinterLabel);
            this.OptionsGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OptionsGroup.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OptionsGroup.ForeColor = System.Drawing.Color.MediumSeaGreen;
            this.OptionsGroup.Location = new System.Drawing.Point(423, 43);
            this.OptionsGroup.Name = "OptionsGroup";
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
            this.RefreshButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("RefreshButton.OcxState")));
            this.RefreshButton.Size = new System.Drawing.Size(89, 27);
            this.RefreshButton.TabIndex = 13;
            this.RefreshButton.ClickEvent += new System.EventHandler(this.LoadFormValues);
            // 
            // SaveButton
            // 
            this.SaveButton.Location = new System.Drawing.Point(316, 129);
            this.SaveButton.Name = "SaveButton";
            this.SaveButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("SaveButton.OcxState")));
            this.SaveButton.Size = new System.Drawing.Size(89, 27);
            this.SaveButton.TabIndex = 13;
            this.SaveButton.ClickEvent += new System.EventHandler(this.SaveFormValues);
            // 
            // PrinterComboBox
            // 
            this.PrinterComboBox.Location = new System.Drawing.Point(140, 27);
            this.PrinterComboBox.Name = "PrinterComboBox";
            this.PrinterComboBox.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PrinterComboBox.OcxState")));
            this.PrinterComboBox.Size = new System.Drawing.Size(390, 25);
            this.PrinterComboBox.TabIndex = 12;
            this.PrinterComboBox.ClickEvent += new System.EventHandler(this.ApplyScale);
            // 
            // OffsetXTextBox
            // 
            this.OffsetXTextBox.Location = new System.Drawing.Point(140, 64);
            this.OffsetXTextBox.Multiline = true;
            this.OffsetXTextBox.Name = "OffsetXTextBox";
            this.OffsetXTextBox.Size = new System.Drawing.Size(100, 25);
            this.OffsetXTextBox.TabIndex = 2;
            this.OffsetXTextBox.Text = "";
            // 
            // OffsetYTextBox
            // 
            this.OffsetYTextBox.Location = new System.Drawing.Point(140, 99);
            this.OffsetYTextBox.Multiline = true;
            this.OffsetYTextBox.Name = "OffsetYTextBox";
            this.OffsetYTextBox.Size = new System.Drawing.Size(100, 25);
            this.OffsetYTextBox.TabIndex = 2;
            this.OffsetYTextBox.Text = "";
            // 
            // OffsetYLabel
            // 
            this.OffsetYLabel.AutoSize = true;
            this.OffsetYLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OffsetYLabel.Location = new System.Drawing.Point(48, 102);
            this.OffsetYLabel.Name = "OffsetYLabel";
            this.OffsetYLabel.Size = new System.Drawing.Size(83, 17);
            this.OffsetYLabel.TabIndex = 0;
            this.OffsetYLabel.Text = "PrinterLabel";
            // 
            // OffsetXLabel
            // 
            this.OffsetXLabel.AutoSize = true;
            this.OffsetXLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.OffsetXLabel.Location = new System.Drawing.Point(47, 67);
            this.OffsetXLabel.Name = "OffsetXLabel";
            this.OffsetXLabel.Size = new System.Drawing.Size(84, 17);
            this.OffsetXLabel.TabIndex = 0;
            this.OffsetXLabel.Text = "TopMarginLabel";
            // 
            // PrinterLabel
            // 
            this.PrinterLabel.AutoSize = true;
            this.PrinterLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PrinterLabel.Location = new System.Drawing.Point(6, 30);
            this.PrinterLabel.Name = "PrinterLabel";
            this.PrinterLabel.Size = new System.Drawing.Size(128, 17);
            this.PrinterLabel.TabIndex = 0;
            this.PrinterLabel.Text = "BottomMarginLabel";
            // 
            // PrintViewer
            // 
            this.PrintViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PrintViewer.Enabled = true;
            this.PrintViewer.Location = new System.Drawing.Point(206, 43);
            this.PrintViewer.Name = "PrintViewer";
            this.PrintViewer.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PrintViewer.OcxState")));
            this.PrintViewer.Size = new System.Drawing.Size(1019, 721);
            this.PrintViewer.TabIndex = 14;
            // 
            // SeparatorLabel
            // 
            this.SeparatorLabel.BackColor = System.Drawing.Color.DarkGray;
            this.SeparatorLabel.Location = new System.Drawing.Point(0, 0);
            this.SeparatorLabel.MaximumSize = new System.Drawing.Size(1000, 1);
            this.SeparatorLabel.MinimumSize = new System.Drawing.Size(10, 1);
            this.SeparatorLabel.Name = "SeparatorLabel";
            this.SeparatorLabel.Size = new System.Drawing.Size(199, 1);
            this.SeparatorLabel.TabIndex = 15;
            // 
            // TemplateGrid
            // 
            this.TemplateGrid.AllowUserToAddRows = false;
            this.TemplateGrid.AllowUserToDeleteRows = false;
            this.TemplateGrid.AllowUserToResizeColumns = false;
            this.TemplateGrid.AllowUserToResizeRows = false;
            this.TemplateGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TemplateGrid.BackgroundColor = System.Drawing.Color.White;
            this.TemplateGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TemplateGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.TemplateGrid.ColumnHeadersHeight = 30;
            this.TemplateGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.TemplateGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NameColumn});
            this.TemplateGrid.Location = new System.Drawing.Point(0, 0);
            this.TemplateGrid.MultiSelect = false;
            this.TemplateGrid.Name = "TemplateGrid";
            this.TemplateGrid.ReadOnly = true;
            this.TemplateGrid.RowHeadersWidth = 35;
            this.TemplateGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.TemplateGrid.RowTemplate.Height = 30;
            this.TemplateGrid.Size = new System.Drawing.Size(205, 764);
            this.TemplateGrid.TabIndex = 17;
            this.TemplateGrid.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.PaintRowNumbers);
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
            this.PriceModeComboBox.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PriceModeComboBox.OcxState")));
            this.PriceModeComboBox.Size = new System.Drawing.Size(130, 25);
            this.PriceModeComboBox.TabIndex = 18;
            // 
            // ImageManager
            // 
            this.ImageManager.Enabled = true;
            this.ImageManager.Location = new System.Drawing.Point(336, 235);
            this.ImageManager.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ImageManager.Name = "ImageManager";
            this.ImageManager.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ImageManager.OcxState")));
            this.ImageManager.Size = new System.Drawing.Size(24, 24);
            this.ImageManager.TabIndex = 16;
            // 
            // PageInfoEdit
            // 
            this.PageInfoEdit.Location = new System.Drawing.Point(555, 10);
            this.PageInfoEdit.Name = "PageInfoEdit";
            this.PageInfoEdit.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PageInfoEdit.OcxState")));
            this.PageInfoEdit.Size = new System.Drawing.Size(57, 25);
            this.PageInfoEdit.TabIndex = 13;
            // 
            // ScaleComboBox
            // 
            this.ScaleComboBox.Location = new System.Drawing.Point(375, 10);
            this.ScaleComboBox.Name = "ScaleComboBox";
            this.ScaleComboBox.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ScaleComboBox.OcxState")));
            this.ScaleComboBox.Size = new System.Drawing.Size(96, 25);
            this.ScaleComboBox.TabIndex = 12;
            this.ScaleComboBox.ClickEvent += new System.EventHandler(this.ApplyScale);
            // 
            // ZoomOutButton
            // 
            this.ZoomOutButton.Location = new System.Drawing.Point(336, 10);
            this.ZoomOutButton.Name = "ZoomOutButton";
            this.ZoomOutButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ZoomOutButton.OcxState")));
            this.ZoomOutButton.Size = new System.Drawing.Size(33, 27);
            this.ZoomOutButton.TabIndex = 11;
            this.ZoomOutButton.Tag = "-1";
            this.ZoomOutButton.ClickEvent += new System.EventHandler(this.OnZoomButtonClick);
            // 
            // NextPageButton
            // 
            this.NextPageButton.Location = new System.Drawing.Point(513, 10);
            this.NextPageButton.Name = "NextPageButton";
            this.NextPageButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("NextPageButton.OcxState")));
            this.NextPageButton.Size = new System.Drawing.Size(33, 27);
            this.NextPageButton.TabIndex = 11;
            this.NextPageButton.Tag = "-1";
            this.NextPageButton.ClickEvent += new System.EventHandler(this.OnPageButtonClick);
            // 
            // PreviousPageButton
            // 
            this.PreviousPageButton.Location = new System.Drawing.Point(477, 10);
            this.PreviousPageButton.Name = "PreviousPageButton";
            this.PreviousPageButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PreviousPageButton.OcxState")));
            this.PreviousPageButton.Size = new System.Drawing.Size(33, 27);
            this.PreviousPageButton.TabIndex = 11;
            this.PreviousPageButton.Tag = "0";
            this.PreviousPageButton.ClickEvent += new System.EventHandler(this.OnPageButtonClick);
            // 
            // ZoomInButton
            // 
            this.ZoomInButton.Location = new System.Drawing.Point(297, 10);
            this.ZoomInButton.Name = "ZoomInButton";
            this.ZoomInButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ZoomInButton.OcxState")));
            this.ZoomInButton.Size = new System.Drawing.Size(33, 27);
            this.ZoomInButton.TabIndex = 11;
            this.ZoomInButton.Tag = "0";
            this.ZoomInButton.ClickEvent += new System.EventHandler(this.OnZoomButtonClick);
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new System.Drawing.Point(863, 10);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ExportButton.OcxState")));
            this.ExportButton.Size = new System.Drawing.Size(85, 27);
            this.ExportButton.TabIndex = 11;
            this.ExportButton.ClickEvent += new System.EventHandler(this.OnExportButtonClick);
            // 
            // ActualSizeButton
            // 
            this.ActualSizeButton.Location = new System.Drawing.Point(760, 10);
            this.ActualSizeButton.Name = "ActualSizeButton";
            this.ActualSizeButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ActualSizeButton.OcxState")));
            this.ActualSizeButton.Size = new System.Drawing.Size(97, 27);
            this.ActualSizeButton.TabIndex = 11;
            this.ActualSizeButton.ClickEvent += new System.EventHandler(this.OnActualSizeButtonClick);
            // 
            // PrintSettingsButton
            // 
            this.PrintSettingsButton.Location = new System.Drawing.Point(624, 10);
            this.PrintSettingsButton.Name = "PrintSettingsButton";
            this.PrintSettingsButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PrintSettingsButton.OcxState")));
            this.PrintSettingsButton.Size = new System.Drawing.Size(130, 27);
            this.PrintSettingsButton.TabIndex = 11;
            this.PrintSettingsButton.ClickEvent += new System.EventHandler(this.ShowOptionsGroup);
            // 
            // TrayMenuButton
            // 
            this.TrayMenuButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TrayMenuButton.Location = new System.Drawing.Point(1194, 10);
            this.TrayMenuButton.Name = "TrayMenuButton";
            this.TrayMenuButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("TrayMenuButton.OcxState")));
            this.TrayMenuButton.Size = new System.Drawing.Size(27, 27);
            this.TrayMenuButton.TabIndex = 11;
            this.TrayMenuButton.ClickEvent += new System.EventHandler(this.OnTrayMenuButtonClick);
            // 
            // PrintButton
            // 
            this.PrintButton.Location = new System.Drawing.Point(206, 10);
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("PrintButton.OcxState")));
            this.PrintButton.Size = new System.Drawing.Size(85, 27);
            this.PrintButton.TabIndex = 11;
            this.PrintButton.ClickEvent += new System.EventHandler(this.OnPrintButtonClick);
            // 
            // PrintPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1226, 765);
            this.Controls.Add(this.TrayMenuButton);
            this.Controls.Add(this.PriceModeComboBox);
            this.Controls.Add(this.TemplateGrid);
            this.Controls.Add(this.ImageManager);
            this.Controls.Add(this.SeparatorLabel);
            this.Controls.Add(this.PageInfoEdit);
            this.Controls.Add(this.ScaleComboBox);
            this.Controls.Add(this.ZoomOutButton);
            this.Controls.Add(this.NextPageButton);
            this.Controls.Add(this.PreviousPageButton);
            this.Controls.Add(this.ZoomInButton);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.ActualSizeButton);
            this.Controls.Add(this.PrintSettingsButton);
            this.Controls.Add(this.PrintButton);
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
            ((System.ComponentModel.ISupportInitialize)(this.TemplateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriceModeComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImageManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PageInfoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScaleComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomOutButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NextPageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PreviousPageButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ZoomInButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExportButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActualSizeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintSettingsButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TrayMenuButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrintButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
