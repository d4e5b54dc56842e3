namespace DorvoLin
{
    /// <summary>
    /// 使用法説明書　フォーム
    /// </summary>
    partial class UIDocument
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用されているリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip_Document = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Document_Pdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Document_Csv = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_Document_Reformat = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Document_CloseAll = new System.Windows.Forms.ToolStripButton();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dataGridView_CsvList = new System.Windows.Forms.DataGridView();
            this.panelPdf = new System.Windows.Forms.Panel();
            this.webView2_Main = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.toolStrip_Document.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CsvList)).BeginInit();
            this.panelPdf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webView2_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip_Document
            // 
            this.toolStrip_Document.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip_Document.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Document_Pdf,
            this.toolStripButton_Document_Csv,
            this.toolStripSeparator1,
            this.toolStripButton_Document_Reformat,
            this.toolStripButton_Document_CloseAll});
            this.toolStrip_Document.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_Document.Name = "toolStrip_Document";
            this.toolStrip_Document.Size = new System.Drawing.Size(1288, 35);
            this.toolStrip_Document.TabIndex = 1;
            this.toolStrip_Document.Text = "toolStrip1";
            // 
            // toolStripButton_Document_Pdf
            // 
            this.toolStripButton_Document_Pdf.CheckOnClick = true;
            this.toolStripButton_Document_Pdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Document_Pdf.Image = global::DorvoLin.Properties.Resources.BookReference;
            this.toolStripButton_Document_Pdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Document_Pdf.Name = "toolStripButton_Document_Pdf";
            this.toolStripButton_Document_Pdf.Size = new System.Drawing.Size(132, 32);
            this.toolStripButton_Document_Pdf.Text = "取扱説明書 ";
            // 
            // toolStripButton_Document_Csv
            // 
            this.toolStripButton_Document_Csv.CheckOnClick = true;
            this.toolStripButton_Document_Csv.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Document_Csv.Image = global::DorvoLin.Properties.Resources.Excel;
            this.toolStripButton_Document_Csv.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Document_Csv.Name = "toolStripButton_Document_Csv";
            this.toolStripButton_Document_Csv.Size = new System.Drawing.Size(144, 32);
            this.toolStripButton_Document_Csv.Text = "データロギング";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // toolStripButton_Document_Reformat
            // 
            this.toolStripButton_Document_Reformat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Document_Reformat.Image = global::DorvoLin.Properties.Resources.Reformat;
            this.toolStripButton_Document_Reformat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Document_Reformat.Name = "toolStripButton_Document_Reformat";
            this.toolStripButton_Document_Reformat.Size = new System.Drawing.Size(156, 32);
            this.toolStripButton_Document_Reformat.Text = "フォーマット化";
            // 
            // toolStripButton_Document_CloseAll
            // 
            this.toolStripButton_Document_CloseAll.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton_Document_CloseAll.Image = global::DorvoLin.Properties.Resources.Close;
            this.toolStripButton_Document_CloseAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Document_CloseAll.Name = "toolStripButton_Document_CloseAll";
            this.toolStripButton_Document_CloseAll.Size = new System.Drawing.Size(126, 32);
            this.toolStripButton_Document_CloseAll.Text = "全て閉じる";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 35);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.dataGridView_CsvList);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panelPdf);
            this.splitContainer.Size = new System.Drawing.Size(1288, 619);
            this.splitContainer.SplitterDistance = 190;
            this.splitContainer.TabIndex = 2;
            // 
            // dataGridView_CsvList
            // 
            this.dataGridView_CsvList.AllowUserToResizeColumns = false;
            this.dataGridView_CsvList.AllowUserToResizeRows = false;
            this.dataGridView_CsvList.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_CsvList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_CsvList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Single;
            this.dataGridView_CsvList.ColumnHeadersHeight = 20;
            this.dataGridView_CsvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_CsvList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView_CsvList.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_CsvList.MultiSelect = false;
            this.dataGridView_CsvList.Name = "dataGridView_CsvList";
            // 
            // 
            // 
            this.dataGridView_CsvList.RowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView_CsvList.RowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            this.dataGridView_CsvList.RowHeadersDefaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 12.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dataGridView_CsvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_CsvList.RowHeadersWidth = 4;
            this.dataGridView_CsvList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_CsvList.RowTemplate.DividerHeight = 3;
            this.dataGridView_CsvList.RowTemplate.Height = 30;
            this.dataGridView_CsvList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_CsvList.ShowCellErrors = false;
            this.dataGridView_CsvList.ShowCellToolTips = false;
            this.dataGridView_CsvList.ShowEditingIcon = false;
            this.dataGridView_CsvList.ShowRowErrors = false;
            this.dataGridView_CsvList.Size = new System.Drawing.Size(188, 617);
            this.dataGridView_CsvList.TabIndex = 0;
            this.dataGridView_CsvList.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_Document_CellMouseClick);
            // 
            // panelPdf
            // 
            this.panelPdf.Controls.Add(this.webView2_Main);
            this.panelPdf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPdf.Location = new System.Drawing.Point(0, 0);
            this.panelPdf.Name = "panelPdf";
            this.panelPdf.Size = new System.Drawing.Size(1092, 617);
            this.panelPdf.TabIndex = 0;
            // 
            // webView2_Main
            // 
            this.webView2_Main.AllowExternalDrop = true;
            this.webView2_Main.CreationProperties = null;
            this.webView2_Main.DefaultBackgroundColor = System.Drawing.Color.White;
            this.webView2_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webView2_Main.Location = new System.Drawing.Point(0, 0);
            this.webView2_Main.Name = "webView2_Main";
            this.webView2_Main.Size = new System.Drawing.Size(1092, 617);
            this.webView2_Main.TabIndex = 0;
            this.webView2_Main.ZoomFactor = 1D;
            // 
            // UIDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1288, 654);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolStrip_Document);
            this.Font = new System.Drawing.Font("MS UI Gothic", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = global::DorvoLin.Properties.Resources.Logo;
            this.Margin = new System.Windows.Forms.Padding(7, 8, 7, 8);
            this.Name = "UIDocument";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "マニュアル";
            this.toolStrip_Document.ResumeLayout(false);
            this.toolStrip_Document.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CsvList)).EndInit();
            this.panelPdf.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webView2_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ToolStrip toolStrip_Document;
        private System.Windows.Forms.ToolStripButton toolStripButton_Document_Pdf;
        private System.Windows.Forms.ToolStripButton toolStripButton_Document_Csv;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Document_Reformat;
        private System.Windows.Forms.ToolStripButton toolStripButton_Document_CloseAll;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.DataGridView dataGridView_CsvList;
        private System.Windows.Forms.Panel panelPdf;
        private Microsoft.Web.WebView2.WinForms.WebView2 webView2_Main;
    }
}
