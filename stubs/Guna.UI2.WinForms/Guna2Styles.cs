// A small stand-in for the Guna UI library, written from how this project's forms call it.
// The state and decoration objects only hold the styling the designers set.
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2State
    {
        public Control Parent { get; set; }
        public Color BorderColor { get; set; }
        public Color FillColor { get; set; }
        public Color ForeColor { get; set; }
        public Color InnerColor { get; set; }
        public Color PlaceholderForeColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public int InnerOffset { get; set; }
    }

    public class Guna2Shadow
    {
        public Control Parent { get; set; }
        public Enums.ShadowMode Mode { get; set; }
    }
}

namespace Guna.UI2.WinForms.Enums
{
    public enum ControlBoxType { CloseBox, MinimizeBox }

    public enum ShadowMode { Circle }
}
