using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PCconfig_MD748;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// Runs the program's windows in the test: pumps the message loop, answers message boxes,
    /// reaches private members, and clears Protocol's static events between tests.
    /// </summary>
    public class Ui : IDisposable
    {
        /// <summary>Texts of the message boxes shown so far, in order.</summary>
        public readonly List<string> Berichten = new List<string>();
        /// <summary>Answers for the next message boxes; OK (or Yes) when empty.</summary>
        public readonly Queue<DialogResult> Antwoorden = new Queue<DialogResult>();
        /// <summary>
        /// Paths for the next open or save file dialogs, typed in and confirmed as a user would;
        /// a file dialog is cancelled when this is empty. A question the dialog itself asks (a
        /// save over an existing file) is not answered, so save to new names.
        /// </summary>
        public readonly Queue<string> Bestanden = new Queue<string>();
        readonly System.Windows.Forms.Timer beantwoorder = new System.Windows.Forms.Timer();

        public Ui()
        {
            ResetProtocolEvents();
            beantwoorder.Interval = 50;
            beantwoorder.Tick += delegate { BeantwoordBerichten(); };
            beantwoorder.Start();
        }

        void BeantwoordBerichten()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Mono's file dialogs are a Form whose owner is the dialog object.
                FileDialog dialoog = f.GetType().Name == "DialogForm" && f.Visible ? Get(f, "owner") as FileDialog : null;
                if (dialoog != null)
                {
                    bool kies = Bestanden.Count > 0;
                    if (kies) Get<ComboBox>(dialoog, "fileNameComboBox").Text = Bestanden.Dequeue();
                    typeof(FileDialog).GetMethod(kies ? "OnClickOpenSaveButton" : "OnClickCancelButton", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dialoog, new object[] { null, EventArgs.Empty });
                    continue;
                }
                if (f.GetType().Name != "MessageBoxForm" || !f.Visible || !f.IsHandleCreated) continue;
                Berichten.Add((string)Get(f, "msgbox_text"));
                MessageBoxButtons knoppen = (MessageBoxButtons)Get(f, "msgbox_buttons");
                // A box with only OK takes no queued answer: a "send failed" box from the poll
                // must not use up the answer meant for a question.
                DialogResult antwoord = Antwoorden.Count > 0 && knoppen != MessageBoxButtons.OK ? Antwoorden.Dequeue()
                    : knoppen == MessageBoxButtons.YesNo || knoppen == MessageBoxButtons.YesNoCancel ? DialogResult.Yes : DialogResult.OK;
                f.DialogResult = antwoord;
            }
        }

        /// <summary>Pumps messages until the condition holds; false after the time-out.</summary>
        public static bool Pump(Func<bool> klaar, int ms = 5000)
        {
            DateTime eind = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < eind)
            {
                Application.DoEvents();
                if (klaar()) return true;
                Thread.Sleep(10);
            }
            return klaar();
        }

        public static void Pump(int ms)
        {
            Pump(() => false, ms);
        }

        static FieldInfo Veld(Type t, string naam)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(naam, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return f;
            }
            throw new MissingFieldException(naam);
        }

        public static object Get(object o, string naam)
        {
            return Veld(o.GetType(), naam).GetValue(o);
        }

        public static T Get<T>(object o, string naam)
        {
            return (T)Get(o, naam);
        }

        public static void Set(object o, string naam, object waarde)
        {
            Veld(o.GetType(), naam).SetValue(o, waarde);
        }

        /// <summary>Calls a private method, such as a menu handler, as its event would.</summary>
        public static object Call(object o, string naam, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .First(x => x.Name == naam && x.GetParameters().Length == args.Length);
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>Raises a menu handler of Form1 with the arguments Design passes.</summary>
        public static void Klik(object form, string handler)
        {
            Call(form, handler, Get(form, "_Design"), EventArgs.Empty);
        }

        /// <summary>
        /// Protocol's events are static, so windows of earlier tests would still receive them.
        /// </summary>
        public static void ResetProtocolEvents()
        {
            foreach (FieldInfo f in typeof(Protocol).GetFields(BindingFlags.Static | BindingFlags.NonPublic))
            {
                if (typeof(Delegate).IsAssignableFrom(f.FieldType)) f.SetValue(null, null);
            }
        }

        /// <summary>
        /// Creates and shows the main window as Program does; the start's message boxes are
        /// answered and kept in Berichten.
        /// </summary>
        public Form1 StartForm1()
        {
            Form1 form = new Form1();
            form.Show();
            Pump(() => Get(form, "_Protocol") != null && form.Visible);
            Pump(300);
            return form;
        }

        public void Dispose()
        {
            beantwoorder.Stop();
            // Last shown first: closing a child window restarts Form1's poll. Timers that are not
            // components keep ticking after Dispose, so they are stopped.
            foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
            {
                Protocol p = null;
                try { p = Get(f, "_Protocol") as Protocol; } catch (MissingFieldException) { }
                foreach (object o in new object[] { f, p })
                {
                    if (o == null) continue;
                    foreach (FieldInfo t in o.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    {
                        System.Windows.Forms.Timer timer = t.GetValue(o) as System.Windows.Forms.Timer;
                        if (timer != null) timer.Stop();
                    }
                }
                if (p != null && p.COMpoort != null) p.COMpoort.Close();
                f.Dispose();
            }
            ResetProtocolEvents();
        }
    }
}
