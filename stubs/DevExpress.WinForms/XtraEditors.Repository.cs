// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): editor settings
// ("Properties" of an editor, or a grid column's in-place editor), written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private bool _enabled = true;

        /// <summary>The editor these settings belong to; null for a grid column's editor.</summary>
        internal BaseEdit OwnerEdit { get; set; }

        public string Name { get; set; }

        public bool ReadOnly
        {
            get => _readOnly;
            set
            {
                _readOnly = value;
                OwnerEdit?.OnPropertiesChanged();
            }
        }

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                OwnerEdit?.OnPropertiesChanged();
            }
        }

        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public object Tag { get; set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler Leave;
        public event CustomDisplayTextEventHandler CustomDisplayText;

        internal void RaiseEditValueChanged(object sender)
        {
            EditValueChanged?.Invoke(sender, EventArgs.Empty);
        }

        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }

        internal void RaiseLeave(object sender, EventArgs e)
        {
            Leave?.Invoke(sender, e);
        }

        /// <summary>The text shown for a value: DisplayFormat, then the CustomDisplayText handlers.</summary>
        public virtual string GetDisplayText(object value)
        {
            var text = DisplayFormat.GetDisplayText(value);
            if (CustomDisplayText != null)
            {
                var args = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(this, args);
                text = args.DisplayText;
            }
            return text;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OwnerEdit?.OnPropertiesChanged();
        }
    }

    public class RepositoryItemCollection : List<RepositoryItem>
    {
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public char PasswordChar { get; set; }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public string NullText { get; set; } = "";
        public int MaxLength { get; set; }
        public string EditMask
        {
            get => Mask.EditMask;
            set => Mask.EditMask = value;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>
        /// This stub raises ButtonPressed and then ButtonClick together from one call; in
        /// DevExpress, ButtonPressed fires when the button is pushed down and ButtonClick only
        /// after it is released.
        /// </summary>
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool PopupSizeable { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; } = true;

        public event CloseUpEventHandler CloseUp;

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            CloseUp?.Invoke(sender, e);
        }
    }

    /// <summary>Rows of a DataSource, shown by DisplayMember and valued by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;

        public object DataSource
        {
            get => _dataSource;
            set
            {
                if (_dataSource is IBindingList old)
                    old.ListChanged -= OnListChanged;
                _dataSource = value;
                // A binding source filled later shows the editor's value once its rows are there.
                if (value is IBindingList list)
                    list.ListChanged += OnListChanged;
                OwnerEdit?.OnPropertiesChanged();
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            OwnerEdit?.OnPropertiesChanged();
        }

        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;

        internal IList<object> GetRows()
        {
            var list = ListBindingHelper.GetList(DataSource) as IEnumerable;
            return list == null ? new List<object>() : list.Cast<object>().ToList();
        }

        internal object GetValue(object row)
        {
            return string.IsNullOrEmpty(ValueMember) ? row : Data.MemberReader.Read(row, ValueMember);
        }

        internal string GetRowText(object row)
        {
            var value = string.IsNullOrEmpty(DisplayMember) ? row : Data.MemberReader.Read(row, DisplayMember);
            return Convert.ToString(value);
        }

        internal object GetRowByValue(object value)
        {
            if (value == null)
                return null;
            return GetRows().FirstOrDefault(r => Equals(GetValue(r), value));
        }

        /// <summary>
        /// In this stub a lookup skips DisplayFormat and never raises CustomDisplayText, and a null
        /// value or one with no matching row shows NullText; DevExpress still raises
        /// CustomDisplayText for lookup editors.
        /// </summary>
        public override string GetDisplayText(object value)
        {
            var row = GetRowByValue(value);
            return row == null ? NullText : GetRowText(row);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraGrid.Views.Grid.GridView PopupView { get; set; } = new XtraGrid.Views.Grid.GridView();
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
    }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        public XtraTreeList.TreeList TreeList { get; set; } = new XtraTreeList.TreeList();
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public object DataSource { get; set; }
        public string DisplayMember { get; set; } = "";
        public string ValueMember { get; set; } = "";
        public bool AllowMultiSelect { get; set; }
        public bool SelectAllItemVisible { get; set; } = true;
        public bool SynchronizeEditValueWithCheckedItems { get; set; } = true;
        public char SeparatorChar { get; set; } = ',';

        /// <summary>The enum type whose values are combined into one EditValue, when SetFlags was called.</summary>
        internal Type FlagsType { get; private set; }

        public void AddEnum(Type enumType)
        {
            foreach (var value in Enum.GetValues(enumType))
                Items.Add(new CheckedListBoxItem(value, value.ToString(), CheckState.Unchecked));
        }

        public void SetFlags(Type enumType)
        {
            FlagsType = enumType;
            Items.Clear();
            foreach (var value in Enum.GetValues(enumType))
            {
                if (Convert.ToInt64(value) != 0)
                    Items.Add(new CheckedListBoxItem(value, value.ToString(), CheckState.Unchecked));
            }
        }

        internal IEnumerable<CheckedListBoxItem> GetAllItems()
        {
            if (DataSource == null)
                return Items;
            var items = new List<CheckedListBoxItem>();
            var list = ListBindingHelper.GetList(DataSource) as IEnumerable;
            if (list != null)
            {
                foreach (var row in list)
                {
                    var value = string.IsNullOrEmpty(ValueMember) ? row : Data.MemberReader.Read(row, ValueMember);
                    var text = string.IsNullOrEmpty(DisplayMember) ? Convert.ToString(row) : Convert.ToString(Data.MemberReader.Read(row, DisplayMember));
                    items.Add(new CheckedListBoxItem(value, text, CheckState.Unchecked));
                }
            }
            return items;
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
    }

    public class RepositoryItemBaseSpinEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSpinEdit : RepositoryItemBaseSpinEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemBaseSpinEdit
    {
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
    }

    public class BaseRepositoryItemCheckEdit : RepositoryItem
    {
        public string Caption { get; set; } = "";
        public VertAlignment GlyphVerticalAlignment { get; set; }
    }

    public class RepositoryItemCheckEdit : BaseRepositoryItemCheckEdit
    {
        public object DisplayValueChecked { get; set; }
        public object DisplayValueGrayed { get; set; }
        public object DisplayValueUnchecked { get; set; }
        public StyleIndeterminate NullStyle { get; set; }
        public bool AllowGrayed { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public Color StartColor { get; set; }
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        public bool FlowAnimationEnabled { get; set; }
        public int Step { get; set; } = 10;
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar
    {
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public string Caption { get; set; }
        public bool LinkColorUseParentAppearance { get; set; }
        public bool SingleClick { get; set; }

        public event OpenLinkEventHandler OpenLink;

        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e)
        {
            OpenLink?.Invoke(sender, e);
        }
    }
}
