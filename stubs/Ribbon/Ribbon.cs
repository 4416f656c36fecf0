// Stand-in for the Ribbon control library (System.Windows.Forms.Ribbon, RibbonTab, RibbonPanel): docked at the top,
// it shows a row of buttons, one per tab, and under it a row of buttons for the panels of the selected tab. Each
// button's Tag is its RibbonTab or RibbonPanel; clicking a panel's button raises that panel's Click.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// Adding a tab through Tabs gives it this ribbon as Owner and rebuilds the tab row and then
    /// the panel row, selecting the first tab if none is selected yet; adding a panel to a tab that
    /// already has an Owner rebuilds only the panel row, so panels added before their tab joins the
    /// ribbon appear once it does. Clicking a tab button selects that tab and rebuilds both rows.
    /// After each rebuild, font change or resize, the height is worked out again from the fonts and
    /// the wrapped panel buttons.
    /// </summary>
    public enum RibbonWindowMode { InsideWindow }

    public enum RibbonOrbStyle { Office_2010 }

    public class RibbonOrbDropDown : Control
    {
        public int BorderRoundness { get; set; }
    }

    public class RibbonPanel
    {
        public RibbonPanel(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public bool ButtonMoreVisible { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class RibbonTab
    {
        public RibbonTab(string text)
        {
            Text = text;
            Panels = new RibbonPanelCollection(this);
        }

        public string Text { get; set; }

        public RibbonPanelCollection Panels { get; }

        internal Ribbon Owner { get; set; }
    }

    public class RibbonPanelCollection : Collection<RibbonPanel>
    {
        private readonly RibbonTab tab;

        internal RibbonPanelCollection(RibbonTab tab)
        {
            this.tab = tab;
        }

        protected override void InsertItem(int index, RibbonPanel item)
        {
            base.InsertItem(index, item);
            tab.Owner?.ShowPanels();
        }
    }

    public class RibbonTabCollection : Collection<RibbonTab>
    {
        private readonly Ribbon ribbon;

        internal RibbonTabCollection(Ribbon ribbon)
        {
            this.ribbon = ribbon;
        }

        protected override void InsertItem(int index, RibbonTab item)
        {
            base.InsertItem(index, item);
            item.Owner = ribbon;
            ribbon.ShowTabs();
        }
    }

    public class Ribbon : Control
    {
        private readonly FlowLayoutPanel tabButtons = new FlowLayoutPanel();
        private readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel();
        private RibbonTab activeTab;
        private Font ribbonTabFont;

        public Ribbon()
        {
            Tabs = new RibbonTabCollection(this);
            OrbDropDown = new RibbonOrbDropDown();
            tabButtons.Dock = DockStyle.Top;
            tabButtons.WrapContents = false;
            panelButtons.Dock = DockStyle.Fill;
            panelButtons.BackColor = SystemColors.ControlLightLight;
            Controls.Add(panelButtons);
            Controls.Add(tabButtons);
            Dock = DockStyle.Top;
            UpdateHeight();
        }

        public RibbonTabCollection Tabs { get; }

        public RibbonOrbDropDown OrbDropDown { get; }

        public RibbonWindowMode BorderMode { get; set; }

        public bool CaptionBarVisible { get; set; }

        public bool Minimized { get; set; }

        public RibbonOrbStyle OrbStyle { get; set; }

        public bool OrbVisible { get; set; }

        public int TabSpacing { get; set; }

        public Padding TabsMargin { get; set; }

        public Font RibbonTabFont
        {
            get { return ribbonTabFont ?? Font; }
            set
            {
                ribbonTabFont = value;
                tabButtons.Font = RibbonTabFont;
                UpdateHeight();
            }
        }

        internal void ShowTabs()
        {
            if (activeTab == null && Tabs.Count > 0)
            {
                activeTab = Tabs[0];
            }
            tabButtons.SuspendLayout();
            while (tabButtons.Controls.Count > 0)
            {
                tabButtons.Controls[0].Dispose();
            }
            foreach (RibbonTab tab in Tabs)
            {
                Button button = new Button();
                button.Text = tab.Text;
                button.Tag = tab;
                button.AutoSize = true;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.BackColor = tab == activeTab ? SystemColors.ControlLightLight : SystemColors.Control;
                button.Margin = new Padding(0, 2, TabSpacing, 0);
                button.Click += TabButton_Click;
                tabButtons.Controls.Add(button);
            }
            tabButtons.ResumeLayout();
            ShowPanels();
        }

        internal void ShowPanels()
        {
            panelButtons.SuspendLayout();
            while (panelButtons.Controls.Count > 0)
            {
                panelButtons.Controls[0].Dispose();
            }
            if (activeTab != null)
            {
                foreach (RibbonPanel panel in activeTab.Panels)
                {
                    Button button = new Button();
                    button.Text = panel.Text;
                    button.Tag = panel;
                    button.AutoSize = true;
                    button.MinimumSize = new Size(90, 0);
                    button.Click += PanelButton_Click;
                    panelButtons.Controls.Add(button);
                }
            }
            panelButtons.ResumeLayout();
            UpdateHeight();
        }

        private void TabButton_Click(object sender, EventArgs e)
        {
            activeTab = (RibbonTab)((Button)sender).Tag;
            ShowTabs();
        }

        private void PanelButton_Click(object sender, EventArgs e)
        {
            ((RibbonPanel)((Button)sender).Tag).PerformClick();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateHeight();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            UpdateHeight();
        }

        // The height follows the fonts and the panel buttons (which wrap to more rows when they don't fit),
        // whatever height the designer gives.
        private void UpdateHeight()
        {
            int tabHeight = RibbonTabFont.Height + 12;
            tabButtons.Height = tabHeight;
            int panelHeight = Math.Max(Font.Height + 20, panelButtons.GetPreferredSize(new Size(Math.Max(Width, 1), 0)).Height);
            int height = tabHeight + panelHeight;
            if (Height != height)
            {
                Height = height;
            }
        }
    }
}
