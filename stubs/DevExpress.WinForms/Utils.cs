// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): only the types and
// members those callers use, written from the callers on top of System.Windows.Forms.
// Appearance, skins and look-and-feel settings are accepted and ignored.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum ToolTipIconType
    {
        None,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Warning
    }

    public enum ToolTipAnchor
    {
        Default,
        Object,
        Cursor
    }

    public enum Locations
    {
        Default,
        Left,
        Top,
        Right,
        Bottom
    }

    public class SuperToolTip
    {
    }

    /// <summary>Format of a displayed value: FormatString applied through string.Format.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }

        public string FormatString { get; set; } = "";

        /// <summary>
        /// This stub ignores FormatType and applies FormatString whenever one is set, wrapping a
        /// bare pattern such as "n2" as "{0:n2}". In DevExpress a FormatString has no effect while
        /// FormatType is None.
        /// </summary>
        public string GetDisplayText(object value)
        {
            if (value == null)
                return "";
            if (string.IsNullOrEmpty(FormatString))
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            var format = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            try
            {
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    public class AppearanceObject
    {
        public static Font DefaultFont { get; set; } = Control.DefaultFont;

        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; } = DefaultFont;
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Font GetFont()
        {
            return Font ?? DefaultFont;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub, which raises no change notifications
        /// for them to batch.
        /// </summary>
        public void BeginUpdate()
        {
        }

        public void EndUpdate()
        {
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta)
            : base(buttons, clicks, x, y, delta)
        {
        }

        public bool Handled { get; set; }
    }

    /// <summary>A button of the flyout's button panel; the stand-in draws no button panel.</summary>
    public class PeekFormButton : IBaseButton
    {
    }

    public class FlyoutPanelOptions
    {
        public Win.PopupToolWindowAnchor AnchorType { get; set; }
        public bool CloseOnOuterClick { get; set; }
        public int VertIndent { get; set; }
    }

    public class FlyoutPanelButtonOptions
    {
        public int ButtonPanelHeight { get; set; }
        public List<IBaseButton> Buttons { get; } = new List<IBaseButton>();
    }

    /// <summary>A panel that stays hidden until ShowPopup places it over its owner control.</summary>
    public class FlyoutPanel : Panel, ISupportInitialize, IMessageFilter
    {
        public FlyoutPanel()
        {
            Visible = false;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public FlyoutPanelOptions Options { get; } = new FlyoutPanelOptions();

        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();

        public Control OwnerControl { get; set; }

        /// <summary>
        /// Only the Right anchor is honoured here: every other AnchorType centres the panel
        /// horizontally. The panel is placed at all only when its Parent is the owner. DevExpress,
        /// by contrast, positions the flyout according to each anchor type.
        /// </summary>
        public void ShowPopup()
        {
            var owner = OwnerControl ?? Parent;
            if (owner != null && Parent == owner)
            {
                var x = Options.AnchorType == Win.PopupToolWindowAnchor.Right
                    ? owner.ClientSize.Width - Width - Margin.Right
                    : (owner.ClientSize.Width - Width) / 2;
                Location = new Point(Math.Max(0, x), Options.VertIndent + Margin.Top);
            }
            Visible = true;
            BringToFront();
            if (Options.CloseOnOuterClick)
                Application.AddMessageFilter(this);
        }

        public void HidePopup()
        {
            Application.RemoveMessageFilter(this);
            Visible = false;
        }

        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            const int WM_LBUTTONDOWN = 0x201;
            if (m.Msg == WM_LBUTTONDOWN && Visible && !RectangleToScreen(ClientRectangle).Contains(MousePosition))
                HidePopup();
            return false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanelControl()
        {
            Dock = DockStyle.Fill;
        }

        public FlyoutPanel FlyoutPanel { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Svg
{
    public class SvgImage
    {
    }
}

namespace DevExpress.Utils.Win
{
    public enum PopupToolWindowAnchor
    {
        Control,
        Top,
        Bottom,
        Left,
        Right,
        Center,
        Manual
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click)
        {
            Caption = caption;
            Click = click;
        }

        public string Caption { get; set; }

        public EventHandler Click { get; }

        public bool BeginGroup { get; set; }

        public bool Enabled { get; set; } = true;

        public object Tag { get; set; }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem(string caption)
            : base(caption, null)
        {
        }

        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        public DXPopupMenu()
            : base("")
        {
        }

        internal ContextMenuStrip ToContextMenu()
        {
            var menu = new ContextMenuStrip();
            foreach (var item in Items)
                menu.Items.Add(ToMenuItem(item));
            return menu;
        }

        private static ToolStripItem ToMenuItem(DXMenuItem item)
        {
            var menuItem = new ToolStripMenuItem(item.Caption) { Enabled = item.Enabled, Tag = item.Tag };
            if (item is DXSubMenuItem sub)
            {
                foreach (var child in sub.Items)
                    menuItem.DropDownItems.Add(ToMenuItem(child));
            }
            else if (item.Click != null)
            {
                menuItem.Click += (s, e) => item.Click(item, e);
            }
            return menuItem;
        }
    }
}

namespace DevExpress.Utils.Behaviors
{
    public abstract class Behavior
    {
        internal abstract void Attach(object target);
    }

    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SetBehaviors(object target, Behavior[] behaviors)
        {
            foreach (var behavior in behaviors)
                behavior.Attach(target);
        }
    }
}

namespace DevExpress.Utils.Behaviors.Common
{
    public class ProcessCellEventArgs : EventArgs
    {
        public ProcessCellEventArgs(object source, int recordId, object column)
        {
            Source = source;
            RecordId = recordId;
            Column = column;
        }

        public object Source { get; }

        public int RecordId { get; }

        public object Column { get; }

        public bool Disabled { get; set; }
    }

    public class DisabledCellEvents : Component
    {
        public DisabledCellEvents(IContainer container)
        {
            container?.Add(this);
        }

        public event EventHandler<ProcessCellEventArgs> ProcessingCell;

        internal bool IsDisabled(object source, int recordId, object column)
        {
            var args = new ProcessCellEventArgs(source, recordId, column);
            ProcessingCell?.Invoke(this, args);
            return args.Disabled;
        }
    }

    /// <summary>Asks its events which cells are disabled; the grid shows those cells read-only and grey.</summary>
    public class DisabledCellBehavior : Behavior
    {
        private readonly DisabledCellEvents _events;

        private DisabledCellBehavior(DisabledCellEvents events)
        {
            _events = events;
        }

        /// <summary>
        /// sourceType, expression and appearance are ignored in this stub, so cells are disabled
        /// only by ProcessingCell handlers and never by the expression. DevExpress evaluates the
        /// expression and paints disabled cells with the given appearance.
        /// </summary>
        public static DisabledCellBehavior Create(Type sourceType, string expression, AppearanceObject appearance,
            DisabledCellEvents events)
        {
            return new DisabledCellBehavior(events);
        }

        internal override void Attach(object target)
        {
            if (target is XtraGrid.Views.Grid.GridView view && _events != null)
                view.CellDisabled = (rowHandle, column) => _events.IsDisabled(view, rowHandle, column);
        }
    }
}

namespace DevExpress.XtraGrid.Extensions
{
    public class GridViewDisabledCellSource
    {
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        None,
        Ascending,
        Descending
    }

    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }

    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }

    public enum CustomSummaryProcess
    {
        Start,
        Calculate,
        Finalize
    }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryProcess SummaryProcess { get; internal set; }

        public object Item { get; internal set; }

        public object FieldValue { get; internal set; }

        public int RowHandle { get; internal set; }

        public object TotalValue { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    /// <summary>Reads a (dotted) member path such as "Address.City" from a row object.</summary>
    internal static class MemberReader
    {
        public static object Read(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path))
                return null;
            var value = row;
            foreach (var part in path.Split('.'))
            {
                if (value == null)
                    return null;
                var property = TypeDescriptor.GetProperties(value).Find(part, false);
                if (property == null)
                    return null;
                value = property.GetValue(value);
            }
            return value;
        }

        public static void Write(object row, string path, object newValue)
        {
            if (row == null || string.IsNullOrEmpty(path))
                return;
            var dot = path.LastIndexOf('.');
            var owner = dot < 0 ? row : Read(row, path.Substring(0, dot));
            if (owner == null)
                return;
            var property = TypeDescriptor.GetProperties(owner).Find(path.Substring(dot + 1), false);
            if (property == null || property.IsReadOnly)
                return;
            var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            if (newValue != null && !type.IsInstanceOfType(newValue))
            {
                if (newValue is string text && text.Length == 0)
                    newValue = null;
                else if (type.IsEnum)
                    newValue = Enum.ToObject(type, newValue);
                else
                    newValue = Convert.ChangeType(newValue, type, CultureInfo.CurrentCulture);
            }
            property.SetValue(owner, newValue);
        }
    }
}

namespace DevExpress.Export
{
    public enum ExportType
    {
        Default,
        DataAware,
        WYSIWYG
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Style3D,
        Office2003,
        Skin
    }

    public enum TouchUIMode
    {
        Default,
        True,
        False
    }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public UserLookAndFeel ActiveLookAndFeel => this;

        public string SkinName { get; set; }

        public LookAndFeelStyle Style { get; set; }

        public bool UseDefaultLookAndFeel { get; set; } = true;

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }

    public class DefaultLookAndFeel : Component
    {
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }

    public static class LookAndFeelHelper
    {
        /// <summary>
        /// Returns the colour unchanged in this stub, unlike DevExpress, which maps system colours
        /// to those of the active skin.
        /// </summary>
        public static Color GetSystemColor(UserLookAndFeel lookAndFeel, Color color)
        {
            return color;
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        /// <summary>
        /// Empty in this stub, so forms keep the standard Windows frame, unlike DevExpress, where
        /// this lets form frames be painted by the skin.
        /// </summary>
        public static void EnableFormSkins()
        {
        }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        /// <summary>
        /// Empty in this stub, so no bonus skins are registered. SetSkinStyle with one of their
        /// names only stores the name.
        /// </summary>
        public static void Register()
        {
        }
    }
}
