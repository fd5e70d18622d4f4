// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): bar items, popup menus,
// the ribbon (a tab strip of pages, each a tool strip of its groups' buttons), the status bar
// and the accordion (a tree view with a filter box).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown,
        CheckDropDown
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public class BarShortcut
    {
        public BarShortcut(Shortcut shortcut)
        {
            Key = (Keys)shortcut;
        }

        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class BarItemImageOptions
    {
        private readonly BarItem _item;
        private Image _image;
        private Image _largeImage;

        internal BarItemImageOptions(BarItem item)
        {
            _item = item;
        }

        public Image Image
        {
            get => _image;
            set
            {
                _image = value;
                _item.OnChanged();
            }
        }

        public Image LargeImage
        {
            get => _largeImage;
            set
            {
                _largeImage = value;
                _item.OnChanged();
            }
        }

        /// <summary>
        /// ApplyTo reads only Image and LargeImage, and setting this property calls no OnChanged,
        /// so an SVG image set here never appears in this stub, unlike DevExpress, which draws it
        /// on the item's buttons and menu entries.
        /// </summary>
        public SvgImage SvgImage { get; set; }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command shown as a button wherever a link to it is placed; the views follow its state.</summary>
    public class BarItem : Component
    {
        private string _caption;
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

        public BarItem()
        {
            ImageOptions = new BarItemImageOptions(this);
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public BarItemImageOptions ImageOptions { get; }
        /// <summary>
        /// PaintStyle is stored but never read, so every view shows both caption and image, unlike
        /// DevExpress, where the paint style decides whether the caption, the glyph or both are
        /// drawn.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        /// <summary>
        /// This stub has no key handling, so ItemShortcut never clicks the item, and neither it nor
        /// ShortcutKeyDisplayString is shown in menus, unlike DevExpress, where the bar manager
        /// raises ItemClick for the shortcut key and menus show the shortcut text.
        /// </summary>
        public BarShortcut ItemShortcut { get; set; }
        public string ShortcutKeyDisplayString { get; set; }
        public DefaultBoolean ShowItemShortcut { get; set; }
        public BarManager Manager { get; set; }

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                OnChanged();
            }
        }

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                OnChanged();
            }
        }

        public BarItemVisibility Visibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                OnChanged();
            }
        }

        public Image Glyph
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public Image LargeGlyph
        {
            get => ImageOptions.LargeImage;
            set => ImageOptions.LargeImage = value;
        }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            OnClick(null);
        }

        internal virtual void OnClick(BarItemLink link)
        {
            if (_enabled)
                ItemClick?.Invoke(this, new ItemClickEventArgs(this, link ?? CreateLink()));
        }

        internal virtual BarItemLink CreateLink()
        {
            return new BarItemLink(this);
        }

        internal void OnChanged()
        {
            foreach (var view in Views)
                ApplyTo(view);
        }

        internal void ApplyTo(ToolStripItem view)
        {
            view.Text = Caption ?? Name ?? "";
            view.Enabled = _enabled;
            view.Visible = _visibility != BarItemVisibility.Never && _visibility != BarItemVisibility.OnlyInCustomizing;
            view.Image = ImageOptions.LargeImage ?? ImageOptions.Image;
            view.ToolTipText = Hint;
        }

        /// <summary>A tool-strip button for a link to this item (a split button when it drops down a menu).</summary>
        internal virtual ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            ToolStripItem view = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            view.Click += (s, e) => OnClick(link);
            return Register(view);
        }

        internal ToolStripItem Register(ToolStripItem view)
        {
            Views.Add(view);
            view.Disposed += (s, e) => Views.Remove(view);
            ApplyTo(view);
            return view;
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonStyle ButtonStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public object DropDownControl { get; set; }
        /// <summary>
        /// Down is a plain value in this stub: a Check-style button neither toggles it on click nor
        /// looks pressed when it is true, unlike DevExpress, where clicking a check button flips
        /// Down and draws the button pushed in.
        /// </summary>
        public bool Down { get; set; }

        internal override BarItemLink CreateLink()
        {
            return new BarButtonItemLink(this);
        }

        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl is PopupMenu menu)
            {
                if (inMenu)
                {
                    var menuItem = new ToolStripMenuItem();
                    menuItem.DropDownOpening += (s, e) => menu.FillDropDown(menuItem.DropDownItems);
                    menuItem.DropDownItems.Add(new ToolStripMenuItem());
                    if (!ActAsDropDown)
                        menuItem.Click += (s, e) => OnClick(link);
                    return Register(menuItem);
                }
                ToolStripDropDownItem button = ActAsDropDown ? (ToolStripDropDownItem)new ToolStripDropDownButton() : new ToolStripSplitButton();
                button.DropDownOpening += (s, e) => menu.FillDropDown(button.DropDownItems);
                button.DropDownItems.Add(new ToolStripMenuItem());
                if (button is ToolStripSplitButton split)
                    split.ButtonClick += (s, e) => OnClick(link);
                if (link is BarButtonItemLink buttonLink)
                    buttonLink.View = button;
                return Register(button);
            }
            var view = base.CreateView(link, inMenu);
            if (link is BarButtonItemLink itemLink)
                itemLink.View = view;
            return view;
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            return Register(new ToolStripLabel());
        }
    }

    public class BarItemLink : IDisposable
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }

        public virtual void Dispose()
        {
        }

        public bool BeginGroup { get; set; }

        public string Caption => Item.Caption;
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarButtonItem item)
            : base(item)
        {
        }

        internal ToolStripItem View { get; set; }

        public new BarButtonItem Item => (BarButtonItem)base.Item;

        public override void Dispose()
        {
            View?.Dispose();
            View = null;
        }

        /// <summary>Opens the item's drop-down menu under the button that was clicked.</summary>
        public void ShowPopup()
        {
            if (((BarButtonItem)Item).DropDownControl is PopupMenu menu)
            {
                if (View is ToolStripDropDownItem dropDown)
                    dropDown.ShowDropDown();
                else
                    menu.ShowPopup(Control.MousePosition);
            }
        }
    }

    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();

        internal event EventHandler Changed;

        public int Count => _links.Count;

        public BarItemLink this[int index] => _links[index];

        public BarItemLink Add(BarItem item)
        {
            var link = item.CreateLink();
            _links.Add(link);
            Changed?.Invoke(this, EventArgs.Empty);
            return link;
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            var link = Add(item);
            link.BeginGroup = beginGroup;
            return link;
        }

        public void Remove(BarItem item)
        {
            if (_links.RemoveAll(l => l.Item == item) > 0)
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Remove(BarItemLink link)
        {
            if (_links.Remove(link))
                Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            _links.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public IEnumerator<BarItemLink> GetEnumerator()
        {
            return _links.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        internal void FillToolStrip(ToolStripItemCollection target, bool inMenu)
        {
            foreach (var link in _links)
            {
                if (link.BeginGroup && target.Count > 0)
                    target.Add(new ToolStripSeparator());
                target.Add(link.Item.CreateView(link, inMenu));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; }

        public bool BeginGroup { get; }
    }

    public class LinksInfo : List<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            _links = links;
        }

        public new void AddRange(IEnumerable<LinkPersistInfo> infos)
        {
            foreach (var info in infos)
            {
                Add(info);
                _links.Add(info.Item, info.BeginGroup);
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;

        internal BarItems(BarManager manager)
        {
            _manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            if (item != null && item.Manager == null)
                item.Manager = _manager;
        }
    }

    /// <summary>Owns bar items; the stand-in draws no bars of its own.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager()
        {
            Items = new BarItems(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public BarItems Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }
        public bool UseF10KeyForMenu { get; set; } = true;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>The dock area of a bar manager; empty here, so it takes no room.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            Size = Size.Empty;
            Visible = false;
        }

        public BarManager Manager { get; set; }
    }

    /// <summary>A context menu of bar items.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu()
        {
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public PopupMenu(BarManager manager)
            : this()
        {
            Manager = manager;
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public string Name { get; set; }
        public BarManager Manager { get; set; }
        public RibbonControl Ribbon { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        public BarItemLink AddItem(BarItem item)
        {
            return ItemLinks.Add(item);
        }

        public void AddItems(BarItem[] items)
        {
            foreach (var item in items)
                ItemLinks.Add(item);
        }

        public void ShowPopup(Point screenPoint)
        {
            var menu = new ContextMenuStrip();
            ItemLinks.FillToolStrip(menu.Items, true);
            menu.Closed += (s, e) => menu.BeginInvoke(new Action(menu.Dispose));
            menu.Show(screenPoint);
        }

        internal void FillDropDown(ToolStripItemCollection items)
        {
            foreach (var item in items.Cast<ToolStripItem>().ToList())
                item.Dispose();
            items.Clear();
            ItemLinks.FillToolStrip(items, true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class RibbonGalleryBarItem : BarItem
    {
        internal override ToolStripItem CreateView(BarItemLink link, bool inMenu)
        {
            var view = Register(new ToolStripLabel());
            return view;
        }
    }

    /// <summary>The skin chooser; the stand-in has one look, so the gallery offers no skins.</summary>
    public class SkinRibbonGalleryBarItem : RibbonGalleryBarItem
    {
        public event GalleryItemEventHandler GalleryItemCheckedChanged;

        internal void RaiseCheckedChanged(GalleryItem item)
        {
            GalleryItemCheckedChanged?.Invoke(this, new GalleryItemEventArgs(item));
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2007,
        Office2010,
        Office2013,
        Office2019,
        OfficeUniversal
    }

    public class GalleryItem
    {
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Checked { get; set; }
    }

    public class GalleryItemEventArgs : EventArgs
    {
        public GalleryItemEventArgs(GalleryItem item)
        {
            Item = item;
        }

        public GalleryItem Item { get; }
    }

    public delegate void GalleryItemEventHandler(object sender, GalleryItemEventArgs e);

    public class RibbonPageGroup : Component
    {
        private string _text;
        private bool _visible = true;

        public RibbonPageGroup()
        {
            ItemLinks.Changed += (s, e) => Page?.OnChanged();
        }

        public RibbonPageGroup(string text)
            : this()
        {
            _text = text;
        }

        public string Name { get; set; }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        internal RibbonPage Page { get; set; }

        public string Text
        {
            get => _text;
            set
            {
                _text = value;
                Page?.OnChanged();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Page?.OnChanged();
            }
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage _page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            _page = page;
        }

        public RibbonPageGroup this[string name] => this.FirstOrDefault(g => g.Name == name);

        public void AddRange(RibbonPageGroup[] groups)
        {
            foreach (var group in groups)
                Add(group);
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            item.Page = _page;
            _page.OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Page = null;
            base.RemoveItem(index);
            _page.OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _page.OnChanged();
        }
    }

    public class RibbonPage : Component
    {
        private string _text;
        private bool _visible = true;

        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text)
            : this()
        {
            _text = text;
        }

        public string Name { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        internal RibbonControl Ribbon { get; set; }

        public string Text
        {
            get => _text;
            set
            {
                _text = value;
                Ribbon?.OnPagesChanged();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Ribbon?.OnPagesChanged();
            }
        }

        internal void OnChanged()
        {
            Ribbon?.OnPageContentChanged(this);
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl _ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            _ribbon = ribbon;
        }

        public void AddRange(RibbonPage[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = _ribbon;
            _ribbon.OnPagesChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Ribbon = null;
            base.RemoveItem(index);
            _ribbon.OnPagesChanged();
        }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonBarItems : BarItems
    {
        internal RibbonBarItems(BarManager manager)
            : base(manager)
        {
        }
    }

    /// <summary>
    /// The ribbon: a quick-access strip, then one tab per visible page, each page a tool strip of
    /// its visible groups (a group caption, then its buttons), wrapped onto as many rows as it needs.
    /// </summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        private readonly ToolStrip _quickAccess = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly Dictionary<RibbonPage, TabPage> _tabPages = new Dictionary<RibbonPage, TabPage>();
        private bool _syncing;
        private int _updateCount;

        public RibbonControl()
        {
            Manager = new BarManager();
            Items = new RibbonBarItems(Manager);
            Pages = new RibbonPageCollection(this);
            ExpandCollapseItem = new BarButtonItem { Name = "ExpandCollapseItem" };
            SearchEditItem = new BarButtonItem { Name = "SearchEditItem" };
            Dock = DockStyle.Top;
            Height = 110;
            Controls.Add(_tabs);
            Controls.Add(_quickAccess);
            Toolbar.ItemLinks.Changed += (s, e) => BuildQuickAccess();
            _tabs.SelectedIndexChanged += (s, e) =>
            {
                FitHeight();
                if (!_syncing)
                    SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            };
            _tabs.SizeChanged += (s, e) => FitHeight();
        }

        /// <summary>The ribbon grows (from 110) to show every row of the selected page's wrapped groups.</summary>
        private void FitHeight()
        {
            var strip = _tabs.SelectedTab?.Controls.OfType<ToolStrip>().FirstOrDefault();
            if (strip == null || strip.Width == 0)
                return;
            var height = Math.Max(110, Height - strip.Height + strip.GetPreferredSize(new Size(strip.Width, 0)).Height);
            if (height != Height)
                Height = height;
        }

        public BarManager Manager { get; }
        public RibbonBarItems Items { get; }
        public RibbonPageCollection Pages { get; }
        public BarItem ExpandCollapseItem { get; }
        public BarItem SearchEditItem { get; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarItemLinkCollection QuickToolbarItemLinks => Toolbar.ItemLinks;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public RibbonStatusBar StatusBar { get; set; }
        /// <summary>
        /// RibbonStyle and ShowApplicationButton are stored but never read, so the ribbon looks the
        /// same whatever they hold, unlike DevExpress, where they change the ribbon's layout and
        /// whether the application button is shown.
        /// </summary>
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public bool ShowQatLocationSelector { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public int OptionsMenuMinWidth { get; set; }

        public int MaxItemId
        {
            get => Manager.MaxItemId;
            set => Manager.MaxItemId = value;
        }

        public event EventHandler SelectedPageChanged;

        public RibbonPage SelectedPage
        {
            get => _tabs.SelectedTab?.Tag as RibbonPage;
            set
            {
                if (value != null && _tabPages.TryGetValue(value, out var tab) && _tabs.TabPages.Contains(tab))
                    _tabs.SelectedTab = tab;
            }
        }

        internal void OnPagesChanged()
        {
            if (_updateCount > 0)
                return;
            var selected = SelectedPage;
            _syncing = true;
            try
            {
                _tabs.TabPages.Clear();
                foreach (var page in Pages.Where(p => p.Visible))
                {
                    if (!_tabPages.TryGetValue(page, out var tab))
                    {
                        tab = new TabPage { Tag = page };
                        _tabPages[page] = tab;
                        BuildPage(page, tab);
                    }
                    tab.Text = page.Text ?? page.Name ?? "";
                    _tabs.TabPages.Add(tab);
                }
            }
            finally
            {
                _syncing = false;
            }
            if (selected != null)
                SelectedPage = selected;
        }

        internal void OnPageContentChanged(RibbonPage page)
        {
            if (_updateCount == 0 && _tabPages.TryGetValue(page, out var tab))
                BuildPage(page, tab);
        }

        private void BuildPage(RibbonPage page, TabPage tab)
        {
            var strip = tab.Controls.OfType<ToolStrip>().FirstOrDefault();
            if (strip == null)
            {
                strip = new ToolStrip
                {
                    Dock = DockStyle.Fill,
                    GripStyle = ToolStripGripStyle.Hidden,
                    ImageScalingSize = new Size(32, 32),
                    LayoutStyle = ToolStripLayoutStyle.Flow
                };
                tab.Controls.Add(strip);
            }
            strip.SuspendLayout();
            foreach (var item in strip.Items.Cast<ToolStripItem>().ToList())
                item.Dispose();
            strip.Items.Clear();
            foreach (var group in page.Groups.Where(g => g.Visible && g.ItemLinks.Count > 0))
            {
                if (strip.Items.Count > 0)
                    strip.Items.Add(new ToolStripSeparator());
                if (!string.IsNullOrEmpty(group.Text))
                    strip.Items.Add(new ToolStripLabel(group.Text + ":") { ForeColor = SystemColors.GrayText });
                group.ItemLinks.FillToolStrip(strip.Items, false);
            }
            foreach (var button in strip.Items.OfType<ToolStripButton>())
                button.TextImageRelation = TextImageRelation.ImageAboveText;
            strip.ResumeLayout(true);
            if (tab == _tabs.SelectedTab)
                FitHeight();
        }

        private void BuildQuickAccess()
        {
            foreach (var item in _quickAccess.Items.Cast<ToolStripItem>().ToList())
                item.Dispose();
            _quickAccess.Items.Clear();
            Toolbar.ItemLinks.FillToolStrip(_quickAccess.Items, false);
            _quickAccess.Visible = _quickAccess.Items.Count > 0;
        }

        public void BeginInit()
        {
            _updateCount++;
        }

        public void EndInit()
        {
            if (_updateCount > 0)
                _updateCount--;
            if (_updateCount > 0)
                return;
            foreach (var page in Pages)
            {
                if (_tabPages.TryGetValue(page, out var tab))
                    BuildPage(page, tab);
            }
            OnPagesChanged();
            BuildQuickAccess();
        }
    }

    /// <summary>The status bar at the bottom of a ribbon form.</summary>
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip _strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };

        public RibbonStatusBar()
        {
            Dock = DockStyle.Bottom;
            Height = 24;
            Controls.Add(_strip);
            ItemLinks.Changed += (s, e) => Build();
        }

        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();

        public RibbonControl Ribbon { get; set; }

        private void Build()
        {
            foreach (var item in _strip.Items.Cast<ToolStripItem>().ToList())
                item.Dispose();
            _strip.Items.Clear();
            ItemLinks.FillToolStrip(_strip.Items, false);
        }
    }

    public class RibbonForm : XtraForm
    {
        private RibbonControl _ribbon;
        private int _ribbonHeight;

        /// <summary>The ribbon; as it grows or shrinks, the controls placed (not docked) below it move with its bottom edge.</summary>
        public RibbonControl Ribbon
        {
            get => _ribbon;
            set
            {
                _ribbon = value;
                _ribbonHeight = value?.Height ?? 0;
                if (value != null)
                    value.SizeChanged += (s, e) =>
                    {
                        var delta = value.Height - _ribbonHeight;
                        _ribbonHeight = value.Height;
                        foreach (var control in Controls.Cast<Control>().Where(c => c.Dock == DockStyle.None && c.Top >= value.Bottom - delta))
                            control.SetBounds(control.Left, control.Top + delta, control.Width, control.Height - ((control.Anchor & AnchorStyles.Bottom) != 0 ? delta : 0));
                    };
            }
        }

        public RibbonStatusBar StatusBar { get; set; }
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle
    {
        Group,
        Item
    }

    public enum AccordionControlResizeMode
    {
        None,
        InnerResizeZone,
        OuterResizeZone
    }

    public enum ScrollBarMode
    {
        Default,
        Auto,
        Touch,
        Fluent,
        Hidden
    }

    public enum ShowFilterControl
    {
        Never,
        Always,
        Auto
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly Action _changed;

        internal AccordionControlElementCollection(Action changed)
        {
            _changed = changed;
        }

        public void AddRange(AccordionControlElement[] elements)
        {
            foreach (var element in elements)
                Items.Add(element);
            _changed();
        }

        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, item);
            _changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _changed();
        }
    }

    public class AccordionControlElement : Component
    {
        private string _text;
        private bool _visible = true;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(() => Owner?.Rebuild());
        }

        public AccordionControlElement(ElementStyle style)
            : this()
        {
            Style = style;
        }

        public AccordionControlElementCollection Elements { get; }
        public string Name { get; set; }
        public string Hint { get; set; }
        /// <summary>
        /// The tree view has no image list, so Image is never drawn in this stub, unlike
        /// DevExpress, which shows it beside the element's text.
        /// </summary>
        public Image Image { get; set; }
        public ElementStyle Style { get; set; }
        public object Tag { get; set; }
        /// <summary>
        /// Setting Expanded here takes effect only at the next Rebuild, or through ExpandElement
        /// and CollapseElement. A user opening or closing a node in the tree never writes back to
        /// it, unlike DevExpress, where the property follows the element's actual state.
        /// </summary>
        public bool Expanded { get; set; }
        public int HeaderControlToContextButtonsDistance { get; set; }

        /// <summary>The accordion that currently shows this element.</summary>
        internal AccordionControl Owner { get; set; }

        public string Text
        {
            get => _text;
            set
            {
                _text = value;
                Owner?.Rebuild();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Owner?.Rebuild();
            }
        }

        public event EventHandler Click;

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A navigation tree of group and item elements; clicking an item raises its Click.</summary>
    public class AccordionControl : Control, ISupportInitialize
    {
        private readonly TreeView _tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false, ShowLines = false };
        /// <summary>
        /// The filter box starts visible in this stub, unlike DevExpress, where ShowFilterControl
        /// is Never by default and no filter box is shown until it is turned on.
        /// </summary>
        private readonly TextBox _filter = new TextBox { Dock = DockStyle.Top };
        private bool _rebuilding;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(Rebuild);
            Dock = DockStyle.Left;
            Width = 260;
            Controls.Add(_tree);
            Controls.Add(_filter);
            _filter.TextChanged += (s, e) => Rebuild();
            _tree.NodeMouseClick += (s, e) =>
            {
                if (e.Button == MouseButtons.Left && e.Node.Tag is AccordionControlElement element && element.Style == ElementStyle.Item)
                    element.RaiseClick();
            };
            _tree.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter && _tree.SelectedNode?.Tag is AccordionControlElement element && element.Style == ElementStyle.Item)
                    element.RaiseClick();
            };
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// AllowItemSelection is ignored: the tree always highlights the node last clicked, and
        /// SelectedElement always reports it, unlike DevExpress, which leaves items unhighlighted
        /// when this is false.
        /// </summary>
        public bool AllowItemSelection { get; set; }
        public AccordionControlResizeMode ResizeMode { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }

        public ShowFilterControl ShowFilterControl
        {
            // Only the box's visibility is kept, so Auto behaves like Always and reads back as
            // Always in this stub, unlike DevExpress, which returns the value that was assigned.
            get => _filter.Visible ? ShowFilterControl.Always : ShowFilterControl.Never;
            set => _filter.Visible = value != ShowFilterControl.Never;
        }

        public AccordionControlElement SelectedElement => _tree.SelectedNode?.Tag as AccordionControlElement;

        /// <summary>All elements, groups and items, at every depth.</summary>
        public List<AccordionControlElement> GetElements()
        {
            var result = new List<AccordionControlElement>();
            void Walk(IEnumerable<AccordionControlElement> elements)
            {
                foreach (var element in elements)
                {
                    result.Add(element);
                    Walk(element.Elements);
                }
            }
            Walk(Elements);
            return result;
        }

        public void SelectElement(AccordionControlElement element)
        {
            var node = FindNode(_tree.Nodes, element);
            if (node != null)
                _tree.SelectedNode = node;
        }

        public void ExpandElement(AccordionControlElement element)
        {
            element.Expanded = true;
            FindNode(_tree.Nodes, element)?.Expand();
        }

        public void CollapseElement(AccordionControlElement element)
        {
            element.Expanded = false;
            FindNode(_tree.Nodes, element)?.Collapse();
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, AccordionControlElement element)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Tag == element)
                    return node;
                var found = FindNode(node.Nodes, element);
                if (found != null)
                    return found;
            }
            return null;
        }

        internal void Rebuild()
        {
            if (_rebuilding)
                return;
            _rebuilding = true;
            try
            {
                var filter = _filter.Text.Trim();
                _tree.BeginUpdate();
                _tree.Nodes.Clear();
                AddNodes(_tree.Nodes, Elements, filter);
                _tree.EndUpdate();
            }
            finally
            {
                _rebuilding = false;
            }
        }

        private bool AddNodes(TreeNodeCollection nodes, IEnumerable<AccordionControlElement> elements, string filter)
        {
            var any = false;
            foreach (var element in elements)
            {
                element.Owner = this;
                if (!element.Visible)
                    continue;
                var node = new TreeNode(element.Text ?? "") { Tag = element, ToolTipText = element.Hint };
                var childMatched = AddNodes(node.Nodes, element.Elements, filter);
                var matches = filter.Length == 0 ||
                              (element.Text ?? "").IndexOf(filter, StringComparison.CurrentCultureIgnoreCase) >= 0;
                if (!matches && !childMatched)
                    continue;
                if (matches && !childMatched && filter.Length > 0)
                {
                    node.Nodes.Clear();
                    AddNodes(node.Nodes, element.Elements, "");
                }
                nodes.Add(node);
                if (element.Expanded || filter.Length > 0)
                    node.Expand();
                any = true;
            }
            return any;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Rebuild();
        }
    }
}
