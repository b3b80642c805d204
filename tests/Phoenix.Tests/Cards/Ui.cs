using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Phoenix.Tests.Cards
{
    /// <summary>Drives the forms as a user would: clicks their controls and answers the modal windows a click opens.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>Modal windows nobody answered within 10 s; the watchdog cancels them so that a test fails instead of hanging.</summary>
        public static readonly List<string> Stuck = new List<string>();

        static Ui()
        {
            Dictionary<Form, DateTime> since = new Dictionary<Form, DateTime>();
            new System.Threading.Thread(() =>
            {
                while (true)
                {
                    System.Threading.Thread.Sleep(1000);
                    try
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            if (!f.Modal || !f.Visible) continue;
                            if (!since.ContainsKey(f)) since[f] = DateTime.Now;
                            else if (DateTime.Now - since[f] > TimeSpan.FromSeconds(10))
                            {
                                FieldInfo text = f.GetType().GetField("msgbox_text", All);
                                lock (Stuck) Stuck.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                                since[f] = DateTime.MaxValue;
                                f.BeginInvoke((Action)(() => f.DialogResult = DialogResult.Cancel));
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        public static T Get<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>Clicks the control or tool-strip item held in the field <paramref name="name"/>.</summary>
        public static void Click(object o, string name) { Press(Get<object>(o, name)); }

        public static void Press(object item)
        {
            item.GetType().GetMethod("OnClick", All, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
        }

        /// <summary>Calls the method <paramref name="name"/> of <paramref name="o"/> (an event raiser or a handler).</summary>
        public static void Fire(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo mi in t.GetMethods(All | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length == args.Length)
                    {
                        mi.Invoke(o, args);
                        return;
                    }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        /// <summary>
        /// Runs <paramref name="act"/> on this thread; each modal window it opens (message boxes too) is handed,
        /// in order, to the next answer. A window with no answer left is cancelled. Returns the text of every
        /// window met (a message box gives its message).
        /// </summary>
        public static List<string> Run(Action act, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            HashSet<Form> met = new HashSet<Form>();
            Exception failure = null;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.InvokeRequired && !met.Contains(f));
                if (top == null) return;
                met.Add(top);
                FieldInfo text = top.GetType().GetField("msgbox_text", All);
                seen.Add(text != null ? (string)text.GetValue(top) : top.GetType().Name);
                Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : (f => f.DialogResult = DialogResult.Cancel);
                // run outside the tick, so windows opened by the answer are met too; a failing answer cancels its window
                top.BeginInvoke((Action)delegate
                {
                    try { answer(top); }
                    catch (Exception e) { failure = failure ?? e; top.DialogResult = DialogResult.Cancel; }
                });
            };
            timer.Start();
            try { act(); }
            finally { timer.Dispose(); }
            if (failure != null) throw new Exception("An answer failed; windows met: " + string.Join(" | ", seen), failure);
            return seen;
        }

        /// <summary>An answer that closes the window with <paramref name="r"/>.</summary>
        public static Action<Form> Say(DialogResult r) { return f => f.DialogResult = r; }

        /// <summary>An answer for a seeker: types <paramref name="text"/>, picks the first row, OK.</summary>
        public static Action<Form> Pick(string text)
        {
            return f =>
            {
                Get<TextBox>(f, "tb_Search").Text = text;
                DataGridView g = Get<DataGridView>(f, "dgv_Result");
                g.Rows[0].Selected = true;
                Click(f, "btn_OK");
            };
        }
    }
}
