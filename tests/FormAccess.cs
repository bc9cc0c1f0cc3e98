using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// How the tests reach into the screens they drive: a private field, a private event handler,
    /// every control under a control. Test classes take these with "using static Tests.FormAccess".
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
    }
}
