using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Plays an operator on the screens a test opens: its steps run in order on the test's own
    /// thread, from the message loops of the dialogs the code shows.
    /// A step waits until its screen is open (the last one shown of its kind). Past the time limit every open form is closed, so a
    /// screen that never comes ends the test instead of blocking it.
    /// </summary>
    public sealed class UiDriver : IDisposable
    {
        private readonly Queue<KeyValuePair<Func<bool>, Action>> pSteps = new Queue<KeyValuePair<Func<bool>, Action>>();
        private readonly Timer pTimer = new Timer { Interval = 50 };
        private readonly Stopwatch pWatch = Stopwatch.StartNew();
        private readonly int pLimit;
        private Exception pError;
        private bool pPosted;
        // The screen in front when the running step began: while it stays in front, or once it
        // has closed, that step (tapping, typing) is not over, and the next step waits.
        private Form pActing;

        /// <summary>
        /// Messages of the message boxes the steps answered, in order.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        public UiDriver(int limitMs = 30000)
        {
            pLimit = limitMs;
            pTimer.Tick += tick;
            pTimer.Start();
        }

        private void tick(object sender, EventArgs e)
        {
            if (pWatch.ElapsedMilliseconds > pLimit)
            {
                pTimer.Stop();
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    f.Close();
                return;
            }
            if (pPosted || pSteps.Count == 0 || (pActing != null && (pActing == Top() || !pActing.Visible)) || !pSteps.Peek().Key())
                return;
            // The step runs from the form's message queue, not from this tick: a timer does not
            // tick again while its handler runs, and the step may open a modal dialog.
            Action act = pSteps.Dequeue().Value;
            pPosted = true;
            Top().BeginInvoke(new MethodInvoker(() =>
            {
                pPosted = false;
                Form acting = pActing;
                pActing = Top();
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    // A failing step ends the screens it drives; Finish reports the failure.
                    pError = ex;
                    pWatch.Stop();
                    pTimer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        f.Close();
                }
                pActing = acting;
            }));
        }

        /// <summary>
        /// Throws what a step threw; fails when steps are left.
        /// </summary>
        public void Finish()
        {
            if (pError != null)
                throw new InvalidOperationException("A step failed: " + (pError.InnerException ?? pError).Message, pError);
            if (pSteps.Count > 0)
                throw new InvalidOperationException(pSteps.Count + " steps were not reached.");
        }

        /// <summary>
        /// When a T is open, acts on the last one shown.
        /// </summary>
        public UiDriver On<T>(Action<T> act) where T : Form
        {
            pSteps.Enqueue(new KeyValuePair<Func<bool>, Action>(() => Last(f => f is T) != null, () => act((T)Last(f => f is T))));
            return this;
        }

        /// <summary>
        /// When a form of the type of that name is open (for forms the tests cannot name), acts on
        /// the last one shown.
        /// </summary>
        public UiDriver On(string typeName, Action<Form> act)
        {
            pSteps.Enqueue(new KeyValuePair<Func<bool>, Action>(() => Last(f => f.GetType().Name == typeName) != null, () => act(Last(f => f.GetType().Name == typeName))));
            return this;
        }

        /// <summary>
        /// When a message box is open, keeps its text and presses the button with that text.
        /// </summary>
        public UiDriver Answer(string button)
        {
            pSteps.Enqueue(new KeyValuePair<Func<bool>, Action>(() => Last(IsMessageBox) != null, () =>
            {
                Form box = Last(IsMessageBox);
                Messages.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
            }));
            return this;
        }

        /// <summary>
        /// The form shown last among those on the screen.
        /// </summary>
        public static Form Top()
        {
            return Last(f => true);
        }

        /// <summary>
        /// The form shown last among those on the screen that match.
        /// </summary>
        public static Form Last(Func<Form, bool> match)
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
        }

        public static bool IsMessageBox(Form form)
        {
            return form != null && form.GetType() == typeof(Form) && form.Controls.OfType<Button>().Any();
        }

        /// <summary>
        /// A private field of the object (of its type or a base type).
        /// </summary>
        public static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Calls a handler or method of the object, private or not, by name.
        /// </summary>
        public static object Call(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null)
                    return m.Invoke(o, args);
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        public void Dispose()
        {
            pTimer.Stop();
            pTimer.Dispose();
        }
    }
}
