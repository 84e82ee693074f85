// A small stand-in for the Guna UI library, written from how this project's forms call it.
// The shadow and rounded-corner components do nothing visible; the drag control moves the form.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    public class Guna2ShadowForm : Component
    {
        public Guna2ShadowForm(IContainer container)
        {
            container.Add(this);
        }

        public void SetShadowForm(Form form)
        {
        }
    }

    public class Guna2Elipse : Component
    {
        public Guna2Elipse(IContainer container)
        {
            container.Add(this);
        }

        public Control TargetControl { get; set; }
    }

    /// <summary>Dragging TargetControl with the left mouse button moves the form it is on.</summary>
    public class Guna2DragControl : Component
    {
        private Control targetControl;
        private Point grip;

        public Guna2DragControl(IContainer container)
        {
            container.Add(this);
        }

        public Control TargetControl
        {
            get { return targetControl; }
            set
            {
                targetControl = value;
                targetControl.MouseDown += (s, e) => grip = e.Location;
                targetControl.MouseMove += TargetControl_MouseMove;
            }
        }

        private void TargetControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Form form = targetControl.FindForm();
            form.Location = new Point(form.Left + e.X - grip.X, form.Top + e.Y - grip.Y);
        }
    }
}
