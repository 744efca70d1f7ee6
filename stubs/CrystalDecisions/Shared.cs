// Stand-in for Crystal Reports (CrystalDecisions.Shared): logon and parameter value holders.
using System.Collections.Generic;

namespace CrystalDecisions.Shared
{
    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();

        internal TableLogOnInfo Copy() => new TableLogOnInfo { ConnectionInfo = ConnectionInfo.Copy() };
    }

    public class ConnectionInfo
    {
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }

        internal ConnectionInfo Copy() => (ConnectionInfo)MemberwiseClone();
    }

    public interface IParameterField
    {
    }

    public class ParameterValues : List<ParameterDiscreteValue>
    {
        // Values are taken by value, as the engine does: a value object changed or added again later does not reach the report.
        internal ParameterValues Copy()
        {
            ParameterValues copy = new ParameterValues();
            ForEach(v => copy.Add(new ParameterDiscreteValue { Value = v.Value }));
            return copy;
        }
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterFields : List<ParameterField>
    {
    }

    public class ParameterField
    {
        public string ParameterFieldName { get; set; }
        public ParameterValues CurrentValues { get; } = new ParameterValues();
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}
