using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace RaldaDex.Tests
{
    /// <summary>
    /// Drives a screen as a user does: fills its controls, presses Enter and buttons, and answers
    /// the modal dialogs and message boxes that open meanwhile (from a WinForms timer, as the modal
    /// loop keeps running it). A dialog's steps run from the dialog's own message loop after the
    /// timer tick has returned (Mono's timer does not tick again inside a tick), so the dialogs and
    /// message boxes they open in turn are answered too.
    /// </summary>
    public sealed class Bildschirm : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 30 };
        private readonly List<KeyValuePair<Type, Action<Form>>> dialoge = new List<KeyValuePair<Type, Action<Form>>>();
        private readonly HashSet<Form> bekannt = new HashSet<Form>();
        private Exception dialogFehler;

        /// <summary>Texts of the message boxes in the order they were shown.</summary>
        public List<string> Meldungen { get; private set; }

        /// <summary>The answer given to a message box with a question (Yes/No).</summary>
        public DialogResult Antwort { get; set; }

        public Bildschirm()
        {
            Meldungen = new List<string>();
            Antwort = DialogResult.Yes;
            foreach (Form f in Application.OpenForms)
            {
                bekannt.Add(f);
            }
            timer.Tick += delegate { Pruefen(); };
            timer.Start();
        }

        /// <summary>When a form of type T opens, runs the action on it once.</summary>
        public void Bei<T>(Action<T> aktion) where T : Form
        {
            dialoge.Add(new KeyValuePair<Type, Action<Form>>(typeof(T), f => aktion((T)f)));
        }

        /// <summary>Shows the form without blocking and lets its Load run.</summary>
        public T Zeigen<T>(T form) where T : Form
        {
            bekannt.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private void Pruefen()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (bekannt.Contains(f) || !f.Visible)
                {
                    continue;
                }
                bekannt.Add(f);
                if (f.GetType().FullName.Contains("MessageBox"))
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Meldungen.Add(text == null ? f.Text : (string)text.GetValue(f));
                    FieldInfo knoepfe = f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance);
                    bool frage = knoepfe != null && ((MessageBoxButtons)knoepfe.GetValue(f)).ToString().Contains("Yes");
                    f.DialogResult = frage ? Antwort : DialogResult.OK;
                    continue;
                }
                KeyValuePair<Type, Action<Form>> dialog = dialoge.FirstOrDefault(d => d.Key == f.GetType());
                if (dialog.Key != null)
                {
                    dialoge.Remove(dialog);
                    Form form = f;
                    form.BeginInvoke(new Action(() => Ausfuehren(form, dialog.Value)));
                }
            }
        }

        /// <summary>
        /// Runs a dialog's steps; a dialog they leave open is closed, and a failure in them fails
        /// the test when the driver is disposed.
        /// </summary>
        private void Ausfuehren(Form dialog, Action<Form> schritte)
        {
            try
            {
                schritte(dialog);
            }
            catch (Exception ex)
            {
                dialogFehler = dialogFehler ?? ex;
            }
            finally
            {
                if (!dialog.IsDisposed && dialog.Visible && dialog.DialogResult == DialogResult.None)
                {
                    dialog.Close();
                }
            }
        }

        /// <summary>A control of the form by its field name.</summary>
        public static T Feld<T>(Form form, string name) where T : class
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null)
                {
                    return (T)f.GetValue(form);
                }
            }
            throw new ArgumentException(name);
        }

        /// <summary>Types the text into the field and presses Enter, as the scanner does.</summary>
        public static void Eingeben(Form form, string feld, string text)
        {
            Control c = Feld<Control>(form, feld);
            c.Focus();
            c.Text = text;
            Taste(c, Keys.Enter);
        }

        public static void Taste(Control c, Keys taste)
        {
            MethodInfo down = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo press = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo up = typeof(Control).GetMethod("OnKeyUp", BindingFlags.NonPublic | BindingFlags.Instance);
            KeyEventArgs e = new KeyEventArgs(taste);
            down.Invoke(c, new object[] { e });
            if (!e.SuppressKeyPress && taste == Keys.Enter)
            {
                press.Invoke(c, new object[] { new KeyPressEventArgs('\r') });
            }
            up.Invoke(c, new object[] { new KeyEventArgs(taste) });
            Application.DoEvents();
        }

        public static void Klicken(Form form, string knopf)
        {
            Feld<Button>(form, knopf).PerformClick();
            Application.DoEvents();
        }

        public static string Info(Form form)
        {
            return Feld<Control>(form, "laInfo").Text;
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                f.Dispose();
            }
            if (dialogFehler != null)
            {
                throw new InvalidOperationException("Fehler im Dialog", dialogFehler);
            }
        }
    }
}
