// Stand-in for DevExpress XtraNavBar (a navigation pane of control-container groups) and XtraTab, on plain Windows Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, ControlContainer }
    public enum NavBarViewKind { Default, ExplorerBar, NavigationPane }

    /// <summary>
    /// Only stored: NavBarControl never reads these, so unlike DevExpress the pane's width and its
    /// expand and overflow buttons do not follow them.
    /// </summary>
    public class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
    }

    public class NavBarGroup
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public bool Expanded { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
    }

    public class NavBarGroupControlContainer : Panel
    {
        public NavBarGroupControlContainer() { AutoScroll = true; }
    }

    /// <summary>
    /// A navigation pane: the active group's caption on top, its ControlContainer below it, and one header button
    /// per group at the bottom. Clicking a header, or setting ActiveGroup, shows that group's container.
    /// </summary>
    public class NavBarControl : Control, ISupportInitialize
    {
        const int HeaderHeight = 26;
        readonly List<Button> headers = new List<Button>();
        NavBarGroup active;

        public NavBarControl() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }

        public List<NavBarGroup> Groups { get; } = new List<NavBarGroup>();
        /// <summary>
        /// PaintStyleKind is only stored: this stub always draws the navigation-pane layout,
        /// whereas DevExpress draws an explorer bar or default view when asked.
        /// </summary>
        public NavBarViewKind PaintStyleKind { get; set; }
        public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();

        public NavBarGroup ActiveGroup
        {
            get => active ?? (Groups.Count > 0 ? Groups[0] : null);
            set { active = value; Sync(); }
        }

        public void BeginInit() { }
        public void EndInit() => Sync();

        void Sync()
        {
            while (headers.Count < Groups.Count)
            {
                int k = headers.Count;
                var b = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.Control };
                b.Click += (s, e) => ActiveGroup = Groups[k];
                headers.Add(b);
                Controls.Add(b);
            }
            NavBarGroup shown = ActiveGroup;
            for (int i = 0; i < headers.Count; i++)
            {
                headers[i].Visible = i < Groups.Count;
                if (i >= Groups.Count) continue;
                headers[i].Text = Groups[i].Caption;
                headers[i].Font = new Font(Font, Groups[i] == shown ? FontStyle.Bold : FontStyle.Regular);
            }
            foreach (Control c in Controls)
                if (c is NavBarGroupControlContainer) c.Visible = c == shown?.ControlContainer;
            PerformLayout();
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavBarGroupControlContainer) e.Control.Visible = e.Control == ActiveGroup?.ControlContainer;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int bottom = Height - Groups.Count * HeaderHeight;
            for (int i = 0; i < headers.Count && i < Groups.Count; i++) headers[i].SetBounds(0, bottom + i * HeaderHeight, Width, HeaderHeight);
            ActiveGroup?.ControlContainer?.SetBounds(0, HeaderHeight, Width, Math.Max(0, bottom - HeaderHeight));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var bar = new Rectangle(0, 0, Width, HeaderHeight);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, bar);
            using (var bold = new Font(Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, ActiveGroup?.Caption, bold, new Rectangle(6, 0, Width - 12, HeaderHeight),
                    SystemColors.HighlightText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            base.OnPaint(e);
        }
    }
}

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage { }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage selected;

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage ?? selected;
            set { selected = value; if (TabPages.Contains(value)) SelectedTab = value; }
        }

        public void BeginInit() { }
        public void EndInit() { if (selected != null && TabPages.Contains(selected)) SelectedTab = selected; }
    }
}
