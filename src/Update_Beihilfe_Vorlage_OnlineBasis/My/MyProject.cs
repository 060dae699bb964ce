namespace Update_Beihilfe.My
{
    internal static class MyProject
    {
        internal static Microsoft.VisualBasic.Devices.Computer Computer { get; } = new Microsoft.VisualBasic.Devices.Computer();
    }
}
