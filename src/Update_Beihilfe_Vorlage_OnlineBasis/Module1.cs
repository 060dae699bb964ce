using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;

namespace Update_Beihilfe;

static class Module1
{
    public enum eActionState
    {
        DoNothing = 0,
        DoActivate = 1,
        DoClose = 2,
        DoKill = 3
    }
    public static bool IsAppRunning(string sFilename)
    {
        var p = System.Diagnostics.Process.GetProcesses();
        foreach (var pr in p)
        {
            try
            {
                var sProText = pr.MainModule.FileName.ToLower();
                if (sProText.IndexOf("\\" + sFilename.ToLower()) > 0)
                    return true;
            }
            catch(Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
            finally
            {
                pr.Dispose();
            }
        }
        return false;
    }
}
