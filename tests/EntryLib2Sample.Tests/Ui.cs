using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EntryLib2Sample.Tests
{
    /// <summary>
    /// Reaches the designer fields and protected members of the sample's forms and controls, and
    /// works a modal dialog while the code under test shows it.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public static T Get<T>(object Owner, string Name)
        {
            for (Type MyType = Owner.GetType(); MyType != null; MyType = MyType.BaseType)
            {
                FieldInfo MyField = MyType.GetField(Name, All);
                if (MyField != null) return (T)MyField.GetValue(Owner);
            }
            throw new MissingFieldException(Owner.GetType().Name, Name);
        }

        public static object Call(object Target, string Name, params object[] Args)
        {
            for (Type MyType = Target.GetType(); MyType != null; MyType = MyType.BaseType)
            {
                MethodInfo MyMethod = MyType.GetMethods(All).FirstOrDefault(m => m.Name == Name && m.GetParameters().Length == Args.Length);
                if (MyMethod != null) return MyMethod.Invoke(Target, Args);
            }
            throw new MissingMethodException(Target.GetType().Name, Name);
        }

        /// <summary>
        /// Runs Show, which opens a modal dialog, and hands the dialog to one step per timer tick.
        /// A dialog still open well after the last step is disposed, so a test cannot hang.
        /// </summary>
        public static void WhileModal(Action Show, params Action<Form>[] Steps)
        {
            int MyStep = 0, MyIdle = 0;
            using (Timer MyTimer = new Timer())
            {
                MyTimer.Interval = 100;
                MyTimer.Tick += delegate
                {
                    Form MyDialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (MyDialog == null) return;
                    if (MyStep < Steps.Length) Steps[MyStep++](MyDialog);
                    else if (++MyIdle > 30) MyDialog.Dispose();
                };
                MyTimer.Start();
                Show();
            }
        }
    }
}
