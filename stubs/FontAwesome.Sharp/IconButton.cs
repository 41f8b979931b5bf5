// Stand-in for FontAwesome.Sharp (not served by the package registry): an IconButton is a plain
// Button that keeps the icon settings the program assigns. Icons are art: none is drawn.
using System.Drawing;
using System.Windows.Forms;

namespace FontAwesome.Sharp
{
    public enum IconChar
    {
        None, ArrowAltCircleUp, Bell, CheckCircle, Download, FileExcel, Filter, Home, InfoCircle, Laptop,
        MapMarkerAlt, MobileAlt, Pause, Play, PlusCircle, QuestionCircle, Redo, Save, Search, Searchengin,
        ShareSquare, Store, TimesCircle, TrashAlt, Whatsapp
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
