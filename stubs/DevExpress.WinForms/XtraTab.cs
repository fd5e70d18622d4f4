// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): the tab control (a
// WinForms TabControl with close buttons drawn in the headers and custom header buttons beside
// them), pages that can be hidden, and their events.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default,
        InAllTabPageHeaders,
        InActiveTabPageHeader,
        InActiveTabPageHeaderAndOnMouseHover,
        InTabControlHeader,
        InAllTabPagesAndTabControlHeader,
        InActiveTabPageAndTabControlHeader
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page)
            : base(prevPage, page)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPage : TabPage
    {
        private bool _pageVisible = true;
        private DefaultBoolean _showCloseButton = DefaultBoolean.Default;

        public XtraTabPage()
        {
            UseVisualStyleBackColor = true;
        }

        public XtraTabPage(string text)
            : this()
        {
            Text = text;
        }

        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();

        public bool PageEnabled { get; set; } = true;

        internal XtraTabControl TabControlOwner { get; set; }

        public XtraTabControl TabControl => TabControlOwner;

        public bool PageVisible
        {
            get => _pageVisible;
            set
            {
                _pageVisible = value;
                TabControlOwner?.SyncPages();
            }
        }

        public DefaultBoolean ShowCloseButton
        {
            get => _showCloseButton;
            set
            {
                _showCloseButton = value;
                TabControlOwner?.InvalidateHeaders();
            }
        }

        /// <summary>The header rectangle, read by callers through reflection.</summary>
        internal BaseTabPageViewInfo PageViewInfo => new BaseTabPageViewInfo(TabControlOwner?.GetHeaderBounds(this) ?? Rectangle.Empty);
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            _owner = owner;
        }

        public int Count => _pages.Count;

        public XtraTabPage this[int index] => _pages[index];

        public XtraTabPage Add()
        {
            return Add("");
        }

        public XtraTabPage Add(string text)
        {
            var page = new XtraTabPage(text);
            Add(page);
            return page;
        }

        public void Add(XtraTabPage page)
        {
            Insert(_pages.Count, page);
        }

        public void Insert(int position, XtraTabPage page)
        {
            _pages.Remove(page);
            _pages.Insert(Math.Min(Math.Max(position, 0), _pages.Count), page);
            page.TabControlOwner = _owner;
            _owner.SyncPages();
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages)
            {
                _pages.Add(page);
                page.TabControlOwner = _owner;
            }
            _owner.SyncPages();
        }

        /// <summary>Moves the page to the given position (clamped to the end).</summary>
        public void Move(int newPosition, XtraTabPage page)
        {
            var selected = _owner.SelectedTabPage;
            _pages.Remove(page);
            _pages.Insert(Math.Min(Math.Max(newPosition, 0), _pages.Count), page);
            _owner.SyncPages(selected);
        }

        public void Remove(XtraTabPage page)
        {
            if (_pages.Remove(page))
            {
                page.TabControlOwner = null;
                _owner.SyncPages();
            }
        }

        public void RemoveAt(int index)
        {
            Remove(_pages[index]);
        }

        public void Clear(bool disposePages)
        {
            var pages = _pages.ToList();
            Clear();
            if (disposePages)
            {
                foreach (var page in pages)
                    page.Dispose();
            }
        }

        public void Clear()
        {
            foreach (var page in _pages)
                page.TabControlOwner = null;
            _pages.Clear();
            _owner.SyncPages();
        }

        public bool Contains(XtraTabPage page)
        {
            return _pages.Contains(page);
        }

        public int IndexOf(XtraTabPage page)
        {
            return _pages.IndexOf(page);
        }

        public IEnumerator<XtraTabPage> GetEnumerator()
        {
            return _pages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        private const int CloseBoxSize = 14;
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill, DrawMode = TabDrawMode.OwnerDrawFixed, Padding = new Point(14, 4) };
        private readonly FlowLayoutPanel _headerButtons = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private ClosePageButtonShowMode _closePageButtonShowMode;
        private XtraTabPage _current;
        private bool _syncing;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            CustomHeaderButtons = new CustomHeaderButtonCollection(BuildHeaderButtons);
            Controls.Add(_tabs);
            Controls.Add(_headerButtons);
            _headerButtons.BringToFront();
            Size = new Size(300, 200);
            _tabs.DrawItem += OnDrawItem;
            _tabs.MouseUp += OnTabsMouseUp;
            _tabs.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            _tabs.Selecting += OnSelecting;
            _tabs.SelectedIndexChanged += (s, e) => OnSelectedIndexChanged();
            Resize += (s, e) => PlaceHeaderButtons();
        }

        public XtraTabPageCollection TabPages { get; }

        public CustomHeaderButtonCollection CustomHeaderButtons { get; }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get => _closePageButtonShowMode;
            set
            {
                _closePageButtonShowMode = value;
                InvalidateHeaders();
            }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get => _tabs.SelectedTab as XtraTabPage;
            set
            {
                if (value != null && _tabs.TabPages.Contains(value))
                    _tabs.SelectedTab = value;
            }
        }

        public int SelectedTabPageIndex
        {
            get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage);
            set
            {
                if (value >= 0 && value < TabPages.Count)
                    SelectedTabPage = TabPages[value];
            }
        }

        public XtraTabHitInfo CalcHitInfo(Point point)
        {
            for (var i = 0; i < _tabs.TabCount; i++)
            {
                if (_tabs.GetTabRect(i).Contains(point))
                    return new XtraTabHitInfo(XtraTabHitTest.PageHeader, (XtraTabPage)_tabs.TabPages[i]);
            }
            return new XtraTabHitInfo(point.Y < _tabs.DisplayRectangle.Top ? XtraTabHitTest.PageHeaderButtons : XtraTabHitTest.PageClient, SelectedTabPage);
        }

        internal Rectangle GetHeaderBounds(XtraTabPage page)
        {
            var index = _tabs.TabPages.IndexOf(page);
            return index < 0 ? Rectangle.Empty : _tabs.GetTabRect(index);
        }

        internal void InvalidateHeaders()
        {
            _tabs.Invalidate();
        }

        /// <summary>Shows the visible pages in collection order, keeping the selection where possible.</summary>
        internal void SyncPages(XtraTabPage keepSelected = null)
        {
            var selected = keepSelected ?? SelectedTabPage;
            _syncing = true;
            try
            {
                var visible = TabPages.Where(p => p.PageVisible).ToList();
                var shown = _tabs.TabPages.Cast<TabPage>().ToList();
                if (!visible.SequenceEqual(shown.Cast<XtraTabPage>()))
                {
                    // The inner tab control that loses its selected page keeps the index, and so selects the next
                    // page without showing it: a page that stays is selected before the selected one is taken out.
                    var staying = visible.Contains(selected) && shown.Contains(selected) ? selected : visible.FirstOrDefault(shown.Contains);
                    if (staying != null && !visible.Contains(_tabs.SelectedTab as XtraTabPage))
                        _tabs.SelectedTab = staying;
                    _tabs.SuspendLayout();
                    foreach (var page in shown.Where(p => !visible.Contains(p)))
                        _tabs.TabPages.Remove(page);
                    for (var i = 0; i < visible.Count; i++)
                    {
                        var index = _tabs.TabPages.IndexOf(visible[i]);
                        if (index == i)
                            continue;
                        if (index >= 0)
                            _tabs.TabPages.Remove(visible[i]);
                        _tabs.TabPages.Insert(i, visible[i]);
                    }
                    _tabs.ResumeLayout();
                }
                if (selected != null && _tabs.TabPages.Contains(selected))
                    _tabs.SelectedTab = selected;
            }
            finally
            {
                _syncing = false;
            }
            OnSelectedIndexChanged();
        }

        private bool HasCloseButton(XtraTabPage page)
        {
            if (page.ShowCloseButton == DefaultBoolean.False)
                return false;
            if (page.ShowCloseButton == DefaultBoolean.True)
                return true;
            // In the other modes this stub draws no close box.
            // InActiveTabPageHeaderAndOnMouseHover shows none on the active page or on a hovered
            // page. InTabControlHeader, and the control-header part of the two combined modes, put
            // no close button in the control's header area. DevExpress, by contrast, draws the
            // close button in those places.
            return _closePageButtonShowMode == ClosePageButtonShowMode.InAllTabPageHeaders ||
                   _closePageButtonShowMode == ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader ||
                   (_closePageButtonShowMode == ClosePageButtonShowMode.InActiveTabPageHeader ||
                    _closePageButtonShowMode == ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader) && page == SelectedTabPage;
        }

        private Rectangle CloseBox(Rectangle header)
        {
            return new Rectangle(header.Right - CloseBoxSize - 3, header.Top + (header.Height - CloseBoxSize) / 2, CloseBoxSize, CloseBoxSize);
        }

        private void OnDrawItem(object sender, DrawItemEventArgs e)
        {
            var page = (XtraTabPage)_tabs.TabPages[e.Index];
            var bounds = e.Bounds;
            var closable = HasCloseButton(page);
            var textBounds = closable ? new Rectangle(bounds.Left, bounds.Top, bounds.Width - CloseBoxSize - 2, bounds.Height) : bounds;
            var font = page.Appearance.Header.Options.UseFont && page.Appearance.Header.FontStyleDelta != FontStyle.Regular
                ? new Font(_tabs.Font, page.Appearance.Header.FontStyleDelta)
                : _tabs.Font;
            TextRenderer.DrawText(e.Graphics, page.Text, font, textBounds, page.PageEnabled ? SystemColors.ControlText : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (closable)
                TextRenderer.DrawText(e.Graphics, "×", _tabs.Font, CloseBox(bounds), SystemColors.ControlDarkDark,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private void OnTabsMouseUp(object sender, MouseEventArgs e)
        {
            for (var i = 0; i < _tabs.TabCount; i++)
            {
                var header = _tabs.GetTabRect(i);
                if (!header.Contains(e.Location))
                    continue;
                var page = (XtraTabPage)_tabs.TabPages[i];
                if (HasCloseButton(page) && (CloseBox(header).Contains(e.Location) || e.Button == MouseButtons.Middle))
                    CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(page));
                return;
            }
        }

        private void OnSelecting(object sender, TabControlCancelEventArgs e)
        {
            if (_syncing)
                return;
            var page = e.TabPage as XtraTabPage;
            if (page != null && !page.PageEnabled)
            {
                e.Cancel = true;
                return;
            }
            var args = new TabPageChangingEventArgs(_current, page);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        private void OnSelectedIndexChanged()
        {
            if (_syncing)
                return;
            var page = SelectedTabPage;
            if (page == _current)
                return;
            var previous = _current;
            _current = page;
            _tabs.Invalidate();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(previous, page));
        }

        private void BuildHeaderButtons()
        {
            _headerButtons.Controls.Clear();
            foreach (var headerButton in CustomHeaderButtons)
            {
                // A header button shows only a text glyph taken from the caption or the kind, and
                // ToolTip is never shown. DevExpress draws the predefined image for the Kind and
                // shows the tooltip on hover.
                var button = new Button
                {
                    Text = string.IsNullOrEmpty(headerButton.Caption) ? new EditorButton(headerButton.Kind).Caption : headerButton.Caption,
                    Width = 24,
                    Height = 20,
                    Margin = new Padding(1),
                    Tag = headerButton
                };
                if (string.IsNullOrEmpty(button.Text))
                    button.Text = headerButton.Kind == ButtonPredefines.Plus ? "+" : headerButton.Kind == ButtonPredefines.Delete || headerButton.Kind == ButtonPredefines.Close ? "×" : "…";
                button.Click += (s, e) => CustomHeaderButtonClick?.Invoke(this,
                    new CustomHeaderButtonEventArgs((CustomHeaderButton)((Control)s).Tag, SelectedTabPage));
                _headerButtons.Controls.Add(button);
            }
            PlaceHeaderButtons();
        }

        private void PlaceHeaderButtons()
        {
            _headerButtons.Location = new Point(Math.Max(0, Width - _headerButtons.Width - 2), 0);
            _headerButtons.Visible = _headerButtons.Controls.Count > 0;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            SyncPages();
        }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton
    {
        public CustomHeaderButton()
        {
        }

        public CustomHeaderButton(ButtonPredefines kind)
        {
            Kind = kind;
        }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
    }

    public class CustomHeaderButtonCollection : IEnumerable<CustomHeaderButton>
    {
        private readonly List<CustomHeaderButton> _buttons = new List<CustomHeaderButton>();
        private readonly Action _changed;

        internal CustomHeaderButtonCollection(Action changed)
        {
            _changed = changed;
        }

        public int Count => _buttons.Count;

        public CustomHeaderButton this[int index] => _buttons[index];

        public void Add(CustomHeaderButton button)
        {
            _buttons.Add(button);
            _changed();
        }

        public void AddRange(CustomHeaderButton[] buttons)
        {
            _buttons.AddRange(buttons);
            _changed();
        }

        public void Clear()
        {
            _buttons.Clear();
            _changed();
        }

        public IEnumerator<CustomHeaderButton> GetEnumerator()
        {
            return _buttons.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public enum XtraTabHitTest
    {
        None,
        PageHeader,
        PageClient,
        PageHeaderButtons
    }

    public class XtraTabHitInfo
    {
        public XtraTabHitInfo(XtraTabHitTest hitTest, XtraTabPage page)
        {
            HitTest = hitTest;
            Page = page;
        }

        public XtraTabHitTest HitTest { get; }
        public XtraTabPage Page { get; }
    }

    public class BaseTabPageViewInfo
    {
        public BaseTabPageViewInfo(Rectangle bounds)
        {
            Bounds = bounds;
        }

        public Rectangle Bounds { get; }
    }

    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page)
        {
            Page = page;
        }

        public XtraTabPage Page { get; }
    }

    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button, XtraTabPage activePage)
        {
            Button = button;
            ActivePage = activePage;
        }

        public CustomHeaderButton Button { get; }
        public XtraTabPage ActivePage { get; }
    }

    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);
}
