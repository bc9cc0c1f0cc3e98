using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// How the tests reach into the screens they drive: a private field, a private event handler,
    /// every control under a control, a message box an action brings up. Test classes take these
    /// with "using static Tests.FormAccess".
    /// </summary>
    internal static class FormAccess
    {
        /// <summary>The private instance field of that name, declared by the object's own class.</summary>
        internal static T Field<T>(object pObject, string pName)
        {
            return (T)pObject.GetType().GetField(pName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pObject);
        }

        /// <summary>Runs the private event handler of that name, with no sender and no event arguments.</summary>
        internal static void Invoke(object pObject, string pName)
        {
            pObject.GetType().GetMethod(pName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pObject, new object[] { null, null });
        }

        /// <summary>Every control under c, at any depth, each before its own children.</summary>
        internal static IEnumerable<Control> All(Control c)
        {
            foreach (Control k in c.Controls) { yield return k; foreach (Control kk in All(k)) yield return kk; }
        }

        /// <summary>Runs the action; true when a message box came up (it is closed again, so the run goes on).</summary>
        internal static bool ShowsAMessage(Action pAction)
        {
            bool shown = false;
            using (var guard = new Timer { Interval = 300 })
            {
                guard.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.Modal) { shown = true; f.Close(); }
                };
                guard.Start();
                pAction();
            }
            return shown;
        }
    }
}
