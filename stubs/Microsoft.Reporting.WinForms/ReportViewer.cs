// Stand-in for Microsoft.Reporting.WinForms (Microsoft's ReportViewer control, not served here).
// It holds only what MIROVIA.Win calls: ReportViewer with its LocalReport (ReportPath or
// ReportEmbeddedResource, DataSources, SetParameters) and RefreshReport. It does not read or lay out
// the .rdlc template; RefreshReport shows the report's name and parameters in a title line and the
// first data source (a DataView, DataTable or list) in a read-only grid inside the control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>A named value handed to the report.</summary>
    public class ReportParameter
    {
        public ReportParameter() { Values = new List<string>(); }
        public ReportParameter(string name, string value) : this() { Name = name; Values.Add(value); }
        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }

    /// <summary>A named data set of the report: Value is a DataView, DataTable, BindingSource or list.</summary>
    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object dataSourceValue) { Name = name; Value = dataSourceValue; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    /// <summary>The report processed on this machine: its template, data sources and parameters.</summary>
    public class LocalReport
    {
        private readonly Dictionary<string, ReportParameter> _params = new Dictionary<string, ReportParameter>();
        public LocalReport() { DataSources = new ReportDataSourceCollection(); }
        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public ReportDataSourceCollection DataSources { get; private set; }
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
                _params[p.Name] = p;
        }
        public IList<ReportParameter> GetParameters() { return _params.Values.ToList(); }
    }

    /// <summary>The viewer control: a title line with the report and its parameters over a grid of the first data source.</summary>
    public class ReportViewer : UserControl
    {
        private readonly Label _title = new Label();
        private readonly DataGridView _grid = new DataGridView();

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            _title.Dock = DockStyle.Top;
            _title.AutoSize = false;
            _title.Height = 40;
            _grid.Dock = DockStyle.Fill;
            _grid.ReadOnly = true;
            _grid.AllowUserToAddRows = false;
            _grid.AllowUserToDeleteRows = false;
            Controls.Add(_grid);
            Controls.Add(_title);
        }

        public LocalReport LocalReport { get; private set; }

        public void RefreshReport()
        {
            string name = LocalReport.ReportPath ?? LocalReport.ReportEmbeddedResource ?? "";
            string pars = string.Join("  ", LocalReport.GetParameters().Select(p => p.Name + ": " + string.Join(",", p.Values)));
            _title.Text = name + Environment.NewLine + pars;
            _grid.DataSource = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value : null;
        }
    }
}
