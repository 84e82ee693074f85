using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Runs UI code that opens modal dialogs and answers them, for tests. Under mono a MessageBox is
/// a modal Form too (its caption is the form's Text, its message a private field), so a WinForms
/// Timer created here ticks inside each dialog's modal loop and answers the newest open one.
/// </summary>
public static class ModalDialogs
{
    [ThreadStatic]
    private static bool running;

    /// <summary>
    /// Runs action on this thread and answers each modal dialog it opens with the next of
    /// answers; once they run out, with Yes when the message box has a Yes button, else OK.
    /// Returns the caption and message of every dialog answered (the message is null for a form
    /// that is not a message box).
    /// </summary>
    public static List<(string Caption, string Message)> Run(Action action, params DialogResult[] answers)
    {
        var seen = new List<(string Caption, string Message)>();
        // Inside another Run, that one answers and records.
        if (running)
        {
            action();
            return seen;
        }
        var pending = new Queue<DialogResult>(answers);
        var answered = new HashSet<Form>();
        using (var timer = new Timer { Interval = 50 })
        {
            timer.Tick += (s, e) =>
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    Form form = Application.OpenForms[i];
                    if (!form.Modal || answered.Contains(form))
                        continue;
                    answered.Add(form);
                    seen.Add((form.Text, (string)Field(form, "msgbox_text")));
                    object buttons = Field(form, "msgbox_buttons");
                    bool hasYes = buttons is MessageBoxButtons b && (b == MessageBoxButtons.YesNo || b == MessageBoxButtons.YesNoCancel);
                    DialogResult answer = pending.Count > 0 ? pending.Dequeue() : hasYes ? DialogResult.Yes : DialogResult.OK;
                    // A dialog shown from another thread is answered on its own thread.
                    if (form.InvokeRequired)
                        form.BeginInvoke((MethodInvoker)(() => form.DialogResult = answer));
                    else
                        form.DialogResult = answer;
                    break;
                }
            };
            timer.Start();
            running = true;
            try
            {
                action();
            }
            finally
            {
                running = false;
            }
        }
        return seen;
    }

    private static object Field(Form form, string name)
    {
        return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(form);
    }
}
