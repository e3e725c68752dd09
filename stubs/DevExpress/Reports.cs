// Stand-in for the DevExpress XtraReports base: a report with parameters whose preview lists the rows of its DataSource.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        public List<Parameter> Parameters { get; } = new List<Parameter>();
        /// <summary>
        /// Only stored: ShowPreview never asks for parameter values and lists even hidden
        /// parameters, unlike XtraReports, which prompts for visible parameters when this is true.
        /// </summary>
        public bool RequestParameters { get; set; } = true;
        public object DataSource { get; set; }
        public string DisplayName { get; set; }

        /// <summary>The DataSource columns printed, in order; null prints them all.</summary>
        protected virtual string[] PrintedColumns => null;

        /// <summary>Opens a modal preview page (own form: Mono's PrintPreviewDialog needs an installed printer) showing
        /// the title, each parameter, then one line per DataSource row.</summary>
        public void ShowPreview()
        {
            List<string> lines = Lines();
            using (var font = new Font(FontFamily.GenericMonospace, 9F))
            using (var bold = new Font(font, FontStyle.Bold))
            using (var form = new Form { Name = "XtraReportPreview", Tag = this, Text = "Preview - " + lines[0], Size = new Size(900, 700), StartPosition = FormStartPosition.CenterScreen })
            {
                var paper = new Panel { BackColor = Color.White, Location = new Point(20, 20), Size = new Size(794, Math.Max(1123, 80 + lines.Count * font.Height)) };
                paper.Paint += (s, e) =>
                {
                    for (int i = 0; i < lines.Count; i++)
                        e.Graphics.DrawString(lines[i], i == 0 ? bold : font, Brushes.Black, 40, 40 + i * font.Height);
                };
                var view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
                view.Controls.Add(paper);
                form.Controls.Add(view);
                form.ShowDialog();
            }
        }

        List<string> Lines()
        {
            var lines = new List<string> { DisplayName ?? GetType().Name, "" };
            lines.AddRange(Parameters.Select(p => p.Name + ": " + Convert.ToString(p.Value)));
            lines.Add("");
            if (DataSource is DataTable table)
            {
                DataColumn[] columns = PrintedColumns == null ? table.Columns.Cast<DataColumn>().ToArray()
                    : PrintedColumns.Where(table.Columns.Contains).Select(n => table.Columns[n]).ToArray();
                lines.Add(string.Join(" | ", columns.Select(c => c.ColumnName)));
                foreach (DataRow row in table.Rows)
                    lines.Add(string.Join(" | ", columns.Select(c => Convert.ToString(row[c]).Trim())));
            }
            return lines;
        }
    }
}
