// Stand-in for FontAwesome.Sharp (not served by the package registry): an IconButton is a Button
// that draws its IconChar's glyph from the FontAwesome 4.7 font (Debian's fonts-font-awesome,
// family "FontAwesome"), IconSize pixels high, in IconColor, as its Image, so ImageAlign and
// TextImageRelation place it. Each IconChar member is its FontAwesome 4.7 code point; a member
// newer than 4.7 takes the nearest 4.7 icon.
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None = 0,
        ArrowAltCircleUp = 0xf0aa,
        Bell = 0xf0f3,
        CheckCircle = 0xf058,
        Download = 0xf019,
        FileExcel = 0xf1c3,
        Filter = 0xf0b0,
        Home = 0xf015,
        InfoCircle = 0xf05a,
        Laptop = 0xf109,
        MapMarkerAlt = 0xf041,
        MobileAlt = 0xf10b,
        Pause = 0xf04c,
        Play = 0xf04b,
        PlusCircle = 0xf055,
        QuestionCircle = 0xf059,
        Redo = 0xf01e,
        Save = 0xf0c7,
        Search = 0xf002,
        Searchengin = 0xf00e,
        ShareSquare = 0xf14d,
        Store = 0xf290,
        TimesCircle = 0xf057,
        TrashAlt = 0xf1f8,
        Whatsapp = 0xf232
    }

    public enum IconFont
    {
        Auto
    }

    public class IconButton : Button
    {
        private IconChar iconChar = IconChar.None;

        private Color iconColor = Color.Black;

        private int iconSize = 48;

        public IconChar IconChar
        {
            get { return iconChar; }
            set { iconChar = value; UpdateIcon(); }
        }

        public Color IconColor
        {
            get { return iconColor; }
            set { iconColor = value; UpdateIcon(); }
        }

        public IconFont IconFont { get; set; }

        public int IconSize
        {
            get { return iconSize; }
            set { iconSize = value; UpdateIcon(); }
        }

        private void UpdateIcon()
        {
            Image old = Image;
            Image = iconChar == IconChar.None || iconSize <= 0 ? null : ToBitmap(iconChar, iconSize, iconColor);
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>The glyph of icon, size pixels square, centred, in color.</summary>
        private static Bitmap ToBitmap(IconChar icon, int size, Color color)
        {
            Bitmap bitmap = new Bitmap(size, size);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font("FontAwesome", size, GraphicsUnit.Pixel))
            using (SolidBrush brush = new SolidBrush(color))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                graphics.DrawString(((char)icon).ToString(), font, brush, new RectangleF(0, 0, size, size), format);
            }
            return bitmap;
        }
    }
}
