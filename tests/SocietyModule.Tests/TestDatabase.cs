using System;
using System.Globalization;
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

    [CollectionDefinition("db")]
    public class DatabaseCollection : ICollectionFixture<TestDatabase> {}
}
