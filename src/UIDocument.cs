namespace DorvoLin
{
    /// <summary>
    /// 使用法説明書　フォーム
    /// </summary>
    public partial class UIDocument : Form
    {
        public UIDocument()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 一覧でクリックされた説明書ファイルを表示する
        /// </summary>
        private void dataGridView_Document_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var path = dataGridView_CsvList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value?.ToString();
            if (File.Exists(path)) webView2_Main.Source = new Uri(Path.GetFullPath(path));
        }
    }
}
