using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WB;

/// <summary>
/// Drives the program's main form as a user would: clicks its controls, reads its private members
/// and answers the modal dialogs it opens (file dialogs, message boxes, the program's own forms).
/// </summary>
static class Okno
{
    const BindingFlags Wszystkie = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    /// <summary>Texts of the message boxes shown since the last Start.</summary>
    public static List<string> Komunikaty = new List<string>();

    public static FormWB Start()
    {
        Komunikaty.Clear();
        FormWB f = null;
        Odpowiadaj(() => { f = new FormWB(); f.Show(); Application.DoEvents(); });
        return f;
    }

    public static T Pole<T>(object o, string nazwa)
    {
        Type t = o as Type ?? o.GetType();
        for (; t != null; t = t.BaseType)
        {
            FieldInfo fi = t.GetField(nazwa, Wszystkie);
            if (fi != null) return (T)fi.GetValue(o is Type ? null : o);
            PropertyInfo pi = t.GetProperty(nazwa, Wszystkie);
            if (pi != null) return (T)pi.GetValue(o is Type ? null : o);
        }
        throw new MissingMemberException(nazwa);
    }

    public static object Wywolaj(object o, string nazwa, params object[] args)
    {
        Type t = o as Type ?? o.GetType();
        MethodInfo mi = t.GetMethods(Wszystkie).First(m => m.Name == nazwa && m.GetParameters().Length == args.Length);
        try
        {
            return mi.Invoke(o is Type ? null : o, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    /// <summary>
    /// Clicks the control (button or menu item) named, raising its Click event as the user does,
    /// and answers the dialogs it opens in order (see Odpowiadaj).
    /// </summary>
    public static void Kliknij(FormWB f, string kontrolka, params object[] odpowiedzi)
    {
        object c = Pole<object>(f, kontrolka);
        MethodInfo onClick = c.GetType().GetMethod("OnClick", Wszystkie, null, new[] { typeof(EventArgs) }, null);
        Odpowiadaj(() => onClick.Invoke(c, new object[] { EventArgs.Empty }), odpowiedzi);
    }

    /// <summary>
    /// Runs the action and answers each modal dialog it opens with the next answer: a string
    /// (a path; several as "a" "b") for a file dialog, a DialogResult for a message box, an
    /// Action&lt;Form&gt; for any other dialog. Message boxes with no answer left get OK (Yes where
    /// asked); other dialogs with no answer left are cancelled. Every message box text is kept
    /// in Komunikaty.
    /// </summary>
    public static void Odpowiadaj(Action akcja, params object[] odpowiedzi)
    {
        Queue<object> kolejka = new Queue<object>(odpowiedzi);
        HashSet<Form> obsluzone = new HashSet<Form>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!okno.Modal || !okno.Visible || obsluzone.Contains(okno)) continue;
                obsluzone.Add(okno);
                Type t = okno.GetType();
                if (t.Name == "DialogForm" && Pole<object>(okno, "owner") is FileDialog)
                {
                    FileDialog fd = Pole<FileDialog>(okno, "owner");
                    typeof(FileDialog).GetField("overwritePrompt", Wszystkie)?.SetValue(fd, false);
                    Pole<ComboBox>(fd, "fileNameComboBox").Text = (string)kolejka.Dequeue();
                    okno.BeginInvoke(new Action(Pole<Button>(fd, "openSaveButton").PerformClick));
                }
                else if (t.Name == "MessageBoxForm")
                {
                    Komunikaty.Add(Pole<string>(okno, "msgbox_text"));
                    MessageBoxButtons przyciski = Pole<MessageBoxButtons>(okno, "msgbox_buttons");
                    okno.DialogResult = kolejka.Count > 0 && kolejka.Peek() is DialogResult
                        ? (DialogResult)kolejka.Dequeue()
                        : przyciski == MessageBoxButtons.YesNo || przyciski == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                }
                else if (kolejka.Count > 0 && kolejka.Peek() is Action<Form>)
                {
                    Action<Form> odpowiedz = (Action<Form>)kolejka.Dequeue();
                    okno.BeginInvoke(new Action(() => odpowiedz(okno)));
                }
                else
                {
                    okno.DialogResult = DialogResult.Cancel;
                }
            }
        };
        timer.Start();
        try
        {
            akcja();
            Application.DoEvents();
        }
        finally
        {
            timer.Stop();
            timer.Dispose();
        }
    }

    public static string Dane(string plik)
    {
        return System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(Okno).Assembly.Location), "data", plik);
    }
}
