// Stand-in for DevExpress (DevExpress.XtraBars.Ribbon), written from VelnoRix's MainForm on plain
// Windows Forms. It is not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum CheckDrawMode
    {
        OnlyImage
    }

    public enum ItemCheckMode
    {
        SingleCheck
    }

    public enum GalleryScrollMode
    {
        Smooth
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Office2010
    }

    /// <summary>
    /// AllowFormGlass, Appearance, Ribbon and StatusBar are only stored in this stub. Unlike
    /// DevExpress, the form neither merges the ribbon into its title bar nor applies the
    /// appearance's back colour.
    /// </summary>
    public class RibbonForm : Form
    {
        private readonly FormAppearance appearance = new FormAppearance();

        public DefaultBoolean AllowFormGlass { get; set; }
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public FormAppearance Appearance
        {
            get { return this.appearance; }
        }
    }

    public class FormAppearance
    {
        private readonly AppearanceOptions options = new AppearanceOptions();

        public Color BackColor { get; set; }

        public AppearanceOptions Options
        {
            get { return this.options; }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    /// <summary>
    /// Docks at the top: the application button, which opens the application menu, beside a tab
    /// control with one tab per page.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly Button applicationButton = new Button();
        private readonly TabControl tabs = new TabControl();
        /// <summary>
        /// ExpandCollapseItem is a plain button item that is never linked, so the ribbon in this
        /// stub cannot be minimized as a DevExpress ribbon can.
        /// </summary>
        private readonly BarItem expandCollapseItem = new BarButtonItem();
        private readonly ItemCollection<BarItem> items = new ItemCollection<BarItem>();
        private readonly ItemCollection<RibbonPage> pages = new ItemCollection<RibbonPage>();
        private readonly ItemCollection<RepositoryItem> repositoryItems = new ItemCollection<RepositoryItem>();

        public RibbonControl()
        {
            this.Dock = DockStyle.Top;
            this.Height = 145;
            this.applicationButton.Dock = DockStyle.Left;
            this.applicationButton.Width = 60;
            this.applicationButton.Click += this.ShowApplicationMenu;
            this.tabs.Dock = DockStyle.Fill;
            this.Controls.Add(this.tabs);
            this.Controls.Add(this.applicationButton);
            this.pages.Added = page => this.tabs.TabPages.Add(page);
        }

        public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
        public Image ApplicationIcon { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// RibbonStyle, ApplicationIcon and StatusBar are only stored in this stub, unlike
        /// DevExpress, whose ribbon draws in the chosen style and shows the icon.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonStatusBar StatusBar { get; set; }

        public string ApplicationButtonText
        {
            get { return this.applicationButton.Text; }
            set { this.applicationButton.Text = value; }
        }

        public BarItem ExpandCollapseItem
        {
            get { return this.expandCollapseItem; }
        }

        public ItemCollection<BarItem> Items
        {
            get { return this.items; }
        }

        public ItemCollection<RibbonPage> Pages
        {
            get { return this.pages; }
        }

        public ItemCollection<RepositoryItem> RepositoryItems
        {
            get { return this.repositoryItems; }
        }

        public RibbonPage SelectedPage
        {
            get { return (RibbonPage)this.tabs.SelectedTab; }
            set { this.tabs.SelectedTab = value; }
        }

        private void ShowApplicationMenu(object sender, EventArgs e)
        {
            if (this.ApplicationButtonDropDownControl == null) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            menu.ImageScalingSize = new Size(32, 32);
            foreach (BarItem item in this.ApplicationButtonDropDownControl.ItemLinks)
                menu.Items.Add(item.CreateMenuItem());
            menu.Show(this.applicationButton, 0, this.applicationButton.Height);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RibbonPage : TabPage
    {
        private readonly FlowLayoutPanel body = new FlowLayoutPanel();
        private readonly ItemCollection<RibbonPageGroup> groups = new ItemCollection<RibbonPageGroup>();

        public RibbonPage()
        {
            this.body.Dock = DockStyle.Fill;
            this.body.WrapContents = false;
            this.Controls.Add(this.body);
            this.groups.Added = group => this.body.Controls.Add(group);
        }

        public ItemCollection<RibbonPageGroup> Groups
        {
            get { return this.groups; }
        }
    }

    /// <summary>
    /// A group box whose item links go down in columns, as many to a column as its height holds.
    /// </summary>
    public class RibbonPageGroup : GroupBox
    {
        private readonly ItemCollection<BarItem> itemLinks = new ItemCollection<BarItem>();

        public RibbonPageGroup()
        {
            this.itemLinks.Added = item => this.Controls.Add(item.AddLink());
        }

        public ItemCollection<BarItem> ItemLinks
        {
            get { return this.itemLinks; }
        }

        /// <summary>
        /// This stub lays links out by height alone, starting a new column once a link would pass
        /// 92 pixels. DevExpress sizes a group by the kind of each link, with a large button
        /// filling a column.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // The links were added in the order of itemLinks, so each control's item is known
            // even while the page that holds the group is hidden.
            int x = 4;
            int y = 16;
            int columnWidth = 0;
            for (int i = 0; i < this.Controls.Count; i++)
            {
                Control link = this.Controls[i];
                if (this.itemLinks[i].Visibility == BarItemVisibility.Never) continue;
                if (link.AutoSize) link.Size = link.GetPreferredSize(Size.Empty);
                if (y > 16 && y + link.Height > 92)
                {
                    x += columnWidth + 2;
                    y = 16;
                    columnWidth = 0;
                }
                link.Location = new Point(x, y);
                y += link.Height + 2;
                columnWidth = Math.Max(columnWidth, link.Width);
            }
            this.Size = new Size(x + columnWidth + 4, 98);
        }
    }

    public class RibbonStatusBar : Control
    {
        private readonly FlowLayoutPanel body = new FlowLayoutPanel();
        private readonly ItemCollection<BarItem> itemLinks = new ItemCollection<BarItem>();

        public RibbonStatusBar()
        {
            this.Dock = DockStyle.Bottom;
            this.Height = 32;
            this.body.Dock = DockStyle.Fill;
            this.Controls.Add(this.body);
            this.itemLinks.Added = item => this.body.Controls.Add(item.AddLink());
        }

        public RibbonControl Ribbon { get; set; }

        public ItemCollection<BarItem> ItemLinks
        {
            get { return this.itemLinks; }
        }
    }

    public class ApplicationMenu : Component, ISupportInitialize
    {
        private readonly ItemCollection<BarItem> itemLinks = new ItemCollection<BarItem>();

        public ApplicationMenu(IContainer container)
        {
            container.Add(this);
        }

        public string Name { get; set; }
        public RibbonControl Ribbon { get; set; }

        public ItemCollection<BarItem> ItemLinks
        {
            get { return this.itemLinks; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
    }

    public class GalleryItemGroup
    {
        private readonly ItemCollection<GalleryItem> items = new ItemCollection<GalleryItem>();

        public string Caption { get; set; }

        public ItemCollection<GalleryItem> Items
        {
            get { return this.items; }
        }
    }

    /// <summary>
    /// The gallery of a RibbonGalleryBarItem, which shows it as a drop-down menu.
    /// </summary>
    public class RibbonGallery
    {
        private readonly ItemCollection<GalleryItemGroup> groups = new ItemCollection<GalleryItemGroup>();

        public CheckDrawMode CheckDrawMode { get; set; }
        public int ColumnCount { get; set; }
        public Size ImageSize { get; set; }
        /// <summary>
        /// ItemCheckMode and CheckDrawMode are only stored in this stub, so no gallery item is ever
        /// shown as checked, as SingleCheck would show one in DevExpress.
        /// </summary>
        public ItemCheckMode ItemCheckMode { get; set; }
        public int RowCount { get; set; }
        public GalleryScrollMode ScrollMode { get; set; }

        public ItemCollection<GalleryItemGroup> Groups
        {
            get { return this.groups; }
        }

        // The drop-down closes on a click, so there is nothing left to scroll.
        public void ScrollTo(GalleryItem item, bool animate, VertAlignment alignment)
        {
        }

        /// <summary>
        /// Does nothing in this stub; DevExpress scrolls the gallery until the item is in view.
        /// </summary>
        public void MakeVisible(GalleryItem item)
        {
        }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    public class GalleryItemClickEventArgs : EventArgs
    {
        internal GalleryItemClickEventArgs(GalleryItem item, RibbonGallery gallery)
        {
            this.Item = item;
            this.Gallery = gallery;
        }

        public GalleryItem Item { get; private set; }
        public RibbonGallery Gallery { get; private set; }
    }
}
