using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Drives the program's forms the way a user would: shows them, types, clicks.</summary>
    internal static class UI
    {
        static UI()
        {
            Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
        }

        /// <summary>Creates and shows a form of the program.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            Type t = owner.GetType();
            while (t != null)
            {
                FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(f.IsStatic ? null : owner);
                t = t.BaseType;
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static void Type(object owner, string box, string text)
        {
            Get<Control>(owner, box).Text = text;
        }

        /// <summary>Calls a handler of the form, as a click on its control does.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            try { return m.Invoke(owner, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Click(object owner, string handler)
        {
            Call(owner, handler, owner, EventArgs.Empty);
        }

        /// <summary>
        /// Runs an action that may show message boxes; each box is read and closed with OK.
        /// Returns the texts of the boxes shown.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            Answering<Form>(f =>
            {
                if (f.GetType().Name != "MessageBoxForm") return;
                texts.Add(MessageText(f));
                f.DialogResult = DialogResult.OK;
                f.Close();
            }, action);
            return texts;
        }

        /// <summary>Runs an action; every form of type T open meanwhile is handed to answer.</summary>
        public static void Answering<T>(Action<T> answer, Action action) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                    if (f is T) answer((T)f);
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        private static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }

        private static string MessageText(Form box)
        {
            FieldInfo f = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f != null ? (string)f.GetValue(box) : box.Text;
        }
    }
}
