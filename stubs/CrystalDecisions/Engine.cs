// Stand-in for Crystal Reports (CrystalDecisions.CrystalReports.Engine): no layout is loaded and nothing is rendered; a report keeps the logon and parameter values it is given.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        internal event EventHandler Changed;

        public ReportDocument()
        {
            Database = new Database(this);
            DataDefinition = new DataDefinition(this);
        }

        public Database Database { get; }
        public DataDefinition DataDefinition { get; }
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Nothing is opened here, so closing has nothing to release.</summary>
        public void Close()
        {
        }
    }

    public class ReportClass : ReportDocument
    {
        /// <summary>
        /// Setting these loads nothing here, whereas in Crystal Reports a ReportClass loads its
        /// layout from the embedded resource these name.
        /// </summary>
        public virtual string ResourceName { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
    }

    public class Database
    {
        /// <summary>
        /// Every report gets exactly one table here, whereas a Crystal Reports document has the
        /// tables its layout uses.
        /// </summary>
        internal Database(ReportDocument report) => Tables = new Tables { new Table(report) };

        public Tables Tables { get; }
    }

    public class Tables : List<Table>
    {
    }

    public class Table
    {
        private readonly ReportDocument report;
        private TableLogOnInfo logOnInfo = new TableLogOnInfo();

        internal Table(ReportDocument report) => this.report = report;

        public TableLogOnInfo LogOnInfo => logOnInfo.Copy();

        public void ApplyLogOnInfo(TableLogOnInfo info)
        {
            logOnInfo = info.Copy();
            report.OnChanged();
        }
    }

    public class DataDefinition
    {
        internal DataDefinition(ReportDocument report) => ParameterFields = new ParameterFieldDefinitions(report);

        public ParameterFieldDefinitions ParameterFields { get; }
    }

    /// <summary>With no layout to declare them, a report has the parameters it is given, in the order first named.</summary>
    public class ParameterFieldDefinitions : List<ParameterFieldDefinition>
    {
        private readonly ReportDocument report;

        internal ParameterFieldDefinitions(ReportDocument report) => this.report = report;

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition field = Find(f => f.Name == name);
                if (field == null)
                    Add(field = new ParameterFieldDefinition(report, name));
                return field;
            }
        }
    }

    public class ParameterFieldDefinition : IParameterField
    {
        private readonly ReportDocument report;
        private ParameterValues values = new ParameterValues();

        internal ParameterFieldDefinition(ReportDocument report, string name)
        {
            this.report = report;
            Name = name;
        }

        public string Name { get; }
        public ParameterValues CurrentValues => values.Copy();

        public void ApplyCurrentValues(ParameterValues currentValues)
        {
            values = currentValues.Copy();
            report.OnChanged();
        }
    }

    public class ReportDefinition
    {
        /// <summary>
        /// Always empty here, whereas Crystal Reports lists the sections of the report's layout.
        /// </summary>
        public Sections Sections { get; } = new Sections();
    }

    public class Sections : List<Section>
    {
    }

    public class Section
    {
    }
}
