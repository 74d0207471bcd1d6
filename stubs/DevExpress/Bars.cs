// Stand-in for DevExpress (DevExpress.XtraBars), written from VelnoRix's MainForm on plain
// Windows Forms. It is not DevExpress code.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>
    /// Carries no data in this stub, unlike DevExpress, whose ItemClickEventArgs gives the clicked
    /// Item and Link.
    /// </summary>
    public class ItemClickEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Only Always and Never exist in this stub; DevExpress also has OnlyInCustomizing and
    /// OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility
    {
        Always,
        Never
    }

    public enum BarItemEventFireMode
    {
        Immediate
    }

    public enum MenuDrawMode
    {
        LargeImagesText
    }

    public class LinkPersistInfo
    {
        internal readonly BarItem Item;

        public LinkPersistInfo(BarItem item)
        {
            this.Item = item;
        }
    }

    /// <summary>
    /// An item of the ribbon. Each place that links it (a ribbon group, the status bar) gets a
    /// control of its own, kept in Links and updated when the item changes; menus make their
    /// entries each time they open.
    /// </summary>
    public abstract class BarItem
    {
        private string caption = "";
        private Image largeGlyph;
        private BarItemVisibility visibility;
        internal readonly List<Control> Links = new List<Control>();

        public int Id { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Hint is only stored in this stub; DevExpress shows it as the item's tooltip.
        /// </summary>
        public string Hint { get; set; }
        public string Description { get; set; }

        public string Caption
        {
            get { return this.caption; }
            set
            {
                this.caption = value;
                this.UpdateLinks();
            }
        }

        public Image LargeGlyph
        {
            get { return this.largeGlyph; }
            set
            {
                this.largeGlyph = value;
                this.UpdateLinks();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return this.visibility; }
            set
            {
                this.visibility = value;
                this.UpdateLinks();
            }
        }

        internal Control AddLink()
        {
            Control link = this.CreateLink();
            this.Links.Add(link);
            this.UpdateLink(link);
            return link;
        }

        internal abstract Control CreateLink();

        internal virtual void UpdateLink(Control link)
        {
            link.Name = this.Name;
            link.Text = this.Caption;
            link.Visible = this.Visibility != BarItemVisibility.Never;
            Button button = link as Button;
            if (button != null)
            {
                int textWidth = TextRenderer.MeasureText(this.Caption, button.Font).Width;
                button.Image = this.LargeGlyph;
                button.Size = this.LargeGlyph != null ? new Size(Math.Max(48, textWidth + 12), 62) : new Size(textWidth + 16, 24);
            }
        }

        private void UpdateLinks()
        {
            foreach (Control link in this.Links)
                this.UpdateLink(link);
        }

        internal virtual ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem menuItem = new ToolStripMenuItem(this.Caption, this.LargeGlyph);
            menuItem.Visible = this.Visibility != BarItemVisibility.Never;
            return menuItem;
        }

        internal static Button CreateButton()
        {
            Button button = new Button();
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 0;
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            return button;
        }
    }

    public class BarButtonItem : BarItem
    {
        public event ItemClickEventHandler ItemClick;

        internal override Control CreateLink()
        {
            Button button = CreateButton();
            button.Click += this.OnItemClick;
            return button;
        }

        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripItem menuItem = base.CreateMenuItem();
            menuItem.Click += this.OnItemClick;
            return menuItem;
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            if (this.ItemClick != null) this.ItemClick(this, new ItemClickEventArgs());
        }
    }

    public class BarSubItem : BarItem
    {
        private readonly ItemCollection<LinkPersistInfo> linksPersistInfo = new ItemCollection<LinkPersistInfo>();

        /// <summary>
        /// The sub-menu in this stub ignores MenuDrawMode and shows a plain menu, unlike
        /// DevExpress, which draws large images beside the text for LargeImagesText.
        /// </summary>
        public MenuDrawMode MenuDrawMode { get; set; }

        public ItemCollection<LinkPersistInfo> LinksPersistInfo
        {
            get { return this.linksPersistInfo; }
        }

        internal override Control CreateLink()
        {
            Button button = CreateButton();
            button.Click += delegate
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                foreach (LinkPersistInfo info in this.linksPersistInfo)
                    menu.Items.Add(info.Item.CreateMenuItem());
                menu.Show(button, 0, button.Height);
            };
            return button;
        }

        internal override ToolStripItem CreateMenuItem()
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)base.CreateMenuItem();
            foreach (LinkPersistInfo info in this.linksPersistInfo)
                menuItem.DropDownItems.Add(info.Item.CreateMenuItem());
            return menuItem;
        }
    }

    /// <summary>
    /// A caption and the editor that Edit names. EditValue is kept here; the editor controls show
    /// it, and a change made in one of them comes back through EditorChanged.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object editValue;
        private bool enabled = true;
        private bool showing;
        private readonly List<Control> editors = new List<Control>();

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        /// <summary>
        /// CaptionAlignment and ItemClickFireMode are only stored in this stub, and the caption
        /// always sits left of the editor.
        /// </summary>
        public HorzAlignment CaptionAlignment { get; set; }
        public BarItemEventFireMode ItemClickFireMode { get; set; }
        public int Width { get; set; }

        public object EditValue
        {
            get { return this.editValue; }
            set
            {
                if (object.Equals(this.editValue, value)) return;
                this.editValue = value;
                this.ShowValue();
                if (this.EditValueChanged != null) this.EditValueChanged(this, EventArgs.Empty);
            }
        }

        public bool Enabled
        {
            get { return this.enabled; }
            set
            {
                this.enabled = value;
                foreach (Control link in this.Links)
                    link.Enabled = value;
            }
        }

        internal void EditorChanged(object value)
        {
            if (!this.showing) this.EditValue = value;
        }

        internal void ShowValue()
        {
            this.showing = true;
            try
            {
                foreach (Control editor in this.editors)
                    this.Edit.ShowValue(editor, this.editValue);
            }
            finally
            {
                this.showing = false;
            }
        }

        internal override Control CreateLink()
        {
            FlowLayoutPanel link = new FlowLayoutPanel();
            link.AutoSize = true;
            link.WrapContents = false;
            link.Margin = new Padding(3, 1, 3, 1);
            Label label = new Label();
            label.AutoSize = true;
            label.Margin = new Padding(0, 5, 3, 0);
            link.Controls.Add(label);
            this.showing = true;
            Control editor = this.Edit.CreateEditor(this);
            this.showing = false;
            if (this.Width > 0) editor.Width = this.Width;
            editor.Margin = new Padding(0);
            link.Controls.Add(editor);
            this.editors.Add(editor);
            this.ShowValue();
            return link;
        }

        internal override void UpdateLink(Control link)
        {
            base.UpdateLink(link);
            link.Controls[0].Text = this.Caption;
            link.Enabled = this.enabled;
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        private readonly RibbonGallery gallery = new RibbonGallery();

        public event GalleryItemClickEventHandler GalleryItemClick;

        public RibbonGallery Gallery
        {
            get { return this.gallery; }
        }

        /// <summary>
        /// In this stub the gallery opens as a menu under a button, unlike DevExpress, which shows
        /// the gallery's items inside the ribbon. ColumnCount, RowCount and check marks have no
        /// effect here.
        /// </summary>
        internal override Control CreateLink()
        {
            Button button = CreateButton();
            button.Click += delegate
            {
                ContextMenuStrip menu = new ContextMenuStrip();
                // ImageSize is not followed: Mono's menus leave room for 32 by 32 images only.
                menu.ImageScalingSize = new Size(32, 32);
                foreach (GalleryItemGroup group in this.gallery.Groups)
                {
                    ToolStripLabel header = new ToolStripLabel(group.Caption);
                    header.Font = new Font(header.Font, FontStyle.Bold);
                    menu.Items.Add(header);
                    foreach (GalleryItem item in group.Items)
                    {
                        GalleryItem clicked = item;
                        menu.Items.Add(item.Caption, item.Image, delegate
                        {
                            if (this.GalleryItemClick != null)
                                this.GalleryItemClick(this, new GalleryItemClickEventArgs(clicked, this.gallery));
                        });
                    }
                }
                menu.Show(button, 0, button.Height);
            };
            return button;
        }
    }
}
