using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DraleVo.Tests
{
    /// <summary>
    /// Runs each test on one UI thread, pumps its messages, and answers modal windows from a timer
    /// as a user would: each queued answer takes the next modal window that opens.
    /// </summary>
    static class UI
    {
        public static readonly List<string> m_messages = new List<string>();
        private static readonly Queue<Action<Form>> m_answers = new Queue<Action<Form>>();
        private static readonly HashSet<Form> m_answered = new HashSet<Form>();
        private static readonly BlockingCollection<Action> m_work = new BlockingCollection<Action>();
        private static System.Windows.Forms.Timer m_timer;

        public static readonly Action<Form> OK = f => f.DialogResult = DialogResult.OK;
        public static readonly Action<Form> YES = f => f.DialogResult = DialogResult.Yes;
        public static readonly Action<Form> NO = f => f.DialogResult = DialogResult.No;

        static UI()
        {
            Thread thread = new Thread(() => { foreach (Action work in m_work.GetConsumingEnumerable()) work(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            m_work.Add(() =>
            {
                m_messages.Clear();
                m_answers.Clear();
                m_answered.Clear();
                if (m_timer == null)
                {
                    m_timer = new System.Windows.Forms.Timer();
                    m_timer.Interval = 50;
                    m_timer.Tick += answer_next;
                    m_timer.Start();
                }
                try { body(); }
                catch (Exception e) { error = e; }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                    done.Set();
                }
            });
            Assert.True(done.Wait(TimeSpan.FromMinutes(1)), "the test did not finish");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Queues answers for the modal windows that open next, in order.</summary>
        public static void answer(params Action<Form>[] answers)
        {
            foreach (Action<Form> a in answers) m_answers.Enqueue(a);
        }

        private static void answer_next(object sender, EventArgs e)
        {
            Form top = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Modal && form.Visible && !m_answered.Contains(form)) top = form;
            }
            if (top == null) return;
            m_answered.Add(top);
            // A window closed by its answer may be shown again, as the sureLINK dialog is.
            top.VisibleChanged += (s, a) => m_answered.Remove(top);
            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            m_messages.Add(text != null ? (string)text.GetValue(top) : top.GetType().Name);
            // A window that no answer expects is closed, and shows up in m_messages. The answer runs
            // after this tick, since a Windows Forms timer does not tick again inside its own handler.
            Action<Form> answer = m_answers.Count > 0 ? m_answers.Dequeue() : f => f.DialogResult = DialogResult.Cancel;
            top.BeginInvoke(answer, top);
        }

        public static void pump(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        public static void pump_until(Func<bool> done, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(8);
            while (!done())
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static T get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Calls a private or protected method, such as a control's OnClick.</summary>
        public static object call(object target, string method, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo info = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (info != null) return info.Invoke(target, args);
            }
            throw new MissingMethodException(method);
        }
    }
}
