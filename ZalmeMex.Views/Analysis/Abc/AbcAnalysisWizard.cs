/*
 * Runs a dialog wizard that collects an analysis name, a set of materials and ABC analysis
 * parameters, then asks the server to create the analysis while showing its progress. Pages run in
 * the order welcome, name, materials, parameters, progress, completion. The page-changed handler
 * loads the materials and builds the parameter editor on a page's first visit. One parameters
 * object is shared: the editor fills it, and the progress step adds the selected material ids
 * before sending it. Server notifications feed the progress bar and log while the creation call is
 * awaited, and Finish reports OK so the caller can read Result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using ZalmeMex.ServiceInterfaces.AnalysisService;
using ZalmeMex.ServiceInterfaces.AnalysisService.Abc;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Resources;
using ZalmeMex.Views;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Properties;

namespace ZalmeMex.Views.Analysis.Abc
{
    /// <summary>
    /// Callers show this as a dialog, and after OK they read Result.
    /// </summary>
    public class AbcAnalysisWizard : BaseDialogView
    {
        /// <summary>
        /// Holds null until the progress page is first shown, and each arrival on that page gets a
        /// new one; the Cancel handler shares it with the running server call.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;
        /// <summary>
        /// The same instance lives for the whole dialog, so the editor's changes and the material
        /// ids set later end up in the object sent to the server.
        /// </summary>
        private readonly AbcAnalysisParametersDto _parameters;
        /// <summary>
        /// Holds null until the parameters page is first shown; OnNextClick uses it only on that
        /// page, so by then it exists.
        /// </summary>
        private AbcAnalysisParameterEditView _abcAnalysisParameterEditView;

        private IContainer components;
        private WizardControl wizardControl;
        private WelcomeWizardPage welcomeWizardPage1;
        private WizardPage wizardPageNumber;
        private CompletionWizardPage completionWizardPage;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private TextEdit textEditAnalysisName;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private WizardPage wizardPageMaterials;
        private WizardPage wizardPageParameters;
        private WizardPage wizardPageProgress;
        private LayoutControl layoutControl2;
        private ProgressBarControl progressBarControl;
        private LabelControl consoleLabelControl;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup3;
        private BindingSource bindingSourceMaterials;
        private GridControl gridControlMaterials;
        private GridView gridViewMaterials;
        private GridColumn colSelected;
        private GridColumn colType;
        private GridColumn colReference;
        private GridColumn colIndex;
        private GridColumn colExternalReference;
        private GridColumn colName;
        private GridColumn colExternalName;
        private GridColumn colMaterialGroup;
        private GridColumn colSupplier;
        private GridColumn colComment;
        private GridColumn colWeight;
        private GridColumn colIsDangerous;
        private LayoutControlItem layoutControlItem4;
        private PanelControl panelControl1;
        private LayoutControlItem layoutControlItem6;
        private SimpleButton markAllMaterialsButton;
        private SimpleButton simpleButtonVisMatDeselect;
        private SimpleButton simpleButtonVisMatSelect;
        private GridColumn colOwner;

        /// <summary>
        /// Set only after the analysis is created and fetched back from the server.
        /// </summary>
        public AnalysisDocumentDto Result { get; set; }

        public AbcAnalysisWizard()
        {
            InitializeComponent();
            // Needs InitializeComponent to have run first, because the grid view is created there.
            SetGridRowNumber(gridViewMaterials);
            _parameters = new AbcAnalysisParametersDto();
        }

        /// <summary>
        /// Sets the bar and prepends the line, and the log is never trimmed. For example, with the
        /// log at "A", ReportProgress("B", 50) gives a bar at 50 and text "B", newline, "A".
        /// </summary>
        public void ReportProgress(string text, int percent)
        {
            progressBarControl.EditValue = percent;
            // New lines go on top, so the most recent message is always the first line of the log.
            consoleLabelControl.Text = text + Environment.NewLine + consoleLabelControl.Text;
        }

        /// <summary>
        /// When moving between pages load the appropriate data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void OnSelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // The checks below are independent and run on every page change, forward or backward;
            // only the matching block does work.
            if (e.Page == wizardPageNumber)
            {
                textEditAnalysisName.Focus();
            }

            if (e.Page == wizardPageMaterials)
            {
                // The Tag set at the end of the handler marks a page as loaded, so coming back to
                // it keeps the user's selection and the already edited parameters.
                if (PageAlreadyLoaded(e.Page))
                {
                    // Leaving early also skips the Tag assignment below, which is already set from
                    // the first visit.
                    return;
                }
                // PageSize int.MaxValue fetches every material in one page, so the Select/Deselect
                // buttons and the "all selected" check see the whole list.
                bindingSourceMaterials.DataSource = await ViewCache.GetMaterials(new MaterialFilterDto { FetchAll = false, FetchGroup = true, FetchSupplier = true, FetchOwner = true, PageSize = int.MaxValue });
            }

            // On a second visit the editor and the user's edited values are kept, because none of
            // this block runs again.
            if (e.Page == wizardPageParameters)
            {
                if (PageAlreadyLoaded(e.Page))
                {
                    return;
                }

                // Defaults are applied only on the first visit: both internal and external
                // movements, from 1 January of the current year up to now, e.g. 1 Jan to today's
                // date and time.
                _parameters.IncludeExternal = true;
                _parameters.IncludeInternal = true;
                _parameters.DateFrom = new DateTime(DateTime.Now.Year, 1, 1);
                _parameters.DateTo = DateTime.Now;
                // The parameter editor is created lazily on first visit and bound to the shared
                // parameters object, which is the one sent to the server later.
                _abcAnalysisParameterEditView = new AbcAnalysisParameterEditView { Dock = DockStyle.Fill };
                wizardPageParameters.Controls.Add(_abcAnalysisParameterEditView);
                _abcAnalysisParameterEditView.DataSource = _parameters;
                await _abcAnalysisParameterEditView.OnInitializeAsync();
            }

            // This page has no visited check, so each arrival starts a new analysis run, for
            // example Back after an error and then Next from the parameters page.
            if (e.Page == wizardPageProgress)
            {
                // Because of this await, the page's Tag is set only after the run has ended.
                await OnWizardProgressShown();
            }

            // Marks the page as visited; every page gets this, including the progress page, which
            // itself has no loaded check.
            e.Page.Tag = true;
        }

        /// <summary>
        /// Only the parameters page is intercepted; Next on the other pages keeps the wizard's own
        /// navigation and page validation.
        /// </summary>
        private async void OnNextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == wizardPageParameters)
            {
                // Next stays on the parameters page when the editor refuses to save, so invalid
                // options never reach the progress page.
                e.Handled = true;
                // The editor's save result decides the move: on false the page stays put, because
                // the default navigation was already suppressed.
                if (await _abcAnalysisParameterEditView.OnSaveAsync())
                {
                    wizardControl.SelectedPage = wizardPageProgress;
                }
            }
        }

        /// <summary>
        /// Any non-null Tag counts as loaded; the wizard itself only ever sets true.
        /// </summary>
        private static bool PageAlreadyLoaded(BaseWizardPage page)
        {
            return page.Tag != null;
        }

        /// <summary>
        /// Creates the analysis and streams progress into the page. Control returns to the caller
        /// at the first await, while the wizard stays on this page.
        /// </summary>
        private async Task OnWizardProgressShown()
        {
            // Any earlier run is cancelled before a fresh token source replaces it, so a stale
            // request cannot keep the old token alive; the previous source is not disposed here.
            _cancellationTokenSource?.Cancel();
            // The new source must exist before the client call below takes its token.
            _cancellationTokenSource = new CancellationTokenSource();

            // The notification subscription lives only inside this using block, so progress
            // messages stop arriving once the analysis call returns, fails or is cancelled.
            using (var withNotifications = ClientProvider.Client.GetNotificationProxy<AnalysisCreationProgressNotification>())
            {
                // The handler writes straight to the progress controls; nothing here marshals back
                // to the UI thread, so this relies on the proxy raising notifications on a thread
                // that may touch them.
                withNotifications.Select(x => x).Subscribe(x =>
                {
                    // Notification types other than Normal and Error are ignored.
                    switch (x.Type)
                    {
                        case AnalysisCreationProgressNotification.NotificationType.Normal:
                            // A Normal notification with empty text only moves the bar and adds no
                            // log line.
                            progressBarControl.EditValue = x.Percent;
                            if (!string.IsNullOrEmpty(x.Text))
                            {
                                ReportProgress(x.Text, x.Percent);
                            }

                            break;
                        case AnalysisCreationProgressNotification.NotificationType.Error:
                            // Errors are always logged, even with empty text, with the prefix
                            // marking them in the log.
                            ReportProgress("ERROR: " + x.Text, x.Percent);
                            // After a server error the only way out is Back, since Next and Cancel
                            // stay disabled on this page until the analysis finishes.
                            wizardPageProgress.AllowBack = true;
                            break;
                    }
                });

                // Material ids are taken at the moment the page is shown, so changes on the
                // materials page count only if the user goes back and returns here.
                _parameters.MaterialIds = GetSelectedMaterials().Select(x => x.Id).ToList();

                // Only cancellation is caught; any other exception leaves this method and the
                // page-changed handler that awaits it.
                try
                {
                    // The analysis call gets a two-hour timeout and the wizard's token, so Cancel
                    // on this page ends the wait with OperationCanceledException.
                    var analysisId = await ClientProvider.Provide<IAnalysisClient>(TimeSpan.FromMinutes(120), _cancellationTokenSource.Token).CreateAbcAnalysis(textEditAnalysisName.Text, _parameters);
                    // Logged before Result is fetched, so the log reads finished even while the
                    // second call is still pending.
                    ReportProgress(Messages.End, 100);
                    // Next is unlocked only after the server returns an id, so the completion page
                    // is unreachable while the analysis is still running.
                    wizardPageProgress.AllowNext = true;
                    wizardPageProgress.AllowCancel = false;
                    // Result stays null until this second call returns; a cancelled run leaves it
                    // unset.
                    Result = await ClientProvider.Provide<IAnalysisClient>().Get(analysisId);
                }
                catch (OperationCanceledException)
                {
                    // ignored
                }
            }
        }

        private void wizardControl_FinishClick(object sender, CancelEventArgs e)
        {
            // Setting DialogResult is how the dialog reports success to the code that showed it.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Ensure the user has entered some data.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wizardPageNumber_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            // Going back always passes, so the user can leave this page with an empty name.
            if (e.Direction == Direction.Backward) // Only validate content when we are not returning
            {
                e.Valid = true;
                return;
            }

            // Only an empty name is rejected; a name of spaces, such as "  ", passes this check.
            if (string.IsNullOrEmpty(textEditAnalysisName.Text))
            {
                e.Valid = false;
                e.ErrorText = ErrorMessages.NoNameProvided;
            }
        }

        /// <summary>
        /// Returns a new list built at call time, so later checkbox changes do not alter a list
        /// already returned.
        /// </summary>
        private IList<MaterialDto> GetSelectedMaterials()
        {
            // Needs the materials page to have loaded; before that the data source is still the
            // MaterialDto type, not a list, and the cast yields null.
            return (bindingSourceMaterials.DataSource as IEnumerable<MaterialDto>).Where(x => x.Selected).ToList();
        }

        /// <summary>
        /// Ensure we have some stock selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wizardPageMaterials_PageValidating(object sender, WizardPageValidatingEventArgs e)
        {
            if (e.Direction == Direction.Backward) // Only validate content when we are not returning
            {
                e.Valid = true;
                return;
            }

            // Forward moves need at least one ticked material; with none, the error text is shown
            // and the page stays.
            if (GetSelectedMaterials().Count == 0)
            {
                e.Valid = false;
                e.ErrorText = ErrorMessages.NoItemSelected;
            }
        }

        /// <summary>
        /// Selects visible rows: with the auto-filter set to one supplier, only that supplier's
        /// materials are ticked.
        /// </summary>
        private void simpleButtonVisMatSelect_Click(object sender, EventArgs e)
        {
            // Only rows passing the current auto-filter are changed; hidden rows keep their
            // selection.
            foreach (var data in GridViewHelper.GetFilteredData<MaterialDto>(gridViewMaterials))
            {
                data.Selected = true;
            }

            // The rows are edited in place, so the binding must be reset for the grid to show the
            // new check states.
            bindingSourceMaterials.ResetBindings(false);
        }

        /// <summary>
        /// Mirrors the select button: only filtered rows are cleared, and hidden rows keep their
        /// state.
        /// </summary>
        private void simpleButtonVisMatDeselect_Click(object sender, EventArgs e)
        {
            foreach (var data in GridViewHelper.GetFilteredData<MaterialDto>(gridViewMaterials))
            {
                data.Selected = false;
            }

            bindingSourceMaterials.ResetBindings(false);
        }

        /// <summary>
        /// Relies on the materials page having been loaded, just like GetSelectedMaterials.
        /// </summary>
        private bool AreAllMaterialsChecked()
        {
            // An empty list counts as all checked, so the button then takes the "clear all"
            // branch.
            return (bindingSourceMaterials.DataSource as IEnumerable<MaterialDto>).All(x => x.Selected);
        }

        /// <summary>
        /// For example, with 3 of 5 ticked the button ticks all 5; pressed again, it clears all 5.
        /// </summary>
        private void MarkAllMaterialsButtonClick(object sender, EventArgs e)
        {
            // Toggles: if every material is already selected all are cleared, otherwise all are
            // selected, regardless of the grid filter.
            if (AreAllMaterialsChecked())
            {
                // The same list object is modified in place and not copied.
                var source = bindingSourceMaterials.DataSource as IEnumerable<MaterialDto>;
                foreach (var materialDto in source)
                {
                    materialDto.Selected = false;
                }

                // Reassigning the same list is followed by a full reset below, so the grid rereads
                // both values and structure.
                bindingSourceMaterials.DataSource = source;
            }
            else
            {
                var source = bindingSourceMaterials.DataSource as IEnumerable<MaterialDto>;
                foreach (var materialDto in source)
                {
                    materialDto.Selected = true;
                }

                bindingSourceMaterials.DataSource = source;
            }

            // True also refreshes the schema, unlike the false used by the filtered buttons.
            bindingSourceMaterials.ResetBindings(true);
        }

        /// <summary>
        /// The progress page starts with Cancel disabled, and this handler only cancels the token;
        /// it does not close anything itself.
        /// </summary>
        private void wizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            // Cancelling the token ends a running server call; before the progress page is reached
            // there is no token source and nothing is cancelled.
            _cancellationTokenSource?.Cancel();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container holds components registered with it, such as the materials
            // binding source.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from the resource file. Navigation order comes from Pages.AddRange,
        /// not from the order of Controls.Add, so the completion page comes last. The progress page
        /// starts with Back, Next and Cancel disabled, and the completion page with Back disabled.
        /// Of the grid columns, only Selected and Owner lack AllowEdit set to false.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(AbcAnalysisWizard));
            wizardControl = new WizardControl();
            welcomeWizardPage1 = new WelcomeWizardPage();
            wizardPageNumber = new WizardPage();
            layoutControl1 = new LayoutControl();
            textEditAnalysisName = new TextEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            completionWizardPage = new CompletionWizardPage();
            wizardPageMaterials = new WizardPage();
            layoutControl3 = new LayoutControl();
            panelControl1 = new PanelControl();
            markAllMaterialsButton = new SimpleButton();
            simpleButtonVisMatDeselect = new SimpleButton();
            simpleButtonVisMatSelect = new SimpleButton();
            gridControlMaterials = new GridControl();
            bindingSourceMaterials = new BindingSource(components);
            gridViewMaterials = new GridView();
            colSelected = new GridColumn();
            colType = new GridColumn();
            colReference = new GridColumn();
            colIndex = new GridColumn();
            colExternalReference = new GridColumn();
            colName = new GridColumn();
            colExternalName = new GridColumn();
            colMaterialGroup = new GridColumn();
            colSupplier = new GridColumn();
            colComment = new GridColumn();
            colWeight = new GridColumn();
            colIsDangerous = new GridColumn();
            colOwner = new GridColumn();
            layoutControlGroup3 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            wizardPageParameters = new WizardPage();
            wizardPageProgress = new WizardPage();
            layoutControl2 = new LayoutControl();
            progressBarControl = new ProgressBarControl();
            consoleLabelControl = new LabelControl();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)wizardControl).BeginInit();
            wizardControl.SuspendLayout();
            wizardPageNumber.SuspendLayout();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)textEditAnalysisName.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            wizardPageMaterials.SuspendLayout();
            ((ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)gridControlMaterials).BeginInit();
            ((ISupportInitialize)bindingSourceMaterials).BeginInit();
            ((ISupportInitialize)gridViewMaterials).BeginInit();
            ((ISupportInitialize)layoutControlGroup3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            wizardPageProgress.SuspendLayout();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)progressBarControl.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            SuspendLayout();
            //
            // wizardControl
            //
            resources.ApplyResources(wizardControl, "wizardControl");
            wizardControl.Controls.Add(welcomeWizardPage1);
            wizardControl.Controls.Add(wizardPageNumber);
            wizardControl.Controls.Add(completionWizardPage);
            wizardControl.Controls.Add(wizardPageMaterials);
            wizardControl.Controls.Add(wizardPageParameters);
            wizardControl.Controls.Add(wizardPageProgress);
            wizardControl.ImageWidth = 252;
            wizardControl.Name = "wizardControl";
            wizardControl.Pages.AddRange(new BaseWizardPage[] { welcomeWizardPage1, wizardPageNumber, wizardPageMaterials, wizardPageParameters, wizardPageProgress, completionWizardPage });
            wizardControl.SelectedPageChanged += OnSelectedPageChanged;
            wizardControl.CancelClick += wizardControl_CancelClick;
            wizardControl.FinishClick += wizardControl_FinishClick;
            wizardControl.NextClick += OnNextClick;
            //
            // welcomeWizardPage1
            //
            resources.ApplyResources(welcomeWizardPage1, "welcomeWizardPage1");
            welcomeWizardPage1.Name = "welcomeWizardPage1";
            //
            // wizardPageNumber
            //
            resources.ApplyResources(wizardPageNumber, "wizardPageNumber");
            wizardPageNumber.Controls.Add(layoutControl1);
            wizardPageNumber.Name = "wizardPageNumber";
            wizardPageNumber.PageValidating += wizardPageNumber_PageValidating;
            //
            // layoutControl1
            //
            resources.ApplyResources(layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add(textEditAnalysisName);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            //
            // textEditAnalysisName
            //
            resources.ApplyResources(textEditAnalysisName, "textEditAnalysisName");
            textEditAnalysisName.Name = "textEditAnalysisName";
            textEditAnalysisName.StyleController = layoutControl1;
            //
            // layoutControlGroup1
            //
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup1.Size = new Size(834, 457);
            layoutControlGroup1.TextVisible = false;
            //
            // layoutControlItem1
            //
            resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control = textEditAnalysisName;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(814, 30);
            layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            layoutControlItem1.TextSize = new Size(81, 16);
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 30);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(814, 407);
            emptySpaceItem1.TextSize = new Size(0, 0);
            //
            // completionWizardPage
            //
            resources.ApplyResources(completionWizardPage, "completionWizardPage");
            completionWizardPage.AllowBack = false;
            completionWizardPage.Name = "completionWizardPage";
            //
            // wizardPageMaterials
            //
            resources.ApplyResources(wizardPageMaterials, "wizardPageMaterials");
            wizardPageMaterials.Controls.Add(layoutControl3);
            wizardPageMaterials.Name = "wizardPageMaterials";
            wizardPageMaterials.PageValidating += wizardPageMaterials_PageValidating;
            //
            // layoutControl3
            //
            resources.ApplyResources(layoutControl3, "layoutControl3");
            layoutControl3.Controls.Add(panelControl1);
            layoutControl3.Controls.Add(gridControlMaterials);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup3;
            //
            // panelControl1
            //
            resources.ApplyResources(panelControl1, "panelControl1");
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(markAllMaterialsButton);
            panelControl1.Controls.Add(simpleButtonVisMatDeselect);
            panelControl1.Controls.Add(simpleButtonVisMatSelect);
            panelControl1.Name = "panelControl1";
            //
            // markAllMaterialsButton
            //
            resources.ApplyResources(markAllMaterialsButton, "markAllMaterialsButton");
            markAllMaterialsButton.ImageOptions.Image = (Image)resources.GetObject("markAllMaterialsButton.ImageOptions.Image");
            markAllMaterialsButton.Name = "markAllMaterialsButton";
            markAllMaterialsButton.StyleController = layoutControl3;
            markAllMaterialsButton.Click += MarkAllMaterialsButtonClick;
            //
            // simpleButtonVisMatDeselect
            //
            resources.ApplyResources(simpleButtonVisMatDeselect, "simpleButtonVisMatDeselect");
            simpleButtonVisMatDeselect.ImageOptions.Image = Properties.Resources.Minus16;
            simpleButtonVisMatDeselect.Name = "simpleButtonVisMatDeselect";
            simpleButtonVisMatDeselect.Click += simpleButtonVisMatDeselect_Click;
            //
            // simpleButtonVisMatSelect
            //
            resources.ApplyResources(simpleButtonVisMatSelect, "simpleButtonVisMatSelect");
            simpleButtonVisMatSelect.ImageOptions.Image = Properties.Resources.Ok16;
            simpleButtonVisMatSelect.Name = "simpleButtonVisMatSelect";
            simpleButtonVisMatSelect.Click += simpleButtonVisMatSelect_Click;
            //
            // gridControlMaterials
            //
            resources.ApplyResources(gridControlMaterials, "gridControlMaterials");
            gridControlMaterials.DataSource = bindingSourceMaterials;
            gridControlMaterials.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlMaterials.EmbeddedNavigator.AccessibleDescription");
            gridControlMaterials.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlMaterials.EmbeddedNavigator.AccessibleName");
            gridControlMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip = (DefaultBoolean)resources.GetObject("gridControlMaterials.EmbeddedNavigator.AllowHtmlTextInToolTip");
            gridControlMaterials.EmbeddedNavigator.Anchor = (AnchorStyles)resources.GetObject("gridControlMaterials.EmbeddedNavigator.Anchor");
            gridControlMaterials.EmbeddedNavigator.BackgroundImage = (Image)resources.GetObject("gridControlMaterials.EmbeddedNavigator.BackgroundImage");
            gridControlMaterials.EmbeddedNavigator.BackgroundImageLayout = (ImageLayout)resources.GetObject("gridControlMaterials.EmbeddedNavigator.BackgroundImageLayout");
            gridControlMaterials.EmbeddedNavigator.ImeMode = (ImeMode)resources.GetObject("gridControlMaterials.EmbeddedNavigator.ImeMode");
            gridControlMaterials.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControlMaterials.EmbeddedNavigator.Margin");
            gridControlMaterials.EmbeddedNavigator.MaximumSize = (Size)resources.GetObject("gridControlMaterials.EmbeddedNavigator.MaximumSize");
            gridControlMaterials.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControlMaterials.EmbeddedNavigator.TextLocation");
            gridControlMaterials.EmbeddedNavigator.ToolTip = resources.GetString("gridControlMaterials.EmbeddedNavigator.ToolTip");
            gridControlMaterials.EmbeddedNavigator.ToolTipIconType = (ToolTipIconType)resources.GetObject("gridControlMaterials.EmbeddedNavigator.ToolTipIconType");
            gridControlMaterials.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlMaterials.EmbeddedNavigator.ToolTipTitle");
            gridControlMaterials.MainView = gridViewMaterials;
            gridControlMaterials.Name = "gridControlMaterials";
            gridControlMaterials.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridViewMaterials });
            //
            // bindingSourceMaterials
            //
            bindingSourceMaterials.DataSource = typeof(MaterialDto);
            //
            // gridViewMaterials
            //
            resources.ApplyResources(gridViewMaterials, "gridViewMaterials");
            gridViewMaterials.Columns.AddRange(new GridColumn[] { colSelected, colType, colReference, colIndex, colExternalReference, colName, colExternalName, colMaterialGroup, colSupplier, colComment, colWeight, colIsDangerous, colOwner });
            gridViewMaterials.DetailHeight = 431;
            gridViewMaterials.GridControl = gridControlMaterials;
            gridViewMaterials.Name = "gridViewMaterials";
            gridViewMaterials.OptionsView.ShowAutoFilterRow = true;
            gridViewMaterials.OptionsView.ShowGroupPanel = false;
            //
            // colSelected
            //
            resources.ApplyResources(colSelected, "colSelected");
            colSelected.FieldName = "Selected";
            colSelected.MinWidth = 23;
            colSelected.Name = "colSelected";
            //
            // colType
            //
            resources.ApplyResources(colType, "colType");
            colType.FieldName = "Type";
            colType.MinWidth = 23;
            colType.Name = "colType";
            colType.OptionsColumn.AllowEdit = false;
            //
            // colReference
            //
            resources.ApplyResources(colReference, "colReference");
            colReference.FieldName = "Reference";
            colReference.MinWidth = 23;
            colReference.Name = "colReference";
            colReference.OptionsColumn.AllowEdit = false;
            //
            // colIndex
            //
            resources.ApplyResources(colIndex, "colIndex");
            colIndex.FieldName = "Index";
            colIndex.MinWidth = 23;
            colIndex.Name = "colIndex";
            colIndex.OptionsColumn.AllowEdit = false;
            //
            // colExternalReference
            //
            resources.ApplyResources(colExternalReference, "colExternalReference");
            colExternalReference.FieldName = "ExternalReference";
            colExternalReference.MinWidth = 23;
            colExternalReference.Name = "colExternalReference";
            colExternalReference.OptionsColumn.AllowEdit = false;
            //
            // colName
            //
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.MinWidth = 23;
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            //
            // colExternalName
            //
            resources.ApplyResources(colExternalName, "colExternalName");
            colExternalName.FieldName = "ExternalName";
            colExternalName.MinWidth = 23;
            colExternalName.Name = "colExternalName";
            colExternalName.OptionsColumn.AllowEdit = false;
            //
            // colMaterialGroup
            //
            resources.ApplyResources(colMaterialGroup, "colMaterialGroup");
            colMaterialGroup.FieldName = "MaterialGroup.Reference";
            colMaterialGroup.MinWidth = 23;
            colMaterialGroup.Name = "colMaterialGroup";
            colMaterialGroup.OptionsColumn.AllowEdit = false;
            //
            // colSupplier
            //
            resources.ApplyResources(colSupplier, "colSupplier");
            colSupplier.FieldName = "Supplier.Reference";
            colSupplier.MinWidth = 23;
            colSupplier.Name = "colSupplier";
            colSupplier.OptionsColumn.AllowEdit = false;
            //
            // colComment
            //
            resources.ApplyResources(colComment, "colComment");
            colComment.FieldName = "Comment";
            colComment.MinWidth = 23;
            colComment.Name = "colComment";
            colComment.OptionsColumn.AllowEdit = false;
            //
            // colWeight
            //
            resources.ApplyResources(colWeight, "colWeight");
            colWeight.FieldName = "Weight";
            colWeight.MinWidth = 23;
            colWeight.Name = "colWeight";
            colWeight.OptionsColumn.AllowEdit = false;
            //
            // colIsDangerous
            //
            resources.ApplyResources(colIsDangerous, "colIsDangerous");
            colIsDangerous.FieldName = "IsDangerous";
            colIsDangerous.MinWidth = 23;
            colIsDangerous.Name = "colIsDangerous";
            colIsDangerous.OptionsColumn.AllowEdit = false;
            //
            // colOwner
            //
            resources.ApplyResources(colOwner, "colOwner");
            colOwner.FieldName = "Owner.Reference";
            colOwner.MinWidth = 25;
            colOwner.Name = "colOwner";
            //
            // layoutControlGroup3
            //
            layoutControlGroup3.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new BaseLayoutItem[] { layoutControlItem4, layoutControlItem6 });
            layoutControlGroup3.Name = "layoutControlGroup3";
            layoutControlGroup3.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup3.Size = new Size(834, 457);
            layoutControlGroup3.TextVisible = false;
            //
            // layoutControlItem4
            //
            resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
            layoutControlItem4.Control = gridControlMaterials;
            layoutControlItem4.Location = new Point(0, 29);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(814, 408);
            layoutControlItem4.TextSize = new Size(0, 0);
            layoutControlItem4.TextVisible = false;
            //
            // layoutControlItem6
            //
            resources.ApplyResources(layoutControlItem6, "layoutControlItem6");
            layoutControlItem6.Control = panelControl1;
            layoutControlItem6.Location = new Point(0, 0);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(814, 29);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            //
            // wizardPageParameters
            //
            resources.ApplyResources(wizardPageParameters, "wizardPageParameters");
            wizardPageParameters.Name = "wizardPageParameters";
            //
            // wizardPageProgress
            //
            resources.ApplyResources(wizardPageProgress, "wizardPageProgress");
            wizardPageProgress.AllowBack = false;
            wizardPageProgress.AllowCancel = false;
            wizardPageProgress.AllowNext = false;
            wizardPageProgress.Controls.Add(layoutControl2);
            wizardPageProgress.Name = "wizardPageProgress";
            //
            // layoutControl2
            //
            resources.ApplyResources(layoutControl2, "layoutControl2");
            layoutControl2.Controls.Add(progressBarControl);
            layoutControl2.Controls.Add(consoleLabelControl);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            //
            // progressBarControl
            //
            resources.ApplyResources(progressBarControl, "progressBarControl");
            progressBarControl.Name = "progressBarControl";
            progressBarControl.Properties.AutoHeight = (bool)resources.GetObject("progressBarControl.Properties.AutoHeight");
            progressBarControl.StyleController = layoutControl2;
            //
            // consoleLabelControl
            //
            resources.ApplyResources(consoleLabelControl, "consoleLabelControl");
            consoleLabelControl.Appearance.BorderColor = Color.Black;
            consoleLabelControl.Appearance.Font = (Font)resources.GetObject("consoleLabelControl.Appearance.Font");
            consoleLabelControl.Appearance.Options.UseBorderColor = true;
            consoleLabelControl.Appearance.Options.UseFont = true;
            consoleLabelControl.Appearance.Options.UseTextOptions = true;
            consoleLabelControl.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            consoleLabelControl.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            consoleLabelControl.Name = "consoleLabelControl";
            consoleLabelControl.StyleController = layoutControl2;
            //
            // layoutControlGroup2
            //
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, layoutControlItem3 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroup2.Size = new Size(834, 457);
            layoutControlGroup2.TextVisible = false;
            //
            // layoutControlItem2
            //
            resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control = progressBarControl;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(814, 22);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            //
            // layoutControlItem3
            //
            resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control = consoleLabelControl;
            layoutControlItem3.Location = new Point(0, 22);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(814, 415);
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            //
            // AbcAnalysisWizard
            //
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(wizardControl);
            IconOptions.Icon = (Icon)resources.GetObject("AbcAnalysisWizard.IconOptions.Icon");
            Name = "AbcAnalysisWizard";
            ((ISupportInitialize)wizardControl).EndInit();
            wizardControl.ResumeLayout(false);
            wizardPageNumber.ResumeLayout(false);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)textEditAnalysisName.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            wizardPageMaterials.ResumeLayout(false);
            ((ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)gridControlMaterials).EndInit();
            ((ISupportInitialize)bindingSourceMaterials).EndInit();
            ((ISupportInitialize)gridViewMaterials).EndInit();
            ((ISupportInitialize)layoutControlGroup3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            wizardPageProgress.ResumeLayout(false);
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)progressBarControl.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ResumeLayout(false);
        }
    }
}
