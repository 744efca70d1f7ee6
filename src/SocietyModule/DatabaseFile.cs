/*
 * Holds a database name and a password given at construction; databaseFileExists returns true
 * without looking at either value.
 */
using System;

namespace SocietyModule
{
    public class DatabaseFile
    {
        public String databaseName = null;
        public String password = null;
        public DatabaseFile(String dbname, String pswd)
        {
            databaseName = dbname;
            password=pswd;
        }
        public Boolean databaseFileExists() {
            return true;
        }
    }
}
