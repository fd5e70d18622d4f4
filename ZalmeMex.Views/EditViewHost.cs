using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Common.Views;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views
{
    /// <summary>
    /// Dialog that hosts one edit view. The view is initialised when the dialog is shown. OK saves
    /// the view (unless InvokeSaveOnOk is off), then runs the checked action buttons in the order
    /// of Order with the data source, and closes with DialogResult.OK. Cancel or closing the
    /// window closes with DialogResult.Cancel.
    /// </summary>
    public class EditViewHost<T> : XtraForm where T : class
    {
        private const int ButtonPanelHeight = 48;

        private readonly PanelControl _panelEditView;
        private readonly PanelControl _panelButtons;
        private readonly FlowLayoutPanel _flowLayoutPanelActions;
        private readonly SimpleButton _simpleButtonSave;
        private readonly SimpleButton _simpleButtonCancel;
        private readonly Dictionary<EditViewHostActionButton<T>, CheckEdit> _actionCheckEdits = new Dictionary<EditViewHostActionButton<T>, CheckEdit>();
        private bool _waiting;
        private bool _closeConfirmed;

        public EditViewHost(BaseEditView<T> editView)
        {
            EditView = editView;
            EditView.Host = this;

            _panelEditView = new PanelControl { Dock = DockStyle.Fill };
            _panelButtons = new PanelControl { Dock = DockStyle.Bottom, Height = ButtonPanelHeight };
            _flowLayoutPanelActions = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            _simpleButtonSave = new SimpleButton { Text = Resources.Captions.Save, Width = 100, Dock = DockStyle.Right };
            _simpleButtonCancel = new SimpleButton { Text = Resources.Captions.Cancel, Width = 100, Dock = DockStyle.Right };

            _simpleButtonSave.Click += OnSaveClick;
            _simpleButtonCancel.Click += OnCancelClick;
            EditView.DisableSaving += (sender, e) => SetWaiting(true);
            EditView.EnableSaving += (sender, e) => SetWaiting(false);

            _panelButtons.Controls.Add(_flowLayoutPanelActions);
            _panelButtons.Controls.Add(_simpleButtonSave);
            _panelButtons.Controls.Add(_simpleButtonCancel);

            // Sized before the view is docked, while it still has its designed size.
            ClientSize = new Size(EditView.Width, EditView.Height + ButtonPanelHeight);
            EditView.Dock = DockStyle.Fill;
            _panelEditView.Controls.Add(EditView);

            Controls.Add(_panelEditView);
            Controls.Add(_panelButtons);

            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = null;
            CancelButton = _simpleButtonCancel;
            Icon = Resources.Icons.WmsIcon;
        }

        public BaseEditView<T> EditView { get; }

        /// <summary>
        /// Follow-up steps shown as check boxes beside the OK button.
        /// </summary>
        public List<EditViewHostActionButton<T>> Buttons { get; } = new List<EditViewHostActionButton<T>>();

        /// <summary>
        /// When off, OK does not save the view; the checked actions still run.
        /// </summary>
        public bool InvokeSaveOnOk { get; set; } = true;

        /// <summary>
        /// Text of the OK button instead of the default "Save".
        /// </summary>
        public string CustomSaveText
        {
            get => _simpleButtonSave.Text;
            set => _simpleButtonSave.Text = value;
        }

        public T DataSource
        {
            get => EditView.DataSource;
            set => EditView.DataSource = value;
        }

        public bool EditingMode
        {
            get => EditView.EditingMode;
            set => EditView.EditingMode = value;
        }

        public bool InMemoryMode
        {
            get => EditView.InMemoryMode;
            set => EditView.InMemoryMode = value;
        }

        /// <summary>
        /// Shows the dialog modally; the view is initialised once the dialog is shown.
        /// </summary>
        public Task<DialogResult> ShowDialogAsync()
        {
            return Task.FromResult(ShowDialog());
        }

        /// <summary>
        /// Takes Checked, Enabled, Visible and Order from the given settings for the buttons of
        /// the same action; buttons without a setting stay as they are.
        /// </summary>
        public Task ApplyButtonList(ICollection<EditViewHostButton> buttons)
        {
            if (buttons == null)
            {
                return Task.CompletedTask;
            }

            foreach (var setting in buttons)
            {
                foreach (var button in Buttons.Where(x => x.EditViewHostAction == setting.EditViewHostAction))
                {
                    button.Checked = setting.Checked;
                    button.Enabled = setting.Enabled;
                    button.Visible = setting.Visible;
                    button.Order = setting.Order;
                }
            }

            BuildActionCheckEdits();
            return Task.CompletedTask;
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);
            BuildActionCheckEdits();

            try
            {
                await EditView.OnInitializeAsync();
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // While the view loads or saves, the dialog stays open.
            if (_waiting)
            {
                MessageBoxHelper.Warning(ZalmeMex.Resources.Messages.BackgroundOperationInProgressWindowCanNotBeClosed);
                e.Cancel = true;
                return;
            }

            if (DialogResult != DialogResult.OK && EditView.CloseCheck && !_closeConfirmed &&
                MessageBoxHelper.Question(Resources.Messages.DoYouWantToCloseTheWindowWithoutSavingTheChanges) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }

            base.OnFormClosing(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                EditView.OnCancel();
            }

            EditView.OnFormClosed();
            base.OnFormClosed(e);
        }

        private void BuildActionCheckEdits()
        {
            _flowLayoutPanelActions.Controls.Clear();
            _actionCheckEdits.Clear();

            foreach (var button in Buttons.OrderBy(x => x.Order))
            {
                var checkEdit = new CheckEdit
                {
                    Text = ActionCaption(button),
                    Checked = button.Checked,
                    Enabled = button.Enabled,
                    Visible = button.Visible,
                    AutoSize = true
                };
                checkEdit.CheckedChanged += (sender, e) => button.Checked = checkEdit.Checked;
                _actionCheckEdits.Add(button, checkEdit);
                _flowLayoutPanelActions.Controls.Add(checkEdit);
            }
        }

        /// <summary>
        /// The caption is the text of the action's name among the captions, or the name itself.
        /// </summary>
        private static string ActionCaption(EditViewHostButton button)
        {
            var name = button.EditViewHostAction.ToString();
            return ZalmeMex.Resources.Captions.ResourceManager.GetString(name) ?? name;
        }

        private void SetWaiting(bool waiting)
        {
            _waiting = waiting;
            _simpleButtonSave.Enabled = !waiting;
        }

        private async void OnSaveClick(object sender, EventArgs e)
        {
            if (InvokeSaveOnOk && !await EditView.OnSaveAsync())
            {
                return;
            }

            try
            {
                // Buttons hidden or disabled by the settings do not run, even if checked.
                foreach (var button in Buttons.Where(x => x.Checked && x.Enabled && x.Visible).OrderBy(x => x.Order))
                {
                    await button.Action(DataSource, this);
                }
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        private void OnCancelClick(object sender, EventArgs e)
        {
            if (EditView.CloseCheck && MessageBoxHelper.Question(Resources.Messages.DoYouWantToCloseTheWindowWithoutSavingTheChanges) != DialogResult.Yes)
            {
                return;
            }

            _closeConfirmed = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
