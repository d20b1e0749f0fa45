/*
 * Stand-in for FontAwesome.Sharp, which NuGet does not serve here. It holds only the members the
 * designers set. There is no icon font on this machine, so an IconButton is a plain Button that
 * keeps its icon settings and shows its text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        Ban,
        FloppyDisk,
        Key,
        FileExcel,
        MagnifyingGlass,
        UserCheck,
        UserPen,
        UserPlus,
        UserSlash,
        Xmark
    }

    public enum IconFont
    {
        Auto
    }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }

        public Color IconColor { get; set; }

        public IconFont IconFont { get; set; }

        public int IconSize { get; set; }
    }
}
