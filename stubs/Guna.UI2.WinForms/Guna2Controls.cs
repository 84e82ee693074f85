// A small stand-in for the Guna UI library, written from how this project's forms call it.
// Each control is the matching Windows Forms control plus the styling members the forms set.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2TextBox : TextBox
    {
        private readonly PictureBox iconRight = new PictureBox { Dock = DockStyle.Right, SizeMode = PictureBoxSizeMode.Zoom, Visible = false };

        public Guna2TextBox()
        {
            Controls.Add(iconRight);
            iconRight.Click += (s, e) => IconRightClick?.Invoke(this, e);
        }

        /// <summary>Raised when the right icon is clicked; the sender is this text box.</summary>
        public event EventHandler IconRightClick;

        public string DefaultText { get { return Text; } set { Text = value; } }
        public Image IconRight { get { return iconRight.Image; } set { iconRight.Image = value; iconRight.Visible = value != null; } }
        /// <summary>
        /// The setter takes only the width, and docking on the right makes the icon as tall as the
        /// text box, while Guna sizes the icon to both values.
        /// </summary>
        public Size IconRightSize { get { return iconRight.Size; } set { iconRight.Width = value.Width; } }
        public string PlaceholderText { get; set; }
        /// <summary>
        /// BorderRadius and the Guna2State objects are only stored and never drawn in this stub,
        /// while Guna paints rounded borders and state colours from them.
        /// </summary>
        public int BorderRadius { get; set; }
        public Guna2State DisabledState { get; } = new Guna2State();
        public Guna2State FocusedState { get; } = new Guna2State();
        public Guna2State HoverState { get; } = new Guna2State();
        public Guna2Shadow ShadowDecoration { get; } = new Guna2Shadow();
    }

    public class Guna2ComboBox : ComboBox
    {
        private int startIndex;

        /// <summary>Only styling here: items keep the normal drawing.</summary>
        public new DrawMode DrawMode { get; set; }
        /// <summary>Only styling too: the designer sets Transparent, which a ComboBox refuses.</summary>
        public new Color BackColor { get; set; }
        public Color FocusedColor { get; set; }
        public Guna2State FocusedState { get; } = new Guna2State();
        public Guna2State HoverState { get; } = new Guna2State();
        public Guna2State ItemsAppearance { get; } = new Guna2State();
        public Guna2Shadow ShadowDecoration { get; } = new Guna2Shadow();

        /// <summary>Selects that index when the items already hold it.</summary>
        public int StartIndex
        {
            get { return startIndex; }
            set
            {
                startIndex = value;
                if (value < Items.Count)
                    SelectedIndex = value;
            }
        }
    }

    public class Guna2CheckBox : CheckBox
    {
        public bool Animated { get; set; }
        public Guna2State CheckedState { get; } = new Guna2State();
        public Guna2State UncheckedState { get; } = new Guna2State();
    }

    public class Guna2RadioButton : RadioButton
    {
        public bool Animated { get; set; }
        public Guna2State CheckedState { get; } = new Guna2State();
        public Guna2State UncheckedState { get; } = new Guna2State();
    }

    public class Guna2Button : Button
    {
        public bool Animated { get; set; }
        /// <summary>The button's colour, shown as its background.</summary>
        public Color FillColor { get { return BackColor; } set { BackColor = value; } }
        public Color BorderColor { get; set; }
        public int BorderRadius { get; set; }
        public int BorderThickness { get; set; }
        public new HorizontalAlignment TextAlign { get; set; }
        public new HorizontalAlignment ImageAlign { get; set; }
        public Size ImageSize { get; set; }
        public Point ImageOffset { get; set; }
        public Point TextOffset { get; set; }
        public Guna2State CheckedState { get; } = new Guna2State();
        public Guna2State HoverState { get; } = new Guna2State();
        public Guna2State CustomImages { get; } = new Guna2State();
        public Guna2Shadow ShadowDecoration { get; } = new Guna2Shadow();
    }

    public class Guna2CircleButton : Guna2Button
    {
    }

    public class Guna2ImageButton : Button
    {
        public Guna2State CheckedState { get; } = new Guna2State();
        public Guna2State HoverState { get; } = new Guna2State();
        public Guna2State PressedState { get; } = new Guna2State();
    }

    /// <summary>Closes its form, or minimises it when ControlBoxType is MinimizeBox.</summary>
    public class Guna2ControlBox : Button
    {
        private Enums.ControlBoxType controlBoxType;

        public Guna2ControlBox()
        {
            Text = "X";
        }

        public Enums.ControlBoxType ControlBoxType
        {
            get { return controlBoxType; }
            set { controlBoxType = value; Text = value == Enums.ControlBoxType.MinimizeBox ? "-" : "X"; }
        }

        public Color FillColor { get; set; }
        public Color IconColor { get; set; }
        public Guna2State HoverState { get; } = new Guna2State();
        public Guna2Shadow ShadowDecoration { get; } = new Guna2Shadow();

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Form form = FindForm();
            if (form == null)
                return;
            // Every type other than MinimizeBox closes the form in this stub, MaximizeBox
            // included, which in Guna maximises or restores the form instead.
            if (controlBoxType == Enums.ControlBoxType.MinimizeBox)
                form.WindowState = FormWindowState.Minimized;
            else
                form.Close();
        }
    }

    public class Guna2Panel : Panel
    {
        public Color FillColor { get; set; }
        public Color BorderColor { get; set; }
        public int BorderThickness { get; set; }
        public Guna2Shadow ShadowDecoration { get; } = new Guna2Shadow();
    }

    public class Guna2ShadowPanel : Panel
    {
        public Color FillColor { get; set; }
        public Color ShadowColor { get; set; }
    }

    public class Guna2VSeparator : Control
    {
    }
}
