// Replacement of the Visual Basic runtime for Mono: the CompilerServices that converted VB code calls.
using System;

namespace Microsoft.VisualBasic.CompilerServices
{
    public static class Conversions
    {
        public static string ToString(object Value)
        {
            return Value == null ? null : Convert.ToString(Value);
        }
    }

    public static class ProjectData
    {
        public static void EndApp()
        {
            Environment.Exit(0);
        }

        // VB's Err object, which these two fill and empty, is read nowhere in the project.
        public static void SetProjectError(Exception ex)
        {
        }

        public static void ClearProjectError()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }
}
