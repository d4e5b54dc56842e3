namespace DorvoLin;

/// <summary>
/// DorvoLin のメインプログラム。StartForm を起動します。
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new DorvoLin.Forms.StartForm.StartForm());
    }
}
