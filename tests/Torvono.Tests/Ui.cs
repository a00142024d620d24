using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Torvono.Tests
{
    /// <summary>
    /// Drives forms as a user would: answers the modal dialogs a form opens, reads the message
    /// boxes it shows, and reaches the designer's private controls.
    /// </summary>
    static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Runs action while a timer looks at every form that opens: a message box is read into
        /// Messages and closed, any other new form is handed to answer once it shows.
        /// </summary>
        public static void Answer(Action action, Action<Form> answer = null)
        {
            Messages.Clear();
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (!form.Visible || !seen.Add(form))
                            continue;
                        if (form.GetType().Name == "MessageBoxForm")
                        {
                            Messages.Add((string)Get(form, "msgbox_text"));
                            form.Close();
                        }
                        else if (answer != null)
                            form.BeginInvoke((Action)(() => answer(form)));
                    }
                };
                timer.Start();
                action();
            }
        }

        /// <summary>
        /// Runs the program's main window: answer handles every dialog it opens (the start
        /// dialog first), ready then acts on the window, and the window closes.
        /// </summary>
        public static TorvonoMain RunMain(Action<Form> answer, Action<TorvonoMain> ready = null)
        {
            TorvonoMain main = new TorvonoMain();
            main.Shown += (s, e) => main.BeginInvoke((Action)(() =>
            {
                ready?.Invoke(main);
                main.Close();
            }));
            Answer(() => Application.Run(main), form =>
            {
                if (form != main)
                    answer(form);
            });
            return main;
        }

        /// <summary>
        /// Answers the start dialog with the patient list and chooses the first patient.
        /// </summary>
        public static void ChooseFirstPatient(Form form)
        {
            if (form is TorvonoStart)
                Click(form, "btnPatientList");
            else if (form is PatientList)
                Click(form, "btnOK");
        }

        /// <summary>
        /// Clicks the main window's tool strip button and returns the screen it opened.
        /// </summary>
        public static T Show<T>(TorvonoMain main, string button) where T : Form
        {
            Click(main, button);
            return main.MdiChildren.OfType<T>().Single();
        }

        public static object Get(object owner, string field)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo info = type.GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (info != null)
                    return info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)Get(owner, field);
        }

        public static void Click(object owner, string field)
        {
            object control = Get(owner, field);
            if (control is ToolStripItem)
                ((ToolStripItem)control).PerformClick();
            else
                ((Button)control).PerformClick();
        }

        /// <summary>
        /// A fresh local database made from the program's own schema, which the connection
        /// string's |DataDirectory| then points at, and the settings as App.config ships them,
        /// whatever an earlier test or the forms it opened left in them.
        /// </summary>
        public static void FreshDatabase()
        {
            Properties.Settings.Default.Reload();
            string dir = Path.Combine(Path.GetTempPath(), "torvono-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dir, "torvono.db")))
            {
                connection.Open();
                string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torvono.sql"));
                new SqliteCommand(schema, connection).ExecuteNonQuery();
            }
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
        }
    }
}
