using System.Drawing;

namespace Update_Beihilfe.My.Resources
{
    // The pictures are blank placeholders in My\Resources, embedded in the program.
    internal static class Resources
    {
        internal static Bitmap ARW05RT => new Bitmap(typeof(Resources), "ARW05RT.png");

        internal static Bitmap OK => new Bitmap(typeof(Resources), "OK.png");
    }
}
