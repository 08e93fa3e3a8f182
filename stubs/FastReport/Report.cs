// Stand-in for FastReport.Report (report engine, outside library, not served): holds the report
// template text (.frx) and the data registered for it. It renders nothing: Prepare reports whether a
// template is loaded, Show and Print show and print nothing, Export writes nothing, and Design opens an
// empty designer window.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FastReport.Data;
using FastReport.Export;

namespace FastReport
{
    public class Report : IDisposable
    {
        private string template = "";
        private readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>();

        public string FileName { get; set; }

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>The designer control, inside its window, once Design has been called.</summary>
        public Control Designer { get; private set; }

        public void LoadFromString(string frx)
        {
            template = frx ?? "";
        }

        public string SaveToString()
        {
            return template;
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
                if (!dataSources.ContainsKey(table.TableName))
                    dataSources.Add(table.TableName, new DataSourceBase());
        }

        /// <summary>The data source of a registered table, or null.</summary>
        public DataSourceBase GetDataSource(string alias)
        {
            DataSourceBase source;
            return alias != null && dataSources.TryGetValue(alias, out source) ? source : null;
        }

        public bool Prepare()
        {
            return template != "";
        }

        public void Show(bool modal)
        {
        }

        public void Print()
        {
        }

        public void Export(ExportBase export, string fileName)
        {
        }

        public void Design(bool modal)
        {
            Form window = new Form { Text = FileName ?? "", Width = 800, Height = 600 };
            Designer = new UserControl { Dock = DockStyle.Fill };
            window.Controls.Add(Designer);
            if (modal) window.ShowDialog(); else window.Show();
        }

        public void Dispose()
        {
            if (Designer != null) Designer.Dispose();
        }
    }
}
