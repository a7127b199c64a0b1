// Stand-in for the FontAwesome.Sharp library (an icon-font button), which the NuGet registry here does not
// serve: compiled into the window program. Its glyph font isn't available, so no glyph is drawn; the
// button shows its text like a plain Button.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None,
        X,
        Ban,
        FloppyDisk,
        FolderOpen,
        FolderTree,
        ListUl,
        BoxArchive,
        Gear,
        Key,
    }

    public enum IconFont
    {
        Auto,
    }

    public class IconButton : Button
    {
        public IconChar IconChar { get; set; }
        public Color IconColor { get; set; }
        public IconFont IconFont { get; set; }
        public int IconSize { get; set; }
    }
}
