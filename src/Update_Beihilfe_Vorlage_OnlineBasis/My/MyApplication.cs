namespace Update_Beihilfe.My
{
    internal static class MyApplication
    {
        [System.STAThread]
        private static void Main()
        {
            System.Windows.Forms.Application.Run(new Form1());
        }
    }
}
