/*
 * A WinForms edit view for a UserFilterDto with a single check box bound to its ShowRemoved
 * property. Saving and updating both pass FilterName and the current DataSource to
 * FilterHelperOld.SaveFilter and finish synchronously.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.UserService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Users
{
    public class UserFilterEditView : BaseEditView<UserFilterDto>
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private BindingSource bindingSourceUserFilterDto;
        private CheckBox checkBoxShowRemoved;
        private LayoutControlItem layoutControlItem1;

        public UserFilterEditView()
        {
            InitializeComponent();
            // The binding source only exists after InitializeComponent runs, so this handoff to
            // the base view has to come after it.
            defaultBindingSource = bindingSourceUserFilterDto;
            Text = Captions.Filter;
        }

        /// <summary>
        /// The work is synchronous, so the method returns an already completed task.
        /// </summary>
        protected override Task PerformSaveAsync()
        {
            FilterHelperOld.SaveFilter(FilterName, DataSource);
            return Task.CompletedTask;
        }

        protected override Task PerformUpdateAsync()
        {
            FilterHelperOld.SaveFilter(FilterName, DataSource);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Set this before saving or updating, because both pass it to SaveFilter.
        /// </summary>
        public string FilterName { get; set; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Until real data arrives, the binding source is typed to UserFilterDto so the check box's
        /// Checked binding can resolve ShowRemoved.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(UserFilterEditView));
            layoutControl1 = new LayoutControl();
            checkBoxShowRemoved = new CheckBox();
            bindingSourceUserFilterDto = new BindingSource(components);
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize) defaultBindingSource).BeginInit();
            ((ISupportInitialize) layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize) bindingSourceUserFilterDto).BeginInit();
            ((ISupportInitialize) layoutControlGroup1).BeginInit();
            ((ISupportInitialize) layoutControlItem1).BeginInit();
            SuspendLayout();

            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta =
                (int) resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode =
                (LinearGradientMode) resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode");
            layoutControl1.Appearance.DisabledLayoutGroupCaption.Image =
                (Image) resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image");
            layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta =
                (int) resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta");
            layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta");
            layoutControl1.Appearance.DisabledLayoutItem.GradientMode =
                (LinearGradientMode) resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode");
            layoutControl1.Appearance.DisabledLayoutItem.Image =
                (Image) resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image");
            layoutControl1.Controls.Add(checkBoxShowRemoved);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta =
                (int) resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta");
            layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta");
            layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode =
                (LinearGradientMode) resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode");
            layoutControl1.OptionsPrint.AppearanceGroupCaption.Image =
                (Image) resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Image");
            layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta =
                (int) resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta");
            layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta =
                (FontStyle) resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta");
            layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode =
                (LinearGradientMode) resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode");
            layoutControl1.OptionsPrint.AppearanceItemCaption.Image =
                (Image) resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.Image");
            layoutControl1.Root = layoutControlGroup1;

            resources.ApplyResources(checkBoxShowRemoved, "checkBoxShowRemoved");
            checkBoxShowRemoved.DataBindings.Add(new Binding("Checked", bindingSourceUserFilterDto, "ShowRemoved", true));
            checkBoxShowRemoved.Name = "checkBoxShowRemoved";
            checkBoxShowRemoved.UseVisualStyleBackColor = true;

            bindingSourceUserFilterDto.DataSource = typeof(UserFilterDto);

            layoutControlGroup1.BackgroundImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlGroup1.BackgroundImageOptions.ImageIndex");
            layoutControlGroup1.CaptionImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlGroup1.CaptionImageOptions.ImageIndex");
            layoutControlGroup1.ContentImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlGroup1.ContentImageOptions.ImageIndex");
            resources.ApplyResources(layoutControlGroup1, "layoutControlGroup1");
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {layoutControlItem1});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(346, 51);
            layoutControlGroup1.TextVisible = false;

            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = checkBoxShowRemoved;
            layoutControlItem1.ImageOptions.ImageIndex =
                (int) resources.GetObject("layoutControlItem1.ImageOptions.ImageIndex");
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(326, 31);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 1, 1);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;

            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "UserFilterEditView";
            ((ISupportInitialize) defaultBindingSource).EndInit();
            ((ISupportInitialize) layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize) bindingSourceUserFilterDto).EndInit();
            ((ISupportInitialize) layoutControlGroup1).EndInit();
            ((ISupportInitialize) layoutControlItem1).EndInit();
            ResumeLayout(false);
        }
    }
}
