using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DataAccess;
using Xunit;

namespace SocietyModule.Tests
{
    // The program keeps its database beside the running exe (Application.ExecutablePath); under the test host
    // that is the host's folder, shared by every test run on the machine, so a run holds a lock file meanwhile.
    // The run starts from a database made anew from the schema and from a fresh service stand-in.
    public class TestDatabase : IDisposable
    {
        public static readonly string Folder = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;
        public static readonly string Service = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/SocietyService/"));
        private readonly FileStream runLock;

        public TestDatabase()
        {
            string lockFile = Path.Combine(Path.GetTempPath(), "SocietyModule.tests.lock");
            while (runLock == null)
                try { runLock = new FileStream(lockFile, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose); }
                catch (IOException)
                {
                    if (File.GetLastWriteTime(lockFile) < DateTime.Now.AddMinutes(-20))
                        File.Delete(lockFile);
                    Thread.Sleep(1000);
                }
            // The culture Program.Main sets, for every thread the tests run on.
            CultureInfo culture = new CultureInfo("en-GB");
            culture.DateTimeFormat.LongTimePattern = "hh:mm:ss tt";
            culture.DateTimeFormat.AMDesignator = "AM";
            culture.DateTimeFormat.PMDesignator = "PM";
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = culture;
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema.sql"), Folder + "Schema.sql", true);
            File.Delete(Folder + CommonTasks.databaseName);
            File.Delete(Folder + CommonTasks.expdatabase);
            ServiceScript("stop");
            File.Delete(Service + "App_Data/store.db");
            ServiceScript("");
            // Under the test host the web client puts System.Web's configuration in place of the program's: put it back.
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object config = system.GetValue(null);
            new SocietyWebReference.SocietyService();
            system.SetValue(null, config);
            Login("demo@123");
        }

        // The program's own PC login with the stand-in's seeded PC: it fills GlobalValue.
        public static PCLogin Login(string password)
        {
            PCLogin login = new PCLogin();
            Field<TextBox>(login, "txtPCID").Text = "41020101";
            Field<TextBox>(login, "txtPassword").Text = password;
            Call(login, "btnLogin_Click");
            return login;
        }

        // Starts the service stand-in, or with "stop" stops it.
        public static void ServiceScript(string arg)
        {
            Process.Start("sh", Service + "start.sh " + arg).WaitForExit();
        }

        public static Common Open()
        {
            return new Common(DataAccess.DbType.Oledb);
        }

        public void Dispose()
        {
            ServiceScript("stop");
            runLock.Dispose();
        }

        // Runs SQL on the society database, values bound by position.
        public static int Sql(string sql, params string[] values)
        {
            DbClass c = new DbClass();
            foreach (string v in values)
                c.DbParameters.Add("?", v);
            c.Query = sql;
            int rows = c.ExecuteNonQuery();
            Assert.NotEqual(-1, rows);
            return rows;
        }

        // Runs SQL on the service stand-in's store, where the state keeps a PC's settings.
        public static void StoreSql(string sql)
        {
            Common store = new Common(DbType.Oledb, "Data Source=" + Service + "App_Data/store.db");
            store.StrSql = sql;
            Assert.Equal(1, store.Execute(true));
            store.CloseConnection();
        }

        // A token of today for a farmer of Doosra Gram (1002), sent as the village-wise token screen sends it: one village row a kind.
        public static string VillageToken(SocietyWebReference.SocietyService ws, string farmer, string mota, string patla)
        {
            System.Data.DataTable dt = new System.Data.DataTable("Society");
            foreach (string c in "TokenDate FarmerCode PaddyMW PaddyPW PaddySW operation".Split(' '))
                dt.Columns.Add(c);
            dt.Rows.Add(DateTime.Today.ToString("dd/MM/yyyy"), farmer, mota, patla, "0", "Insert");
            System.Data.DataTable village = new System.Data.DataTable("SocVillage");
            foreach (string c in "VillageID VillageName PaddyType TokenQty".Split(' '))
                village.Columns.Add(c);
            if (mota != "0") village.Rows.Add("1002", "Doosra Gram", "1", mota);
            if (patla != "0") village.Rows.Add("1002", "Doosra Gram", "3", patla);
            return ws.setFarmerTokenVillageWise(dt, GlobalValue.getPCID, village);
        }

        // Types into a box and leaves it.
        public static void Type(Form f, string box, string text)
        {
            Field<TextBox>(f, box).Text = text;
            Call(f, box + "_Leave");
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(object form, string handler)
        {
            return form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }

    // Message boxes are modal: each one that opens on the calling thread is answered as a user would (yes, but
    // no to printing) and its text kept.
    public class MessageBoxes : IDisposable
    {
        public readonly List<string> Texts = new List<string>();
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };

        public MessageBoxes()
        {
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        Texts.Add(text);
                        f.DialogResult = text.Contains("प्रिंट") ? DialogResult.No : DialogResult.Yes;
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
