namespace DorvoLin.Forms.SerialLogForm
{
    partial class SerialLogForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel TlpMainVertical;
        private System.Windows.Forms.RichTextBox TxtSerialLog;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SerialLogForm));
            TlpMainVertical = new System.Windows.Forms.TableLayoutPanel();
            TxtSerialLog = new System.Windows.Forms.RichTextBox();
            TlpMainVertical.SuspendLayout();
            SuspendLayout();
            // 
            // TlpMainVertical
            // 
            TlpMainVertical.ColumnCount = 1;
            TlpMainVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpMainVertical.Controls.Add(TxtSerialLog, 0, 0);
            TlpMainVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpMainVertical.Location = new System.Drawing.Point(0, 0);
            TlpMainVertical.Name = "TlpMainVertical";
            TlpMainVertical.RowCount = 1;
            TlpMainVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpMainVertical.Size = new System.Drawing.Size(800, 450);
            TlpMainVertical.TabIndex = 1;
            // 
            // TxtSerialLog
            // 
            TxtSerialLog.DetectUrls = false;
            TxtSerialLog.Dock = System.Windows.Forms.DockStyle.Fill;
            TxtSerialLog.Location = new System.Drawing.Point(3, 3);
            TxtSerialLog.Name = "TxtSerialLog";
            TxtSerialLog.Size = new System.Drawing.Size(794, 444);
            TxtSerialLog.TabIndex = 0;
            TxtSerialLog.Text = "";
            TxtSerialLog.WordWrap = false;
            // 
            // SerialLogForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            ClientSize = new System.Drawing.Size(800, 450);
            Controls.Add(TlpMainVertical);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "SerialLogForm";
            Text = "SerialLogForm";
            FormClosing += SerialLogForm_FormClosing;
            Load += SerialLogForm_Load;
            TlpMainVertical.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
