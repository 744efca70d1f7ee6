using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DataAccess;
using Xunit;

namespace SocietyModule.Tests
{
    // The program keeps its database beside the running exe (Application.ExecutablePath); under the test host
    // that is the host's folder. Each test class starts from a database made anew from the schema.
    public class TestDatabase : IDisposable
    {
        public static readonly string Folder = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;

        public TestDatabase()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            File.Copy(AppDomain.CurrentDomain.BaseDirectory + "Schema.sql", Folder + "Schema.sql", true);
            File.Delete(Folder + CommonTasks.databaseName);
            File.Delete(Folder + CommonTasks.expdatabase);
        }

        public Common Open()
        {
            return new Common(DbType.Oledb);
        }

        public void Dispose() {}
    }

    // Message boxes are modal: this closes each one that opens on the calling thread and keeps its text.
    public class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly Timer timer = new Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        Texts.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                        return;
                    }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<TestDatabase> {}
}
