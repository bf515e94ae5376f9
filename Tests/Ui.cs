using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the programs' forms as a user would: private controls and handlers are reached by name,
/// and the modal dialogs that a click opens are answered in turn by a timer.
/// </summary>
public static class Ui
{
    public static T Get<T>(object owner, string name)
    {
        return (T)Field(owner.GetType(), name).GetValue(owner);
    }

    public static void Set(object owner, string name, object value)
    {
        Field(owner.GetType(), name).SetValue(owner, value);
    }

    public static object Call(object owner, string name, params object[] args)
    {
        return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }

    public static void Click(object owner, string name)
    {
        object item = Get<object>(owner, name);
        if (item is ToolStripItem)
        {
            // A user reaches a menu item only through enabled menus.
            for (ToolStripItem menu = (ToolStripItem)item; menu != null; menu = menu.OwnerItem)
            {
                Assert.True(menu.Enabled, menu.Name + " is disabled");
            }
            ((ToolStripItem)item).PerformClick();
        }
        else
        {
            ((Button)item).PerformClick();
        }
    }

    private static FieldInfo Field(Type type, string name)
    {
        for (; type != null; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
            {
                return field;
            }
        }
        throw new ArgumentException(name);
    }

    /// <summary>
    /// Answers the next modal dialogs, one step each, in the order they open.
    /// Dispose stops answering; Answered tells how many dialogs opened.
    /// </summary>
    public static Dialogs Answer(params Action<Form>[] steps)
    {
        return new Dialogs(steps);
    }

    public static Action<Form> Result(DialogResult result)
    {
        return form => form.DialogResult = result;
    }

    public static Action<Form> Press(string button)
    {
        return form => Get<Button>(form, button).PerformClick();
    }

    /// <summary>
    /// Runs after the current step, so that a dialog the action opens is answered by the next step.
    /// </summary>
    public static void Later(Form form, Action action)
    {
        form.BeginInvoke(action);
    }

    /// <summary>
    /// Presses the button with this text, as in the common dialogs.
    /// </summary>
    public static Action<Form> Button(string text)
    {
        return form =>
        {
            foreach (Control control in form.Controls)
            {
                if (control is Button && control.Text == text)
                {
                    ((Button)control).PerformClick();
                }
            }
        };
    }

    /// <summary>
    /// Types a path into a file dialog's file name box and presses its Open or Save button.
    /// </summary>
    public static Action<Form> File(string path)
    {
        return form =>
        {
            foreach (Control control in form.Controls)
            {
                if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                {
                    control.Text = path;
                }
            }
            foreach (Control control in form.Controls)
            {
                if (control is Button && (control.Text == "Open" || control.Text == "Save"))
                {
                    ((Button)control).PerformClick();
                }
            }
        };
    }

    /// <summary>
    /// The modal dialog opened last, or null.
    /// </summary>
    private static Form TopDialog()
    {
        Form top = null;
        foreach (Form form in Application.OpenForms)
        {
            if (form.Modal && form.Visible)
            {
                top = form;
            }
        }
        return top;
    }

    /// <summary>
    /// Closes a modal dialog that no step answers, so that a test fails instead of waiting: one
    /// still open after two ticks, three seconds apart, is cancelled and named by Dispose.
    /// </summary>
    public sealed class Watchdog : IDisposable
    {
        private readonly Timer timer = new Timer();
        private Form seen;
        private string closed = "";

        public Watchdog()
        {
            this.timer.Interval = 3000;
            this.timer.Tick += this.Tick;
            this.timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = TopDialog();
            if (top != null && top == this.seen)
            {
                this.closed += top.Text + "|";
                top.DialogResult = DialogResult.Cancel;
            }
            this.seen = top;
        }

        public void Dispose()
        {
            this.timer.Stop();
            this.timer.Dispose();
            Assert.True(this.closed == "", "dialogs left waiting: " + this.closed);
        }
    }

    public sealed class Dialogs : IDisposable
    {
        private readonly Timer timer = new Timer();
        private readonly Action<Form>[] steps;
        private Form last;
        public int Answered;
        public string Texts = "";

        public Dialogs(Action<Form>[] steps)
        {
            this.steps = steps;
            this.timer.Interval = 50;
            this.timer.Tick += this.Tick;
            this.timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = TopDialog();
            if (top == null || top == this.last || this.Answered == this.steps.Length)
            {
                return;
            }
            this.last = top;
            this.Texts += top.Text + "|";
            this.steps[this.Answered++](top);
        }

        public void Dispose()
        {
            this.timer.Stop();
            this.timer.Dispose();
        }
    }
}
