/*
 * Base form for dialogs. It centers the dialog on its parent, sets the application icon and wires
 * a flyout helper that shows toast messages. It also gives subclasses helpers for grids (one-based
 * row numbers and XML layout files), per-type storage of custom objects, shared supplier and
 * recipient lookup dialogs from ViewHolder, replacing bound lists, and loading master-detail child
 * rows asynchronously. Context ties layouts and cached lookup dialogs together, so subclasses
 * should set it before they load layouts or request lookups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Resources;

namespace ZalmeMex.Views.BaseViews
{
    public class BaseDialogView : XtraForm
    {
        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private IContainer components;

        public BaseDialogView()
        {
            InitializeComponent();
            // Set after InitializeComponent so these values override the designer's, including the
            // icon read from resources there.
            StartPosition = FormStartPosition.CenterParent;
            Icon = Icons.WmsIcon;
            // Binds the helper to this form so PushToastMessage can show its messages on it.
            _flyoutHelper.Initialize(this);
        }

        /// <summary>
        /// Prefix of layout file names and key into ViewHolder's dialog caches: two dialogs of one
        /// type with different Context values keep separate layouts and separate lookup windows.
        /// </summary>
        public string Context { get; set; }

        private readonly FlyoutHelper _flyoutHelper = new FlyoutHelper();

        protected void PushToastMessage(string message)
        {
            _flyoutHelper.PushMessage(message);
        }

        /// <summary>
        /// Each call adds two more handlers to the view, so call it once per grid view.
        /// </summary>
        protected void SetGridRowNumber(GridView gridView)
        {
            gridView.CustomDrawRowIndicator += (sender, e) =>
            {
                // Negative handles are non-data rows such as group rows, which keep their default
                // indicator.
                if (e.Info.IsRowIndicator && e.RowHandle >= 0)
                {
                    e.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                    // One-based numbering: handle 0 shows "1", handle 41 shows "42".
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                    // Hides the indicator's default image so only the number is drawn.
                    e.Info.ImageIndex = -1;
                }
            };
            gridView.RowCountChanged += (sender, eventArgs) =>
            {
                GridView view = sender as GridView;
                // Measuring text needs the control's window handle, so before the handle exists
                // the width stays as it is.
                if (!view.GridControl.IsHandleCreated)
                {
                    return;
                }

                using (Graphics graphics = Graphics.FromHwnd(view.GridControl.Handle))
                {
                    SizeF size = graphics.MeasureString(view.RowCount.ToString(), view.PaintAppearance.Row.GetFont());
                    // Rounds the measured text width up, then adds room for the indicator image
                    // and 10 px padding; a row count measuring 27.3 px gives 28 plus the image
                    // width plus 10.
                    view.IndicatorWidth = Convert.ToInt32(size.Width + 0.999f) + GridPainter.Indicator.ImageSize.Width +
                                          10;
                }
            };
        }


        /// <summary>
        /// Writes to &lt;layout folder&gt;/&lt;full type name&gt;/&lt;Context&gt;&lt;view
        /// Name&gt;.xml, creating both folders first so the save has a directory to write to.
        /// </summary>
        protected void SaveGridLayout(GridView gridViewItem)
        {
            if (!Directory.Exists(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath()))
            {
                Directory.CreateDirectory(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath());
            }

            if (!Directory.Exists(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(),
                GetType().ToString())))
            {
                Directory.CreateDirectory(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(),
                    GetType().ToString()));
            }

            gridViewItem.SaveLayoutToXml(
                Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(), GetType().ToString(),
                    Context + gridViewItem.Name + ".xml"));
        }

        /// <summary>
        /// Restores only when that file exists, so a first opening keeps the designer layout;
        /// Context and the view Name must match the values used when saving.
        /// </summary>
        protected void LoadGridLayout(GridView gridViewItem)
        {
            if (File.Exists(Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(),
                GetType().ToString(), Context + gridViewItem.Name + ".xml")))
            {
                gridViewItem.RestoreLayoutFromXml(
                    Path.Combine(FolderHelper.FromApplicationInfo.GetEditViewLayoutFolderPath(), GetType().ToString(),
                        Context + gridViewItem.Name + ".xml"));
            }
        }

        /// <summary>
        /// The key is the full type name, "_" and name; exceptions from the helper are ignored.
        /// </summary>
        protected void SaveCustomObject<T>(T item, string name)
        {
            try
            {
                CustomObjectHelper.SaveObject<T>(item, GetType()?.ToString() + "_" + name);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any exception from the helper yields default(T), null for reference types.
        /// </summary>
        protected T GetCustomObject<T>(string name)
        {
            try
            {
                return CustomObjectHelper.GetObject<T>(GetType()?.ToString() + "_" + name);
            }
            catch (Exception)
            {
            }

            return default;
        }

        /// <summary>
        /// Prepares the shared recipient window for this Context ahead of a later GetRecipient.
        /// </summary>
        protected async Task InitRecipientList()
        {
            await ViewHolder.InitializeRecipients(Context);
        }

        protected async Task InitSupplierList()
        {
            await ViewHolder.InitializeSuppliers(Context);
        }

        /// <summary>
        /// Opens the shared window modally; the task yields null unless the user confirms with OK.
        /// </summary>
        protected Task<RecipientDto> GetRecipient()
        {
            return ViewHolder.GetRecipient(Context);
        }

        protected Task<SupplierDto> GetSupplier()
        {
            return ViewHolder.GetSupplier(Context);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Limits the height to the working area of the screen that holds the form; the width
            // is left unchanged.
            if (Height > Screen.FromControl(this).WorkingArea.Height)
            {
                Height = Screen.FromControl(this).WorkingArea.Height;
            }
        }

        /// <summary>
        /// Binds a new copy of the list instead of changing the current one; Remove drops the first
        /// element equal to dto, and an absent dto still rebinds.
        /// </summary>
        protected void RemoveFromDataSource<TT>(BindingSource bindingSource, TT dto)
        {
            // DataSource must implement ICollection<TT>, otherwise an exception is thrown.
            ICollection<TT> currentValues = bindingSource.DataSource as ICollection<TT>;
            if (currentValues == null)
            {
                throw new NullReferenceException();
            }

            List<TT> newValues = new List<TT>(currentValues);
            newValues.Remove(dto);
            bindingSource.DataSource = newValues;
            // false: bound controls reload the list items but keep the existing property metadata.
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Copies the current items and appends dto, so the collection that was bound before is
        /// left untouched.
        /// </summary>
        protected void AddToDataSource<TT>(BindingSource bindingSource, TT dto)
        {
            ICollection<TT> currentValues = bindingSource.DataSource as ICollection<TT>;
            if (currentValues == null)
            {
                throw new NullReferenceException();
            }

            List<TT> newValues = new List<TT>();
            newValues.AddRange(currentValues);
            newValues.Add(dto);
            bindingSource.DataSource = newValues;
            bindingSource.ResetBindings(false);
        }

        /// <summary>
        /// The grid gets an empty list at once so the detail view can open; rows appear when the
        /// fetch completes.
        /// </summary>
        protected void FetchMasterRowChildren<T>(MasterRowGetChildListEventArgs e, Task<IList<T>> fetchAction)
        {
            BindingList<T> source = new BindingList<T>();
            e.ChildList = source;

            fetchAction.ContinueWith(task =>
            {
                // The continuation may run off the UI thread, so items are added through
                // BeginInvoke on the form's thread; if the fetch faulted, task.Result throws
                // inside that delegate.
                BeginInvoke((MethodInvoker) (() =>
                {
                    foreach (T value in task.Result)
                    {
                        source.Add(value);
                    }
                }));
            });
        }

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BaseDialogView));
            SuspendLayout();
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(535, 443);
            Icon = (Icon) resources.GetObject("$this.Icon");
            Name = "BaseDialogView";
            Text = "BaseDialogView";
            ResumeLayout(false);
        }
    }
}
