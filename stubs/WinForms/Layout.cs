// Stand-in for DevExpress XtraLayout / XtraDataLayout: only the members this program calls. Each item's control is
// placed at the item's designer bounds after a caption label; groups become panels or group boxes, a tabbed group
// becomes a TabControl whose pages are its groups.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeItem { CustomSize }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; } = true;
        public Size TextSize { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
        public void BeginInit() { }
        public void EndInit() { }

        internal abstract void Place(Control host, Point offset);

        internal Rectangle Bounds(Point offset) => new Rectangle(Location + (Size)offset, Size);
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }

        internal override void Place(Control host, Point offset)
        {
            Rectangle r = Rectangle.Inflate(Bounds(offset), -2, -2);
            if (TextVisible && !string.IsNullOrEmpty(Text))
            {
                int w = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text, host.Font).Width;
                host.Controls.Add(new Label { Text = Text, TextAlign = ContentAlignment.MiddleLeft, Bounds = new Rectangle(r.X, r.Y, w, r.Height) });
                r.X += w + TextToControlDistance;
                r.Width -= w + TextToControlDistance;
            }
            if (Control == null) return;
            Control.Bounds = r;
            host.Controls.Add(Control);
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public bool GroupBordersVisible { get; set; } = true;
        public bool AllowDrawBackground { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        internal override void Place(Control host, Point offset)
        {
            Control c = GroupBordersVisible ? new GroupBox { Text = Text } : (Control)new Panel();
            c.Bounds = Bounds(offset);
            host.Controls.Add(c);
            Fill(c);
        }

        // Items keep their designer positions, shifted by the group's border: even at the sides and bottom, the
        // rest (caption) at the top.
        internal void Fill(Control c)
        {
            int w = Items.Select(i => i.Location.X + i.Size.Width).DefaultIfEmpty().Max();
            int h = Items.Select(i => i.Location.Y + i.Size.Height).DefaultIfEmpty().Max();
            int pad = Math.Max(0, (Size.Width - w) / 2);
            var offset = new Point(pad, Math.Max(0, Size.Height - h - pad));
            foreach (BaseLayoutItem i in Items) i.Place(c, offset);
        }
    }

    public class TabbedControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> TabPages { get; } = new List<BaseLayoutItem>();
        /// <summary>
        /// Nothing in this stub reads this property; only SelectedTabPageIndex picks the page
        /// shown, whereas the real group keeps the two in step.
        /// </summary>
        public LayoutControlGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get; set; }

        internal override void Place(Control host, Point offset)
        {
            var tabs = new TabControl { Bounds = Bounds(offset) };
            host.Controls.Add(tabs);
            foreach (LayoutControlGroup g in TabPages)
            {
                var page = new TabPage(g.Text);
                tabs.TabPages.Add(page);
                g.Fill(page);
            }
            if (SelectedTabPageIndex < TabPages.Count) tabs.SelectedIndex = SelectedTabPageIndex;
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : Control, ISupportInitialize
    {
        LayoutControlGroup root;
        bool init;

        /// <summary>
        /// This stub only stores the value and binds no editor to it, whereas the real
        /// DataLayoutControl binds its editors to the fields of its data source.
        /// </summary>
        public object DataSource { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get => root;
            set
            {
                root = value;
                Build();
            }
        }

        public void BeginInit() => init = true;

        public void EndInit()
        {
            init = false;
            Build();
        }

        void Build()
        {
            if (!init && root != null) root.Fill(this);
        }
    }
}
