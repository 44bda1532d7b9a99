using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DB1000Config.Tests
{
    /// <summary>
    /// Frischer ApplicationData-Ordner (HOME / XDG_CONFIG_HOME) und Geräte des Stand-ins je Test
    /// </summary>
    internal static class TestEnvironment
    {
        /// <summary>
        /// Counts upward across all tests of the run, so serials do not repeat within a run.
        /// </summary>
        private static int serial = 100;

        /// <summary>
        /// The handler turns exceptions in form events into TargetInvocationException, the same way
        /// reflection calls report them.
        /// </summary>
        static TestEnvironment()
        {
            // Ausnahmen in Ereignissen der Forms erreichen den Test
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Application.ThreadException += (s, e) => { throw new TargetInvocationException(e.Exception); };
        }

        // neue Seriennummer, damit jeder Test ein Gerät mit Voreinstellungen bekommt
        internal static string NewSerial()
        {
            // Gives 11 characters, e.g. "DB100100" plus three hex characters from a new GUID.
            return "DB1" + (serial++).ToString("00000") + Guid.NewGuid().ToString("N").Substring(0, 3);
        }

        // "," steht für keine Geräte / Treiber: ein leerer Wert löscht die Umgebungsvariable
        internal const string None = ",";

        /// <summary>
        /// Each call uses a new temporary folder, so log, language file and profiles from earlier
        /// tests are never seen.
        /// </summary>
        internal static string Fresh(string devices)
        {
            string home = Path.Combine(Path.GetTempPath(), "db1000tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            // Under Mono, ApplicationData is derived from these variables, so DorletoDir points
            // into the new folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, ".config"));
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", devices);
            // null removes the driver override, so driver detection behaves as without it.
            Environment.SetEnvironmentVariable("WMI_STUB_DRIVERS", null);
            return DorletoDir;
        }

        internal static string DorletoDir
        {
            // Read on every access because it depends on the current HOME.
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"); }
        }

        internal static string LogText
        {
            get
            {
                string path = Path.Combine(DorletoDir, "Protokoll.LOG");
                // Returns an empty string if nothing has been logged yet.
                return File.Exists(path) ? File.ReadAllText(path) : "";
            }
        }
    }

    /// <summary>
    /// Beantwortet modale Dialoge: findet die offene Form in Application.OpenForms und klickt ihren Button.
    /// Jede Antwort gilt der nächsten noch unbeantworteten Form ihres Typs; Antworten verschiedener Typen
    /// warten nicht aufeinander, und eine Antwort darf selbst weitere Dialoge öffnen.
    /// </summary>
    internal static class Dialogs
    {
        private static readonly List<KeyValuePair<Func<Form>, Action<Form>>> answers = new List<KeyValuePair<Func<Form>, Action<Form>>>();
        /// <summary>
        /// Forms that already have an answer, so a form that is still closing is not matched twice.
        /// </summary>
        private static readonly HashSet<Form> answered = new HashSet<Form>();
        private static readonly Timer timer = createTimer();

        private static Timer createTimer()
        {
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // At most one answer per tick. The return right after Remove ends the loop before
                // the changed list is enumerated again.
                foreach (var answer in answers)
                {
                    Form form = answer.Key();
                    if (form == null) continue;
                    answers.Remove(answer);
                    answered.Add(form);
                    form.BeginInvoke(answer.Value, form);          // nach dem Tick, damit der Timer in Folgedialogen weiterläuft
                    return;
                }
            };
            return t;
        }

        private static void enqueue(Func<Form> find, Action<Form> act)
        {
            answers.Add(new KeyValuePair<Func<Form>, Action<Form>>(find, act));
            timer.Stop();                   // neu starten: ein Timer tickt unter Mono nur im Thread, der ihn gestartet hat
            timer.Start();
        }

        private static Form open<T>() where T : Form
        {
            // With several visible forms of one type, the most recently opened one is used.
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible && !answered.Contains(f));
        }

        internal static void Answer<T>(string button, Action<T> fill = null) where T : Form
        {
            enqueue(open<T>, form =>
            {
                fill?.Invoke((T)form);
                // fill runs first, so fields are set before the button reacts.
                Field<Button>(form, button).PerformClick();
            });
        }

        /// <summary>
        /// Führt die Schritte in der nächsten offenen Form T aus und schließt sie danach
        /// </summary>
        internal static void InForm<T>(Action<T> steps) where T : Form
        {
            enqueue(open<T>, form =>
            {
                // The form is always closed, even if a step throws.
                try { steps((T)form); }
                finally { form.Close(); }
            });
        }

        /// <summary>
        /// Schließt die nächste MessageBox (unter Mono die Form "MessageBoxForm") und gibt ihren Text weiter
        /// </summary>
        internal static void AnswerMessageBox(Action<string> text = null)
        {
            enqueue(() => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible && !answered.Contains(f)), box =>
            {
                // The message text is read from the private field msgbox_text.
                text?.Invoke(Field<string>(box, "msgbox_text"));
                box.Close();
            });
        }

        // noch nicht beantwortete Dialoge
        internal static int Pending
        {
            // Counts answers whose form has not appeared yet; a test can use it to check that a
            // dialog did or did not appear.
            get { return answers.Count; }
        }

        internal static void Clear()
        {
            answers.Clear();
        }

        internal static T Field<T>(object target, string name)
        {
            // Also finds private designer fields; an unknown name ends in a
            // NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static object Call(object target, string method, params object[] args)
        {
            // Exceptions from the called method come back wrapped in TargetInvocationException;
            // overloaded names raise AmbiguousMatchException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }
    }
}
