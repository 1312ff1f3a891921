// Stand-in for DevExpress XtraReports (reports, bands, labels, preview): only the members this program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }
        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class BandCollection : List<Band> { }
    public class XRControlCollection : List<XRControl> { }
    public class XRBindingCollection : List<XRBinding> { }

    public class XtraReport : Component, ISupportInitialize
    {
        public object DataSource { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public string Name { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        // Header bands' texts, then one line per row with the detail labels' values, tab-separated.
        internal string Render()
        {
            var lines = new List<string>();
            foreach (var b in Bands.Where(b => !(b is DetailBand)))
                lines.Add(string.Join("\t", Ordered(b.Controls).Select(c => c.Text)));
            var detail = Ordered(Bands.OfType<DetailBand>().SelectMany(b => b.Controls)).ToList();
            foreach (var row in (DataSource as IEnumerable) ?? new object[0])
                lines.Add(string.Join("\t", detail.Select(c => c.ValueFor(row))));
            return string.Join(Environment.NewLine, lines);
        }

        static IEnumerable<XRControl> Ordered(IEnumerable<XRControl> cs) => cs.OrderBy(c => c.LocationFloat.X);

        /// <summary>
        /// Unlike DevExpress, which opens a ribbon print preview of the laid-out pages, this stub
        /// opens a plain non-modal form. The form holds a read-only text box with the tab-separated
        /// text from Render.
        /// </summary>
        public void ShowRibbonPreview()
        {
            var f = new Form { Text = string.IsNullOrEmpty(Name) ? GetType().Name : Name, Size = new Size(800, 600) };
            f.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = Render() });
            f.Show();
        }
    }

    public class Band : Component
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
        public float HeightF { get; set; }
        public string Name { get; set; }
    }

    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        // Bound value of the row (dotted path, '!' dropped, null step gives empty), else the label's Text.
        internal string ValueFor(object row)
        {
            var b = DataBindings.FirstOrDefault(x => x.PropertyName == "Text");
            if (b == null)
                return Text;
            object o = row;
            foreach (var p in b.DataMember.Split('.'))
                o = o?.GetType().GetProperty(p.TrimEnd('!'))?.GetValue(o, null);
            return o?.ToString() ?? "";
        }
    }

    public class XRLabel : XRControl { }

    public class XRBinding
    {
        /// <summary>
        /// This stub drops the dataSource argument, so every binding reads from the report's
        /// DataSource rows. DevExpress keeps it as the binding's own source.
        /// </summary>
        public XRBinding(string propertyName, object dataSource, string dataMember)
        {
            PropertyName = propertyName;
            DataMember = dataMember;
        }

        internal string PropertyName { get; }
        internal string DataMember { get; }
    }
}
