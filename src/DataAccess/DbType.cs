/*
 * Two database kinds, SqlServer and Oledb, with implicit values 0 and 1 by declaration order.
 */
namespace DataAccess
{
    public enum DbType
    {
        SqlServer,
        Oledb,
    }
}
