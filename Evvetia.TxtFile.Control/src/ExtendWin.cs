using System.Windows.Forms;

namespace AlgoUserControls.Classes
{
    /// <summary>
    /// Runs work on a control's UI thread: through Invoke when called from another thread,
    /// otherwise directly.
    /// </summary>
    public static class ExtendWin
    {
        public static void InvokeIfRequired(this Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
                control.Invoke(action);
            else
                action();
        }

        public static void SetTextSafe(this Control control, string text)
        {
            control.InvokeIfRequired(() => control.Text = text);
        }
    }
}
