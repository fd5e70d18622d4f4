// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): the layout control.
// Items keep the locations and sizes the designer gave them (relative to their group); items
// that reach the right or bottom edge of their group stretch with the control, and items
// without a size are stacked one under the other. A visible caption is a label left of the control.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    /// <summary>
    /// Imitates the DevExpress layout control with plain WinForms controls. A change to an item's
    /// location, size, text or visibility makes the owning LayoutControl run a layout pass.
    /// OnLayout arranges the root group, and each group places its items in turn, adding each
    /// item's control, caption label, separator line or GroupBox border to the LayoutControl on
    /// first use. A flag keeps the pass from re-entering through the bounds it sets, and hidden
    /// items are arranged with empty bounds so their controls are hidden.
    /// </summary>
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    /// <summary>Layout padding; the constructor takes left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width => Left + Right;
        public int Height => Top + Bottom;

        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom
    }

    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    public enum TextAlignModeGroup
    {
        AlignLocal,
        AlignWithChildren,
        AutoSize,
        CustomSize
    }

    public class LayoutItemImageOptions
    {
        public int ImageIndex { get; set; } = -1;
        public Image Image { get; set; }
    }

    public class OptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutAppearanceCollection
    {
        public AppearanceObject DisabledLayoutGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject DisabledLayoutItem { get; } = new AppearanceObject();
        public AppearanceObject Control { get; } = new AppearanceObject();
        public AppearanceObject ControlFocused { get; } = new AppearanceObject();
    }

    public class OptionsPrintControl
    {
        public AppearanceObject AppearanceGroupCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility _visibility;
        private string _text;
        private bool _textVisible = true;
        private Size _size;
        private Point _location;
        private LayoutControl _owner;

        public string Name { get; set; }
        public object Tag { get; set; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(5, 5, 5, 5);
        public Utils.Padding Spacing { get; set; }
        public Size TextSize { get; set; }
        public bool AllowHotTrack { get; set; } = true;
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        public LayoutControlGroup Parent { get; internal set; }

        internal LayoutControl Owner
        {
            get => _owner ?? Parent?.Owner;
            set => _owner = value;
        }

        public Point Location
        {
            get => _location;
            set
            {
                _location = value;
                Relayout();
            }
        }

        public Size Size
        {
            get => _size;
            set
            {
                _size = value;
                Relayout();
            }
        }

        public int Width => _size.Width;

        public int Height => _size.Height;

        public Rectangle Bounds => new Rectangle(_location, _size);

        public virtual string Text
        {
            get => _text;
            set
            {
                _text = value;
                Relayout();
            }
        }

        public bool TextVisible
        {
            get => _textVisible;
            set
            {
                _textVisible = value;
                Relayout();
            }
        }

        public LayoutVisibility Visibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                Relayout();
            }
        }

        public bool Visible => Visibility != LayoutVisibility.Never && Visibility != LayoutVisibility.OnlyInCustomization;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected void Relayout()
        {
            Owner?.PerformLayout();
        }

        /// <summary>Places the item (its control and caption) in the given bounds, or hides it.</summary>
        internal abstract void Arrange(Rectangle bounds, bool visible);

        internal virtual int PreferredHeight => 24;
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        internal override void Arrange(Rectangle bounds, bool visible)
        {
        }

        internal override int PreferredHeight => 10;
    }

    public class SimpleSeparator : BaseLayoutItem
    {
        private Label _line;

        internal override void Arrange(Rectangle bounds, bool visible)
        {
            if (Owner == null)
                return;
            if (_line == null)
            {
                _line = new Label { BorderStyle = BorderStyle.Fixed3D, AutoSize = false };
                Owner.Controls.Add(_line);
            }
            _line.Visible = visible;
            _line.Bounds = bounds.Width >= bounds.Height
                ? new Rectangle(bounds.Left, bounds.Top + bounds.Height / 2, bounds.Width, 2)
                : new Rectangle(bounds.Left + bounds.Width / 2, bounds.Top, 2, bounds.Height);
        }

        internal override int PreferredHeight => 4;
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control _control;
        private Label _caption;

        public LayoutControlItem()
        {
        }

        public LayoutControlItem(LayoutControl layoutControl, Control control)
        {
            Owner = layoutControl;
            Control = control;
            layoutControl.Root.AddItem(this);
        }

        public Control Control
        {
            get => _control;
            set
            {
                _control = value;
                if (value != null && Owner != null && value.Parent != Owner)
                    Owner.Controls.Add(value);
                Relayout();
            }
        }

        /// <summary>
        /// Only the centred values are handled, and only across the item; every other value leaves
        /// the control at the top left, while DevExpress also honours the right and bottom
        /// alignments.
        /// </summary>
        public ContentAlignment ControlAlignment { get; set; } = ContentAlignment.TopLeft;
        public Size MaxSize { get; set; }
        /// <summary>
        /// MinSize is never read, so the control can shrink below it, unlike DevExpress, which
        /// keeps it under custom size constraints.
        /// </summary>
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        /// <summary>
        /// Only Top is handled here, and any other value puts the caption left of the control,
        /// while DevExpress places Right and Bottom captions on those sides.
        /// </summary>
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; } = -1;
        public LayoutItemImageOptions ImageOptions { get; } = new LayoutItemImageOptions();

        internal override int PreferredHeight => Math.Max(20, (_control?.Height ?? 20) + 4);

        internal override void Arrange(Rectangle bounds, bool visible)
        {
            if (_control == null || Owner == null)
                return;
            if (_control.Parent != Owner)
                Owner.Controls.Add(_control);
            var showCaption = TextVisible && visible && (!string.IsNullOrEmpty(Text) || TextSize.Width > 0);
            if (showCaption && _caption == null)
            {
                _caption = new Label { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };
                Owner.Controls.Add(_caption);
            }
            if (_caption != null)
            {
                _caption.Visible = showCaption;
                _caption.Text = Text ?? "";
            }
            _control.Visible = visible;
            if (!visible)
                return;
            var inner = new Rectangle(bounds.Left + Spacing.Left + 2, bounds.Top + Spacing.Top + 2,
                Math.Max(0, bounds.Width - Spacing.Width - 4), Math.Max(0, bounds.Height - Spacing.Height - 4));
            if (showCaption)
            {
                var distance = TextToControlDistance >= 0 ? TextToControlDistance : Parent?.OptionsItemText.TextToControlDistance ?? 5;
                if (TextLocation == Locations.Top)
                {
                    var textHeight = TextSize.Height > 0 ? TextSize.Height : 16;
                    _caption.Bounds = new Rectangle(inner.Left, inner.Top, inner.Width, textHeight);
                    inner = new Rectangle(inner.Left, inner.Top + textHeight + distance, inner.Width, Math.Max(0, inner.Height - textHeight - distance));
                }
                else
                {
                    var textWidth = TextSize.Width > 0 ? TextSize.Width : TextRenderer.MeasureText(Text ?? "", _caption.Font).Width;
                    _caption.Bounds = new Rectangle(inner.Left, inner.Top, textWidth, Math.Min(inner.Height, 20));
                    inner = new Rectangle(inner.Left + textWidth + distance, inner.Top, Math.Max(0, inner.Width - textWidth - distance), inner.Height);
                }
            }
            if (SizeConstraintsType == SizeConstraintsType.Custom)
            {
                if (MaxSize.Width > 0)
                    inner.Width = Math.Min(inner.Width, MaxSize.Width);
                if (MaxSize.Height > 0)
                    inner.Height = Math.Min(inner.Height, MaxSize.Height);
            }
            if (ControlAlignment == ContentAlignment.MiddleCenter || ControlAlignment == ContentAlignment.TopCenter)
            {
                var size = _control.PreferredSize;
                var width = Math.Min(inner.Width, Math.Max(size.Width, 10));
                inner = new Rectangle(inner.Left + (inner.Width - width) / 2, inner.Top, width, inner.Height);
            }
            _control.Dock = DockStyle.None;
            _control.Bounds = inner;
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup _group;

        internal LayoutGroupItemCollection(LayoutControlGroup group)
        {
            _group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
                Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = _group;
            _group.Owner?.PerformLayout();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
            _group.Owner?.PerformLayout();
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        private GroupBox _border;

        public LayoutControlGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }
        public bool GroupBordersVisible { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public LayoutItemImageOptions BackgroundImageOptions { get; } = new LayoutItemImageOptions();
        public LayoutItemImageOptions CaptionImageOptions { get; } = new LayoutItemImageOptions();
        public LayoutItemImageOptions ContentImageOptions { get; } = new LayoutItemImageOptions();
        /// <summary>
        /// Never read here: each caption takes its own TextSize or measured text width, while
        /// DevExpress can give all captions of a group one shared width by this mode.
        /// </summary>
        public TextAlignModeGroup TextAlignMode { get; set; }

        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Items.Add(item);
            return item;
        }

        public LayoutControlItem AddItem(string text, Control control)
        {
            var item = new LayoutControlItem { Text = text, Control = control };
            Items.Add(item);
            if (control != null && Owner != null && control.Parent != Owner)
                Owner.Controls.Add(control);
            return item;
        }

        public LayoutControlItem AddItem()
        {
            var item = new LayoutControlItem();
            Items.Add(item);
            return item;
        }

        public void Add(BaseLayoutItem item)
        {
            Items.Add(item);
        }

        public LayoutControlGroup AddGroup(string text)
        {
            var group = new LayoutControlGroup { Text = text };
            Items.Add(group);
            return group;
        }

        internal override int PreferredHeight =>
            Items.Where(i => i.Visible).Sum(i => i.Size.IsEmpty ? i.PreferredHeight : i.Size.Height) + 30;

        internal override void Arrange(Rectangle bounds, bool visible)
        {
            var isRoot = Owner != null && Owner.Root == this;
            var showBorder = GroupBordersVisible && !isRoot;
            if (showBorder && _border == null && Owner != null)
            {
                _border = new GroupBox();
                Owner.Controls.Add(_border);
            }
            if (_border != null)
            {
                _border.Visible = visible && showBorder;
                _border.Text = TextVisible ? Text ?? "" : "";
                _border.Bounds = bounds;
                _border.SendToBack();
            }
            var padding = isRoot || !showBorder ? Padding : new Utils.Padding(Padding.Left + 4, Padding.Right + 4, Padding.Top + 16, Padding.Bottom + 4);
            if (!showBorder && !isRoot && EnableIndentsWithoutBorders != DefaultBoolean.True)
                padding = new Utils.Padding(0);
            var content = new Rectangle(bounds.Left + padding.Left, bounds.Top + padding.Top,
                Math.Max(0, bounds.Width - padding.Width), Math.Max(0, bounds.Height - padding.Height));
            ArrangeItems(content, visible);
        }

        private void ArrangeItems(Rectangle content, bool visible)
        {
            var items = Items.ToList();
            var sized = items.Where(i => !i.Size.IsEmpty).ToList();
            var designWidth = sized.Count == 0 ? 0 : sized.Max(i => i.Location.X + i.Size.Width);
            var designHeight = sized.Count == 0 ? 0 : sized.Max(i => i.Location.Y + i.Size.Height);
            var extraWidth = content.Width - designWidth;
            var extraHeight = content.Height - designHeight;
            var stackTop = designHeight;
            var unsized = items.Where(i => i.Size.IsEmpty && i.Visible).ToList();
            foreach (var item in items)
            {
                Rectangle bounds;
                if (item.Size.IsEmpty)
                {
                    var height = unsized.Count == 1 && sized.Count == 0 ? content.Height : item.PreferredHeight;
                    bounds = new Rectangle(content.Left, content.Top + stackTop, content.Width, height);
                    if (item.Visible)
                        stackTop += height;
                }
                else
                {
                    var width = item.Size.Width + (item.Location.X + item.Size.Width >= designWidth ? extraWidth : 0);
                    var height = item.Size.Height + (item.Location.Y + item.Size.Height >= designHeight ? extraHeight : 0);
                    bounds = new Rectangle(content.Left + item.Location.X, content.Top + item.Location.Y,
                        Math.Max(width, 0), Math.Max(height, 0));
                }
                item.Arrange(bounds, visible && item.Visible);
            }
        }
    }

    /// <summary>Hosts the editors of a form and places them after its layout items.</summary>
    public class LayoutControl : ContainerControl, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root;
        private bool _arranging;

        public LayoutControl()
        {
            AutoScroll = true;
            Root = new LayoutControlGroup { Name = "Root", GroupBordersVisible = false, TextVisible = false };
        }

        public LayoutControlGroup Root
        {
            get => _root;
            set
            {
                if (_root != null)
                    _root.Owner = null;
                _root = value;
                if (value != null)
                    value.Owner = this;
                PerformLayout();
            }
        }

        public LayoutGroupItemCollection Items => _root.Items;

        public List<BaseLayoutItem> HiddenItems { get; } = new HiddenItemCollection();

        public LayoutAppearanceCollection Appearance { get; } = new LayoutAppearanceCollection();

        public OptionsPrintControl OptionsPrint { get; } = new OptionsPrintControl();

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>
        /// No customization form exists here, so this flag has no effect, unlike DevExpress, where
        /// it lets the user open the customization form.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;

        public LayoutControlItem AddItem(string text, Control control)
        {
            return _root.AddItem(text, control);
        }

        /// <summary>
        /// Only reruns the layout pass, while DevExpress also resizes the items to fit their
        /// contents.
        /// </summary>
        public void BestFit()
        {
            PerformLayout();
        }

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout(true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_root == null || _arranging)
                return;
            _arranging = true;
            try
            {
                var size = ClientSize;
                _root.Arrange(new Rectangle(AutoScrollPosition, new Size(Math.Max(size.Width, 10), Math.Max(size.Height, 10))), true);
                foreach (var hidden in HiddenItems)
                    hidden.Arrange(Rectangle.Empty, false);
            }
            finally
            {
                _arranging = false;
            }
        }

        private class HiddenItemCollection : List<BaseLayoutItem>
        {
        }
    }
}
