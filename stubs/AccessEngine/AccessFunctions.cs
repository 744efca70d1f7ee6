// Stand-in for the MS Access (Jet) OLE DB provider over SQLite: the Access functions of its SQL.
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    abstract class AccessFunction : SqliteFunction
    {
        static bool registered;

        internal static void Register()
        {
            if (registered) return;
            registered = true;
            foreach (Type t in typeof(AccessFunction).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(AccessFunction))))
                RegisterFunction(t);
        }

        internal static DateTime? ToDate(object v)
        {
            DateTime d;
            if (v is DateTime) return (DateTime)v;
            string s = v as string;
            if (s == null) return null;
            if (DateTime.TryParseExact(s, new[] { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }

        internal static string Iso(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }

        protected static bool Truth(object v) { return !(v == null || v is DBNull) && Val(v) != 0; }

        protected static string Str(object v) { return v == null || v is DBNull ? null : Convert.ToString(v, CultureInfo.InvariantCulture); }

        /// <summary>
        /// Reads only the leading number, so a space ends it: "12 34" gives 12 here, while Access's
        /// Val skips blanks and gives 1234. Text that has no leading number gives 0 in both.
        /// </summary>
        protected static double Val(object v)
        {
            if (v is long || v is double) return Convert.ToDouble(v);
            Match m = Regex.Match(Str(v) ?? "", @"^\s*[-+]?(\d+\.?\d*|\.\d+)([eE][-+]?\d+)?");
            return m.Success ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0;
        }

        protected static object Date(object v, Func<DateTime, object> f)
        {
            DateTime? d = ToDate(v);
            return d == null ? null : f(d.Value);
        }
    }

    [SqliteFunction(Name = "IIF", Arguments = 3)]
    class IifFunction : AccessFunction { public override object Invoke(object[] a) { return Truth(a[0]) ? a[1] : a[2]; } }

    [SqliteFunction(Name = "Switch", Arguments = -1)]
    class SwitchFunction : AccessFunction
    {
        public override object Invoke(object[] a)
        {
            for (int i = 0; i + 1 < a.Length; i += 2) if (Truth(a[i])) return a[i + 1];
            return null;
        }
    }

    [SqliteFunction(Name = "AccIsNull", Arguments = 1)]
    class IsNullFunction : AccessFunction { public override object Invoke(object[] a) { return a[0] is DBNull || a[0] == null ? -1 : 0; } }

    [SqliteFunction(Name = "Val", Arguments = 1)]
    class ValFunction : AccessFunction { public override object Invoke(object[] a) { return Val(a[0]); } }

    [SqliteFunction(Name = "Len", Arguments = 1)]
    class LenFunction : AccessFunction { public override object Invoke(object[] a) { string s = Str(a[0]); return s == null ? (object)null : s.Length; } }

    [SqliteFunction(Name = "Mid", Arguments = -1)]
    class MidFunction : AccessFunction
    {
        public override object Invoke(object[] a)
        {
            string s = Str(a[0]);
            if (s == null) return null;
            int start = Math.Min((int)Val(a[1]) - 1, s.Length);
            return a.Length > 2 ? s.Substring(start, Math.Min((int)Val(a[2]), s.Length - start)) : s.Substring(start);
        }
    }

    [SqliteFunction(Name = "AccLeft", Arguments = 2)]
    class LeftFunction : AccessFunction { public override object Invoke(object[] a) { string s = Str(a[0]); return s == null ? null : s.Substring(0, Math.Min((int)Val(a[1]), s.Length)); } }

    [SqliteFunction(Name = "AccRight", Arguments = 2)]
    class RightFunction : AccessFunction { public override object Invoke(object[] a) { string s = Str(a[0]); return s == null ? null : s.Substring(s.Length - Math.Min((int)Val(a[1]), s.Length)); } }

    /// <summary>
    /// Returns the day as ISO text rather than as a Date/Time value, as Access's Date() would; the
    /// other functions here read such text back through ToDate.
    /// </summary>
    [SqliteFunction(Name = "AccDate", Arguments = 0)]
    class DateFunction : AccessFunction { public override object Invoke(object[] a) { return Iso(DateTime.Today); } }

    [SqliteFunction(Name = "AccNow", Arguments = 0)]
    class NowFunction : AccessFunction { public override object Invoke(object[] a) { return Iso(DateTime.Now); } }

    [SqliteFunction(Name = "Year", Arguments = 1)]
    class YearFunction : AccessFunction { public override object Invoke(object[] a) { return Date(a[0], d => d.Year); } }

    [SqliteFunction(Name = "Month", Arguments = 1)]
    class MonthFunction : AccessFunction { public override object Invoke(object[] a) { return Date(a[0], d => d.Month); } }

    [SqliteFunction(Name = "Day", Arguments = 1)]
    class DayFunction : AccessFunction { public override object Invoke(object[] a) { return Date(a[0], d => d.Day); } }

    [SqliteFunction(Name = "DatePart", Arguments = 2)]
    class DatePartFunction : AccessFunction
    {
        public override object Invoke(object[] a)
        {
            return Date(a[1], d =>
            {
                switch (Str(a[0]).ToLowerInvariant())
                {
                    case "yyyy": return d.Year;
                    case "q": return (d.Month + 2) / 3;
                    case "m": return d.Month;
                    case "y": return d.DayOfYear;
                    case "d": return d.Day;
                    case "w": return (int)d.DayOfWeek + 1;
                    case "ww": return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                    case "h": return d.Hour;
                    case "n": return d.Minute;
                    // Any interval that is not listed, a misspelled one included, gives the
                    // seconds here, while Access rejects an unknown interval with an error.
                    default: return d.Second;
                }
            });
        }
    }

    [SqliteFunction(Name = "AccFormat", Arguments = 2)]
    class FormatFunction : AccessFunction
    {
        public override object Invoke(object[] a)
        {
            string f = Str(a[1]);
            if (a[0] is long || a[0] is double) return Convert.ToDouble(a[0]).ToString(f, CultureInfo.InvariantCulture);
            string net = new string(f.ToLowerInvariant().Select(c => c == 'm' ? 'M' : c == 'h' ? 'H' : c == 'n' ? 'm' : c).ToArray());
            return Date(a[0], d => d.ToString(net, CultureInfo.InvariantCulture)) ?? Str(a[0]);
        }
    }
}
