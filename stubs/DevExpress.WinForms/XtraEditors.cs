// Stand-in for DevExpress WinForms used by the desktop client (ZalmeMex.Client, ZalmeMex.Views): forms, buttons,
// panels and editors, each a thin wrapper over a System.Windows.Forms control that keeps an
// EditValue and raises EditValueChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress's XtraEditors controls over plain WinForms ones. Every editor derives
    /// from BaseEdit, which builds its Properties object through the virtual CreateRepositoryItem
    /// and hosts one WinForms control through Host. Input travels from that control into SetValue,
    /// which raises the changing and changed events on both the editor and its Properties. An
    /// EditValue set in code travels the other way, through UpdateDisplay, and IsSettingFromEditor
    /// keeps the two directions from feeding each other. Skins, appearances, style controllers and
    /// SVG images are held as plain properties and never drawn, unlike in DevExpress.
    /// </summary>
    public enum ImageAlignToText
    {
        None,
        LeftTop,
        LeftCenter,
        LeftBottom,
        RightTop,
        RightCenter,
        RightBottom,
        TopLeft,
        TopCenter,
        TopRight,
        BottomLeft,
        BottomCenter,
        BottomRight
    }

    public enum ImageLocation
    {
        Default,
        TopCenter,
        TopLeft,
        TopRight,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        BottomCenter,
        BottomLeft,
        BottomRight
    }

    public enum PopupFilterMode
    {
        Default,
        StartsWith,
        Contains
    }

    public enum FormBorderEffect
    {
        Default,
        None,
        Shadow,
        Glow
    }

    public enum NavigatorButtonsTextLocation
    {
        None,
        Begin,
        Center,
        End
    }

    public enum FormatCondition
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression,
        IsNot
    }

    /// <summary>Something editors take their style from (the layout control); styles are ignored.</summary>
    public interface IStyleController
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    public class FormIconOptions
    {
        private readonly Form _form;

        internal FormIconOptions(Form form)
        {
            _form = form;
        }

        public Icon Icon
        {
            get => _form.Icon;
            set
            {
                if (value != null)
                    _form.Icon = value;
            }
        }

        /// <summary>
        /// Image and SvgImage are only stored here, so neither becomes the form's icon as they do
        /// through DevExpress's IconOptions. Only Icon and ShowIcon reach the form.
        /// </summary>
        public Image Image { get; set; }

        public SvgImage SvgImage { get; set; }

        public bool ShowIcon
        {
            get => _form.ShowIcon;
            set => _form.ShowIcon = value;
        }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }

        /// <summary>WinForms has no separate close box; hiding it hides the control box.</summary>
        public bool CloseBox
        {
            get => ControlBox;
            set => ControlBox = value;
        }

        /// <summary>
        /// LookAndFeel, Appearance and FormBorderEffect are kept but never read. No skin,
        /// appearance or shadow or glow border is drawn as DevExpress's XtraForm draws them, so the
        /// window looks like a plain Form.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public FormBorderEffect FormBorderEffect { get; set; }

        /// <summary>
        /// As on Windows, ShowDialog starts with no dialog result (Mono keeps the last one when a form is shown
        /// again), and a modal form hidden ends its ShowDialog; Mono enables the forms that ShowDialog disabled
        /// only when the form closes, so a hidden one would leave them (the main window) disabled.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Modal && Visible)
                DialogResult = DialogResult.None;
            if (Modal && !Visible && typeof(Form).GetField("disabled_by_showdialog", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this) is IList disabled)
            {
                foreach (Form form in disabled)
                    form.Enabled = true;
                disabled.Clear();
            }
        }

        /// <summary>
        /// Mono centres a form on its parent only when it has an owner, so a dialog shown without one opens at a
        /// cascading position and a tall one reaches below the screen; it is moved (and cut) into the screen so
        /// that its buttons can be clicked.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var area = Screen.FromControl(this).WorkingArea;
            Size = new Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
            Location = new Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Every Show overload passes straight to the WinForms MessageBox, so this flag is ignored
        /// and no skinned message box appears as it does with DevExpress.
        /// </summary>
        public static bool AllowCustomLookAndFeel { get; set; }

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption)
        {
            return MessageBox.Show(owner, text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, caption, buttons);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons,
            MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
        }
    }

    public abstract class XtraFileDialog : Component
    {
        protected abstract FileDialog Dialog { get; }

        public string FileName
        {
            get => Dialog.FileName;
            set => Dialog.FileName = value;
        }

        public string[] FileNames => Dialog.FileNames;

        public string Filter
        {
            get => Dialog.Filter;
            set => Dialog.Filter = value;
        }

        public int FilterIndex
        {
            get => Dialog.FilterIndex;
            set => Dialog.FilterIndex = value;
        }

        public string InitialDirectory
        {
            get => Dialog.InitialDirectory;
            set => Dialog.InitialDirectory = value;
        }

        public bool RestoreDirectory
        {
            get => Dialog.RestoreDirectory;
            set => Dialog.RestoreDirectory = value;
        }

        public string Title
        {
            get => Dialog.Title;
            set => Dialog.Title = value;
        }

        public string DefaultExt
        {
            get => Dialog.DefaultExt;
            set => Dialog.DefaultExt = value;
        }

        public DialogResult ShowDialog()
        {
            return Dialog.ShowDialog();
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            return Dialog.ShowDialog(owner);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Dialog.Dispose();
            base.Dispose(disposing);
        }
    }

    public class XtraOpenFileDialog : XtraFileDialog
    {
        private readonly OpenFileDialog _dialog = new OpenFileDialog();

        protected override FileDialog Dialog => _dialog;

        public bool Multiselect
        {
            get => _dialog.Multiselect;
            set => _dialog.Multiselect = value;
        }

        public Stream OpenFile()
        {
            return _dialog.OpenFile();
        }
    }

    public class XtraSaveFileDialog : XtraFileDialog
    {
        private readonly SaveFileDialog _dialog = new SaveFileDialog();

        protected override FileDialog Dialog => _dialog;

        public Stream OpenFile()
        {
            return _dialog.OpenFile();
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// AllowHtmlString is stored only, so tags in Text are shown as typed, whereas DevExpress's
        /// LabelControl renders them when it is true. Appearance and the BorderStyle below are
        /// likewise not applied, since BorderStyle hides the Label property instead of setting it.
        /// </summary>
        public bool AllowHtmlString { get; set; }

        public IStyleController StyleController { get; set; }

        public new BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Under Windows a text set from another thread (the views' progress notifications) is sent to the label's own
        /// thread; Mono would measure it on the calling thread against the UI thread's drawing (GDI+ InvalidParameter).
        /// </summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                if (InvokeRequired && IsHandleCreated)
                    Invoke(new Action(() => base.Text = value));
                else
                    base.Text = value;
            }
        }
    }

    /// <summary>
    /// Only the blue colour and the hand cursor are set. There is no HyperlinkClick event or link
    /// parsing as in DevExpress's HyperlinkLabelControl, so a click arrives only as an ordinary
    /// Click.
    /// </summary>
    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl()
        {
            ForeColor = Color.Blue;
            Cursor = Cursors.Hand;
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button _button;

        internal SimpleButtonImageOptions(Button button)
        {
            _button = button;
        }

        public Image Image
        {
            get => _button.Image;
            set
            {
                _button.Image = value;
                _button.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
            }
        }

        /// <summary>
        /// ImageIndex, the alignment, Location, SvgImage and SvgImageSize are stored only, and just
        /// Image reaches the button. An SVG image set here therefore shows nothing, unlike on
        /// DevExpress's SimpleButton.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public ImageLocation Location { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class BaseButton : Button
    {
        public BaseButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
        }

        public SimpleButtonImageOptions ImageOptions { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public IStyleController StyleController { get; set; }
    }

    public class SimpleButton : BaseButton
    {
        public bool AutoWidthInLayoutControl { get; set; }
    }

    public class CheckButton : SimpleButton
    {
        private bool _checked;

        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;
                _checked = value;
                // The checked state is shown only by switching the button to a flat style, not by
                // DevExpress's pressed skin look.
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }
    }

    /// <summary>A button whose drop-down (a PopupMenu) opens below it; a click on the button raises Click.</summary>
    public class DropDownButton : SimpleButton
    {
        private const int ArrowWidth = 16;

        public object DropDownControl { get; set; }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (DropDownControl != null)
                TextRenderer.DrawText(pevent.Graphics, "▾", Font,
                    new Rectangle(Width - ArrowWidth, 0, ArrowWidth, Height), ForeColor);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Only an XtraBars.PopupMenu is opened. Any other object in DropDownControl is
            // ignored, whereas DevExpress's DropDownButton also opens other kinds of drop-down
            // control.
            if (DropDownControl is XtraBars.PopupMenu menu && (mevent.X >= Width - ArrowWidth || !HasClickHandlers))
            {
                menu.ShowPopup(PointToScreen(new Point(0, Height)));
                return;
            }
            base.OnMouseUp(mevent);
        }

        private bool HasClickHandlers => Events[ClickEventKey] != null;

        private static readonly object ClickEventKey =
            typeof(Control).GetField("EventClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)?.GetValue(null) ?? new object();
    }

    /// <summary>A panel; buttons placed past its right edge are offered, as a toolbar's overflow does,
    /// from a "»" button at that edge.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private Button _overflow;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var cut = Controls.OfType<Button>().Where(b => b != _overflow && b.Right > ClientSize.Width).ToList();
            if (cut.Count == 0 && _overflow == null)
                return;
            if (_overflow == null)
            {
                _overflow = new Button { Text = "»", Width = 24 };
                _overflow.Click += (s, e) =>
                {
                    var menu = new ContextMenuStrip();
                    foreach (var button in Controls.OfType<Button>().Where(b => b != _overflow && b.Visible && b.Right > _overflow.Left))
                        menu.Items.Add(new ToolStripMenuItem(button.Text, null, (o, a) => button.PerformClick()) { Enabled = button.Enabled });
                    menu.Show(_overflow, new Point(0, _overflow.Height));
                };
                Controls.Add(_overflow);
            }
            _overflow.Visible = cut.Count > 0;
            if (cut.Count > 0)
                _overflow.SetBounds(ClientSize.Width - _overflow.Width, cut[0].Top, _overflow.Width, cut[0].Height);
            if (Controls.GetChildIndex(_overflow) != 0)
                _overflow.BringToFront();
        }

        /// <summary>
        /// Every style other than NoBorder becomes a single line and reads back as Default. A value
        /// such as Simple or Style3D therefore does not survive a set and a get, as it does in
        /// DevExpress.
        /// </summary>
        public new BorderStyles BorderStyle
        {
            get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
            set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class GroupControl : GroupBox, ISupportInitialize
    {
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// Setting this to false erases Text, and setting it to true does nothing, so the caption
        /// comes back only when Text is set again. DevExpress instead hides the caption and keeps
        /// Text. Reading the property only tells whether Text is empty.
        /// </summary>
        public bool ShowCaption
        {
            get => !string.IsNullOrEmpty(Text);
            set
            {
                if (!value)
                    Text = "";
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class SeparatorControl : Control, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private Orientation _lineOrientation = Orientation.Horizontal;

        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
            Size = new Size(100, 20);
        }

        public Orientation LineOrientation
        {
            get => _lineOrientation;
            set
            {
                _lineOrientation = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (LineOrientation == Orientation.Horizontal)
                e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
            else
                e.Graphics.DrawLine(SystemPens.ControlDark, Width / 2, 0, Width / 2, Height);
        }
    }

    /// <summary>
    /// The base of all editors: a container that hosts one WinForms control, keeps EditValue and
    /// raises EditValueChanging/EditValueChanged. Binding "EditValue" works through EditValueChanged.
    /// </summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        private object _editValue;
        private bool _fromEditor;
        private readonly RepositoryItem _properties;

        public BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.OwnerEdit = this;
            Size = new Size(100, 20);
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        /// <summary>
        /// Data bindings attach to their list only once the editor is created, as in the .NET
        /// Framework; Mono would attach them at once, before the designer code has given the
        /// binding source its DataSource.
        /// </summary>
        public override BindingContext BindingContext
        {
            get => IsHandleCreated ? base.BindingContext : null;
            set => base.BindingContext = value;
        }

        /// <summary>
        /// An empty editor writes null back, as the .NET Framework's bindings do for a reference or
        /// nullable member; Mono's would write DBNull, which fails validation and keeps the form open.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (Binding binding in DataBindings)
                binding.DataSourceNullValue = null;
            OnBindingContextChanged(EventArgs.Empty);
        }

        [Browsable(false)]
        public RepositoryItem Properties => _properties;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => _editValue;
            set => SetValue(value, false);
        }

        public object OldEditValue { get; private set; }

        public bool ReadOnly
        {
            get => Properties.ReadOnly;
            set => Properties.ReadOnly = value;
        }

        public IStyleController StyleController { get; set; }

        public bool IsModified { get; set; }

        public bool AutoSizeInLayoutControl { get; set; }

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        /// <summary>Sets the value; fromEditor tells that the hosted control already shows it.</summary>
        protected void SetValue(object value, bool fromEditor)
        {
            // Because DBNull is turned into null, EditValue never holds DBNull here. In DevExpress
            // an empty bound value can be DBNull, so code that compares EditValue with
            // DBNull.Value never matches in this code.
            if (value is DBNull)
                value = null;
            if (Equals(_editValue, value))
                return;
            var args = new ChangingEventArgs(_editValue, value);
            EditValueChanging?.Invoke(this, args);
            Properties.RaiseEditValueChanging(this, args);
            if (args.Cancel)
            {
                if (fromEditor)
                    UpdateDisplay();
                return;
            }
            OldEditValue = _editValue;
            _editValue = args.NewValue;
            if (fromEditor)
                IsModified = true;
            _fromEditor = fromEditor;
            try
            {
                if (!fromEditor)
                    UpdateDisplay();
                OnEditValueChanged();
            }
            finally
            {
                _fromEditor = false;
            }
        }

        protected bool IsSettingFromEditor => _fromEditor;

        protected virtual void OnEditValueChanged()
        {
            // With the old and new value, which the views' handlers read from it (the purchase editor's dates).
            EditValueChanged?.Invoke(this, new ChangingEventArgs(OldEditValue, _editValue));
            Properties.RaiseEditValueChanged(this);
        }

        /// <summary>Shows EditValue in the hosted control.</summary>
        protected virtual void UpdateDisplay()
        {
        }

        internal virtual void OnPropertiesChanged()
        {
            UpdateDisplay();
        }

        public virtual void Reset()
        {
            EditValue = null;
        }

        /// <summary>Hooks the hosted control's focus and key events to this editor.</summary>
        protected void Host(Control inner)
        {
            inner.Dock = DockStyle.Fill;
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) =>
            {
                OnClick(e);
                Properties.RaiseClick(this, e);
            };
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(inner);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            Properties.RaiseLeave(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            var inner = Controls.Cast<Control>().FirstOrDefault(c => c.Visible && c.CanFocus);
            inner?.Focus();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>A one-line text editor (TextBox). With a numeric mask EditValue is a decimal.</summary>
    public class TextEdit : BaseEdit
    {
        private Control _editor;

        public TextEdit()
        {
            _editor = CreateEditorControl();
            Host(_editor);
            _editor.TextChanged += (s, e) => OnEditorTextChanged();
            UpdateDisplay();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected Control Editor => _editor;

        protected virtual Control CreateEditorControl()
        {
            return new TextBox();
        }

        public override string Text
        {
            get => _editor == null ? base.Text : _editor.Text;
            set
            {
                if (_editor == null)
                    base.Text = value;
                else
                    _editor.Text = value;
            }
        }

        public void SelectAll()
        {
            (_editor as TextBoxBase)?.SelectAll();
        }

        public void Select(int start, int length)
        {
            (_editor as TextBoxBase)?.Select(start, length);
        }

        public int SelectionStart
        {
            get => (_editor as TextBoxBase)?.SelectionStart ?? 0;
            set
            {
                if (_editor is TextBoxBase box)
                    box.SelectionStart = value;
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            _editor.BackColor = BackColor;
        }

        protected virtual void OnEditorTextChanged()
        {
            if (_updatingText)
                return;
            SetValue(ParseText(_editor.Text), true);
            OnTextChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Only the Numeric mask type affects the value, and only after the text has changed. The
        /// mask is not enforced while keys are pressed, and other mask types leave the raw text as
        /// EditValue, whereas DevExpress's TextEdit restricts input to its mask.
        /// </summary>
        protected virtual object ParseText(string text)
        {
            if (Properties.Mask.MaskType == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(text))
                    return null;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var number))
                    return number;
            }
            return text;
        }

        private bool _updatingText;

        protected void SetEditorText(string text)
        {
            _updatingText = true;
            try
            {
                _editor.Text = text ?? "";
            }
            finally
            {
                _updatingText = false;
            }
        }

        protected override void UpdateDisplay()
        {
            if (_editor is TextBox box)
            {
                box.ReadOnly = Properties.ReadOnly;
                if (Properties.PasswordChar != '\0')
                    box.PasswordChar = Properties.PasswordChar;
            }
            if (!IsSettingFromEditor)
            {
                var value = EditValue;
                var text = value is string s ? s : Properties.DisplayFormat.GetDisplayText(value);
                if (_editor.Text != text)
                    SetEditorText(text);
            }
        }
    }

    /// <summary>A text editor with buttons on its right that raise ButtonClick/ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel _buttonPanel;

        public ButtonEdit()
        {
            _buttonPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Right,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                Margin = Padding.Empty,
                Padding = Padding.Empty
            };
            Controls.Add(_buttonPanel);
            Properties.Buttons.Changed += (s, e) => BuildButtons();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick
        {
            add => Properties.ButtonClick += value;
            remove => Properties.ButtonClick -= value;
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add => Properties.ButtonPressed += value;
            remove => Properties.ButtonPressed -= value;
        }

        /// <summary>Editors with their own drop-down arrow do not show the combo button again.</summary>
        protected virtual bool HasOwnDropDown => false;

        /// <summary>The button shown when the settings name none.</summary>
        protected virtual ButtonPredefines DefaultButtonKind => ButtonPredefines.Ellipsis;

        public void PerformClick(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }

        private void BuildButtons()
        {
            if (_buttonPanel == null)
                return;
            _buttonPanel.Controls.Clear();
            // The default button exists only on screen. Properties.Buttons stays empty, whereas a
            // new DevExpress ButtonEdit holds one Ellipsis button in that collection.
            var buttons = Properties.Buttons.Count == 0
                ? new List<EditorButton> { new EditorButton(DefaultButtonKind) }
                : Properties.Buttons.ToList();
            foreach (var editorButton in buttons)
            {
                if (!editorButton.Visible)
                    continue;
                if (HasOwnDropDown && (editorButton.Kind == ButtonPredefines.Combo ||
                                       editorButton.Kind == ButtonPredefines.DropDown))
                    continue;
                var button = new Button
                {
                    Text = editorButton.DisplayText,
                    Image = editorButton.ImageOptions?.Image,
                    Enabled = editorButton.Enabled,
                    Width = editorButton.Width > 0 ? editorButton.Width : 22,
                    Height = 20,
                    Margin = Padding.Empty,
                    Tag = editorButton
                };
                button.Click += (s, e) => Properties.RaiseButtonClick(this, (EditorButton)((Control)s).Tag);
                _buttonPanel.Controls.Add(button);
            }
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            if (Editor is TextBox box)
            {
                box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
                box.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle == TextEditStyles.DisableTextEditor;
            }
        }
    }

    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPopupBase();
        }

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        protected override bool HasOwnDropDown => true;

        public event CloseUpEventHandler CloseUp
        {
            add => Properties.CloseUp += value;
            remove => Properties.CloseUp -= value;
        }

        /// <summary>
        /// Only a ComboBox editor is dropped down. For DateEdit, CalcEdit and the other pickers
        /// this does nothing, whereas DevExpress opens the editor's own popup, such as its calendar
        /// or calculator.
        /// </summary>
        public virtual void ShowPopup()
        {
            if (Editor is ComboBox combo)
                combo.DroppedDown = true;
        }

        public virtual void ClosePopup()
        {
            if (Editor is ComboBox combo)
                combo.DroppedDown = false;
        }
    }

    /// <summary>A drop-down list of DataSource rows; EditValue is the ValueMember of the chosen row.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        private List<object> _rows = new List<object>();
        private bool _filling;

        public LookUpEditBase()
        {
            Combo.DropDown += (s, e) => FillItems();
            Combo.SelectionChangeCommitted += (s, e) => OnRowChosen();
        }

        protected override Control CreateEditorControl()
        {
            return new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEditBase();
        }

        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        private ComboBox Combo => (ComboBox)Editor;

        public int ItemIndex
        {
            get => _rows.IndexOf(GetSelectedDataRow());
            set
            {
                FillItems();
                EditValue = value >= 0 && value < _rows.Count ? Properties.GetValue(_rows[value]) : null;
            }
        }

        public object GetSelectedDataRow()
        {
            return Properties.GetRowByValue(EditValue);
        }

        public string GetDisplayText(object value)
        {
            return Properties.GetDisplayText(value);
        }

        public override string Text
        {
            get => Properties.GetDisplayText(EditValue) ?? string.Empty;
            set => base.Text = value;
        }

        protected override void OnEditorTextChanged()
        {
        }

        private void OnRowChosen()
        {
            if (_filling)
                return;
            var index = Combo.SelectedIndex;
            SetValue(index >= 0 && index < _rows.Count ? Properties.GetValue(_rows[index]) : null, true);
        }

        private void FillItems()
        {
            _filling = true;
            try
            {
                _rows = Properties.GetRows().ToList();
                Combo.BeginUpdate();
                Combo.Items.Clear();
                // Each row becomes a single line of text from GetRowText. None of the columns,
                // grid, tree or search box that DevExpress's LookUpEdit, GridLookUpEdit,
                // TreeListLookUpEdit and SearchLookUpEdit show are built.
                foreach (var row in _rows)
                    Combo.Items.Add(Properties.GetRowText(row) ?? "");
                Combo.EndUpdate();
                Combo.SelectedIndex = _rows.FindIndex(r => Equals(Properties.GetValue(r), EditValue));
            }
            finally
            {
                _filling = false;
            }
        }

        protected override void UpdateDisplay()
        {
            Combo.Enabled = !Properties.ReadOnly;
            if (!IsSettingFromEditor)
                FillItems();
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
    }

    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }

        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
    }

    public class SearchLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSearchLookUpEdit();
        }

        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTreeListLookUpEdit();
        }

        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)base.Properties;
    }

    /// <summary>A combo box of Properties.Items; EditValue is the chosen item or the typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            Combo.DropDown += (s, e) => FillItems();
            Combo.SelectionChangeCommitted += (s, e) =>
                SetValue(Combo.SelectedIndex >= 0 ? Properties.Items[Combo.SelectedIndex] : null, true);
        }

        protected override Control CreateEditorControl()
        {
            return new ComboBox();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemComboBox();
        }

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        private ComboBox Combo => (ComboBox)Editor;

        public int SelectedIndex
        {
            get => Properties.Items.IndexOf(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        public object SelectedItem
        {
            get => SelectedIndex >= 0 ? EditValue : null;
            set => EditValue = value;
        }

        private void FillItems()
        {
            Combo.Items.Clear();
            foreach (var item in Properties.Items)
                Combo.Items.Add(item ?? "");
        }

        protected override void UpdateDisplay()
        {
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard
                ? ComboBoxStyle.DropDown
                : ComboBoxStyle.DropDownList;
            Combo.Enabled = !Properties.ReadOnly;
            if (IsSettingFromEditor)
                return;
            FillItems();
            var index = Properties.Items.IndexOf(EditValue);
            if (index >= 0)
                Combo.SelectedIndex = index;
            else if (Combo.DropDownStyle == ComboBoxStyle.DropDown)
                SetEditorText(Convert.ToString(EditValue));
            else
                Combo.SelectedIndex = -1;
        }
    }

    /// <summary>
    /// A drop-down of check boxes. After SetFlags the EditValue is the combined enum value;
    /// otherwise it is the checked values joined by the separator.
    /// </summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private readonly CheckedListBox _list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        private readonly ToolStripDropDown _popup = new ToolStripDropDown { Padding = Padding.Empty };
        private List<CheckedListBoxItem> _items = new List<CheckedListBoxItem>();

        public CheckedComboBoxEdit()
        {
            _popup.Items.Add(new ToolStripControlHost(_list) { Padding = Padding.Empty, Margin = Padding.Empty });
            _popup.Closed += (s, e) => OnPopupClosed();
            Editor.Click += (s, e) => ShowPopup();
        }

        protected override bool HasOwnDropDown => false;

        protected override ButtonPredefines DefaultButtonKind => ButtonPredefines.Combo;

        protected override RepositoryItem CreateRepositoryItem()
        {
            var properties = new RepositoryItemCheckedComboBoxEdit();
            properties.ButtonClick += (s, e) => ShowPopup();
            return properties;
        }

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        public void SetEditValue(object value)
        {
            EditValue = value;
        }

        public void CheckAll()
        {
            foreach (var item in Properties.GetAllItems())
                item.CheckState = CheckState.Checked;
            EditValue = BuildValue(Properties.GetAllItems().Where(i => i.CheckState == CheckState.Checked));
        }

        public override void ShowPopup()
        {
            _items = Properties.GetAllItems().ToList();
            _list.Items.Clear();
            foreach (var item in _items)
                _list.Items.Add(item.ToString(), IsChecked(item.Value));
            _list.Width = Math.Max(Width, 150);
            _list.Height = Math.Min(300, Math.Max(1, _items.Count) * _list.ItemHeight + 8);
            _popup.Show(this, new Point(0, Height));
        }

        private void OnPopupClosed()
        {
            var checkedItems = _items.Where((item, i) => i < _list.Items.Count && _list.GetItemChecked(i)).ToList();
            var value = BuildValue(checkedItems);
            var args = new CloseUpEventArgs(value);
            Properties.RaiseCloseUp(this, args);
            if (args.AcceptValue)
                SetValue(args.Value, false);
        }

        private object BuildValue(IEnumerable<CheckedListBoxItem> checkedItems)
        {
            if (Properties.FlagsType != null)
            {
                long flags = 0;
                foreach (var item in checkedItems)
                    flags |= Convert.ToInt64(item.Value);
                return Enum.ToObject(Properties.FlagsType, flags);
            }
            return string.Join(Properties.SeparatorChar + " ", checkedItems.Select(i => Convert.ToString(i.Value)));
        }

        private bool IsChecked(object itemValue)
        {
            var value = EditValue;
            if (value == null)
                return false;
            if (Properties.FlagsType != null || value is Enum)
            {
                var flag = Convert.ToInt64(itemValue);
                return flag != 0 && (Convert.ToInt64(value) & flag) == flag;
            }
            return Convert.ToString(value).Split(Properties.SeparatorChar).Select(s => s.Trim())
                .Contains(Convert.ToString(itemValue));
        }

        protected override object ParseText(string text)
        {
            return EditValue;
        }

        protected override void UpdateDisplay()
        {
            if (Editor is TextBox box)
                box.ReadOnly = true;
            var items = Properties.GetAllItems().Where(i => IsChecked(i.Value)).Select(i => i.ToString());
            SetEditorText(string.Join(Properties.SeparatorChar + " ", items));
        }
    }

    /// <summary>A date picker; an unchecked box means no date (EditValue null).</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => OnPickerChanged();
        }

        protected override Control CreateEditorControl()
        {
            return new DateTimePicker { ShowCheckBox = true, Format = DateTimePickerFormat.Short, Checked = false };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemDateEdit();
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        private DateTimePicker Picker => (DateTimePicker)Editor;

        public DateTime DateTime
        {
            get => EditValue is DateTime date ? date : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void OnEditorTextChanged()
        {
        }

        private void OnPickerChanged()
        {
            // The picker shown from EditValue (UpdateDisplay) changes no value.
            if (!_showing)
                SetValue(Picker.Checked ? (object)Picker.Value : null, true);
        }

        private bool _showing;

        protected override void UpdateDisplay()
        {
            Picker.Enabled = !Properties.ReadOnly;
            var format = !string.IsNullOrEmpty(Properties.DisplayFormat.FormatString)
                ? Properties.DisplayFormat.FormatString
                : Properties.Mask.EditMask;
            if (!string.IsNullOrEmpty(format) && format.Length > 1)
            {
                Picker.Format = DateTimePickerFormat.Custom;
                Picker.CustomFormat = format;
            }
            if (IsSettingFromEditor)
                return;
            _showing = true;
            if (EditValue is DateTime date)
            {
                if (date >= DateTimePicker.MinimumDateTime && date <= DateTimePicker.MaximumDateTime)
                    Picker.Value = date;
                Picker.Checked = true;
            }
            else
            {
                Picker.Checked = false;
            }
            _showing = false;
        }
    }

    public class BaseSpinEdit : ButtonEdit
    {
        protected override bool HasOwnDropDown => true;
    }

    /// <summary>A time picker with up/down buttons; EditValue is a DateTime.</summary>
    public class TimeEdit : BaseSpinEdit
    {
        public TimeEdit()
        {
            Picker.ValueChanged += (s, e) => SetValue(Picker.Value, true);
        }

        protected override Control CreateEditorControl()
        {
            return new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        private DateTimePicker Picker => (DateTimePicker)Editor;

        public DateTime Time
        {
            get => EditValue is DateTime date ? date : DateTime.MinValue;
            set => EditValue = value;
        }

        protected override void OnEditorTextChanged()
        {
        }

        protected override void UpdateDisplay()
        {
            Picker.Enabled = !Properties.ReadOnly;
            if (!IsSettingFromEditor && EditValue is DateTime date && date >= DateTimePicker.MinimumDateTime)
                Picker.Value = date;
        }
    }

    /// <summary>A numeric up/down editor; EditValue and Value are decimals.</summary>
    public class SpinEdit : BaseSpinEdit
    {
        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => SetValue(Spin.Value, true);
        }

        protected override Control CreateEditorControl()
        {
            return new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2 };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        private NumericUpDown Spin => (NumericUpDown)Editor;

        public decimal Value
        {
            get => EditValue == null ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }

        protected override void OnEditorTextChanged()
        {
        }

        protected override void UpdateDisplay()
        {
            Spin.ReadOnly = Properties.ReadOnly;
            if (Properties.MinValue != 0 || Properties.MaxValue != 0)
            {
                Spin.Minimum = Properties.MinValue;
                Spin.Maximum = Properties.MaxValue;
            }
            Spin.Increment = Properties.Increment;
            Spin.DecimalPlaces = Properties.IsFloatValue ? 2 : 0;
            if (!IsSettingFromEditor)
                Spin.Value = Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, Value));
        }
    }

    /// <summary>A text editor for numbers; EditValue is a decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        /// <summary>
        /// There is no calculator popup, and returning true here also hides any Combo or DropDown
        /// button, so the value changes only by typing. DevExpress's CalcEdit offers a calculator.
        /// </summary>
        protected override bool HasOwnDropDown => true;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCalcEdit();
        }

        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;

        public decimal Value
        {
            get => EditValue == null ? 0m : Convert.ToDecimal(EditValue);
            set => EditValue = value;
        }

        protected override object ParseText(string text)
        {
            if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var number))
                return number;
            return string.IsNullOrWhiteSpace(text) ? null : (object)text;
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateEditorControl()
        {
            return new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;

        public string[] Lines
        {
            get => ((TextBox)Editor).Lines;
            set => ((TextBox)Editor).Lines = value ?? new string[0];
        }

        protected override void UpdateDisplay()
        {
            base.UpdateDisplay();
            ((TextBox)Editor).ScrollBars = Properties.ScrollBars;
        }
    }

    /// <summary>A check box; EditValue is a bool (null shows the indeterminate state).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { AutoSize = false };

        public CheckEdit()
        {
            Host(_box);
            _box.CheckStateChanged += (s, e) =>
            {
                if (_updating)
                    return;
                SetValue(_box.CheckState == CheckState.Indeterminate ? null : (object)(_box.CheckState == CheckState.Checked), true);
            };
            // A new check editor is unchecked (EditValue false), as DevExpress's starts.
            EditValue = false;
        }

        private bool _updating;

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public bool Checked
        {
            get => EditValue is bool value && value;
            set => EditValue = value;
        }

        public CheckState CheckState
        {
            get => EditValue == null ? CheckState.Indeterminate : Checked ? CheckState.Checked : CheckState.Unchecked;
            set => EditValue = value == CheckState.Indeterminate ? null : (object)(value == CheckState.Checked);
        }

        public override string Text
        {
            get => Properties.Caption ?? string.Empty;
            set
            {
                Properties.Caption = value;
                if (_box != null)
                    _box.Text = value;
            }
        }

        public event EventHandler CheckedChanged;

        public event EventHandler CheckStateChanged;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        public override object EditValue
        {
            get => base.EditValue;
            // A null or DBNull value (a bound bool? that is empty) is the indeterminate state.
            set => base.EditValue = value is bool || value == null ? value : value is DBNull ? null : (object)Convert.ToBoolean(value);
        }

        protected override void UpdateDisplay()
        {
            if (_box == null)
                return;
            _updating = true;
            try
            {
                _box.Text = Properties.Caption;
                _box.ThreeState = Properties.AllowGrayed;
                _box.AutoCheck = !Properties.ReadOnly;
                _box.CheckState = CheckState;
            }
            finally
            {
                _updating = false;
            }
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemToggleSwitch();
        }

        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;

        public bool IsOn
        {
            get => Checked;
            set => Checked = value;
        }

        protected override void UpdateDisplay()
        {
            if (Properties == null)
                return;
            Properties.Caption = IsOn ? Properties.OnText : Properties.OffText;
            base.UpdateDisplay();
        }
    }

    /// <summary>Shows an Image (or image bytes) held in EditValue.</summary>
    public class PictureEdit : BaseEdit
    {
        /// <summary>
        /// No context menu for loading, copying or saving the picture is offered, unlike
        /// DevExpress's PictureEdit, so the image changes only through EditValue or Image.
        /// </summary>
        private readonly PictureBox _picture = new PictureBox();

        public PictureEdit()
        {
            Host(_picture);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public Image Image
        {
            get => _picture.Image;
            set => EditValue = value;
        }

        protected override void UpdateDisplay()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    _picture.SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                case PictureSizeMode.Stretch:
                    _picture.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
                default:
                    _picture.SizeMode = PictureBoxSizeMode.Normal;
                    break;
            }
            if (EditValue is Image image)
                _picture.Image = image;
            else if (EditValue is byte[] bytes && bytes.Length > 0)
                _picture.Image = Image.FromStream(new MemoryStream(bytes));
            else
                _picture.Image = null;
        }
    }

    /// <summary>A progress bar; EditValue is the position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _bar = new ProgressBar();

        public ProgressBarControl()
        {
            Host(_bar);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        /// <summary>
        /// Stored only. No progress is shown in the taskbar, as DevExpress shows it when this is
        /// true.
        /// </summary>
        public bool ShowProgressInTaskBar { get; set; }

        public int Position
        {
            get => EditValue == null ? 0 : Convert.ToInt32(EditValue);
            set => EditValue = value;
        }

        public void Increment(int value)
        {
            Position += value;
        }

        public void PerformStep()
        {
            Position += Properties.Step;
        }

        protected override void UpdateDisplay()
        {
            _bar.Minimum = Properties.Minimum;
            _bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            _bar.Value = Math.Min(_bar.Maximum, Math.Max(_bar.Minimum, Position));
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        public MarqueeProgressBarControl()
        {
            Host(new ProgressBar { Style = ProgressBarStyle.Marquee });
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMarqueeProgressBar();
        }

        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
    }

    /// <summary>A list of check boxes over CheckedListBoxItem values.</summary>
    public class CheckedListBoxControl : Control
    {
        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };

        public CheckedListBoxControl()
        {
            Controls.Add(_list);
            _list.ItemCheck += (s, e) =>
            {
                if (e.Index >= 0 && e.Index < Items.Count)
                    Items[e.Index].CheckState = e.NewValue;
            };
            Items.Changed += (s, e) => Rebuild();
        }

        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();

        public IEnumerable<CheckedListBoxItem> CheckedItems => Items.Where(i => i.CheckState == CheckState.Checked).ToList();

        public void UnCheckAll()
        {
            foreach (var item in Items)
                item.CheckState = CheckState.Unchecked;
        }

        private void Rebuild()
        {
            _list.Items.Clear();
            foreach (var item in Items)
                _list.Items.Add(item, item.CheckState);
        }
    }

    public abstract class FormatConditionRuleBase
    {
    }

    public abstract class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; }
    }

    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
    }

    public static class WindowsFormsSettings
    {
        /// <summary>
        /// Stored only. Controls keep their usual size, whereas DevExpress enlarges them in touch
        /// mode.
        /// </summary>
        public static LookAndFeel.TouchUIMode TouchUIMode { get; set; }
    }
}
