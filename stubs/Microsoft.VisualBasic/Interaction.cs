// Replacement of the Visual Basic runtime for Mono: Interaction, Strings, Conversion.
using System;
using System.Windows.Forms;

namespace Microsoft.VisualBasic
{
    public enum MsgBoxStyle
    {
        Critical = 16,
        Exclamation = 48
    }

    public static class Interaction
    {
        public static string Environ(string Expression)
        {
            return Environment.GetEnvironmentVariable(Expression) ?? "";
        }

        public static void MsgBox(object Prompt, MsgBoxStyle Buttons, object Title)
        {
            var icon = Buttons == MsgBoxStyle.Critical ? MessageBoxIcon.Error : MessageBoxIcon.Warning;
            MessageBox.Show(Convert.ToString(Prompt), Convert.ToString(Title), MessageBoxButtons.OK, icon);
        }

        public static void Beep()
        {
            System.Media.SystemSounds.Beep.Play();
        }
    }

    public static class Strings
    {
        public static string[] Split(string Expression, string Delimiter)
        {
            if (string.IsNullOrEmpty(Expression))
                return new[] { "" };
            return Expression.Split(new[] { Delimiter }, StringSplitOptions.None);
        }

        public static int Len(string Expression)
        {
            return Expression == null ? 0 : Expression.Length;
        }
    }

    public static class Conversion
    {
        // The leading number of the text (blanks are skipped, as VB does), 0 where there is none.
        public static double Val(string InputStr)
        {
            var text = (InputStr ?? "").Replace(" ", "").Replace("\t", "");
            var match = System.Text.RegularExpressions.Regex.Match(text, @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return match.Success ? double.Parse(match.Value, System.Globalization.CultureInfo.InvariantCulture) : 0;
        }
    }
}
