/*
 * Builds and runs the main window: after setup and login it creates one set of views per tab page,
 * finds their features through attributes, and turns them into accordion menu items and ribbon
 * buttons. Each tab page's Tag holds a GUID string that keys a PageSetting in _pageSettingOnPage,
 * and the ActivePage-based properties resolve through that key, so each tab has its own view
 * instances, menu, selected element and visible host. Making a BaseViewHost visible runs
 * OnViewVisibleChanged, which adds that view's ribbon groups and commands; hiding it removes them,
 * and SetVisibilityOfRibbonPages then hides ribbon pages left without groups. A spare PageSetting
 * is prebuilt on a timer so that a newly added tab can be paired with it at once. The user's skin,
 * touch mode and language choices are stored in small text files in the user folder.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using Newtonsoft.Json;
using Serilog;
using ZalmeMex.Api.Client;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common;
using ZalmeMex.Common.Communication;
using ZalmeMex.Common.Context;
using ZalmeMex.Common.Helpers;
using ZalmeMex.Common.License;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Common.Settings;
using ZalmeMex.Resources;
using ZalmeMex.Views;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Actions;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.StatusBar;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Panel;
using ZalmeMex.Views.Resources;
using Captions = ZalmeMex.Resources.Captions;
using ErrorMessages = ZalmeMex.Resources.ErrorMessages;
using Messages = ZalmeMex.Resources.Messages;
using ZalmeMex.Views.Settings;
using ZalmeMex.Views.Users;

namespace ZalmeMex.Client
{
    public partial class Wms : RibbonForm
    {
        /// <summary>
        /// Per-tab state: the view instances made for one tab page, the accordion elements built
        /// from them, and which host, start panel view and menu element that tab is showing.
        /// </summary>
        private class PageSetting
        {
            /// <summary>
            /// One instance of each BaseView subclass, created by FillBaseViewList; a second tab
            /// gets its own separate instances.
            /// </summary>
            public ICollection<BaseView> baseViews { get; } = new Collection<BaseView>();

            /// <summary>
            /// Top-level accordion groups built by BuildViewsList; they are copied into
            /// navBarControlMain whenever this tab becomes the selected one.
            /// </summary>
            public ICollection<AccordionControlElement> accordionControlIElements { get; set; } =
                new Collection<AccordionControlElement>();

            /// <summary>
            /// Group that receives saved custom grid layouts; BuildViewsList sets it only for a
            /// group whose GroupMemberAttribute has CustomGroup, and while it stays null
            /// BuildCustomViews does nothing.
            /// </summary>
            public AccordionControlElement customViewGroup;

            /// <summary>
            /// Host currently shown on this tab, or null while the start panel is showing.
            /// </summary>
            public BaseViewHost visibleBaseViewHost { get; set; }

            /// <summary>
            /// View marked with PanelViewAttribute, picked by AddMainPanel; it is the content of a
            /// tab's "Start" state.
            /// </summary>
            public BaseView panelView { get; set; }

            /// <summary>
            /// Accordion element last clicked on this tab, selected again in navBarControlMain when
            /// the user returns to the tab.
            /// </summary>
            public AccordionControlElement selectElement { get; set; }

            /// <summary>
            /// Views whose hosts are visible; RegisterActiveView and UnregisterActiveView keep it
            /// in step with OnViewVisibleChanged.
            /// </summary>
            public ICollection<BaseView> activeViews { get; } = new Collection<BaseView>();

            /// <summary>
            /// Set to true only after the background build in GenerateViewToPageBackGround has
            /// finished; ParingViewAndSetting orders the candidates by this flag.
            /// </summary>
            public bool ready { get; set; }


        }

        /// <summary>
        /// Keys are the GUID strings stored in tab pages' Tag; it holds one entry per open tab plus
        /// any spare built in the background that no tab uses yet.
        /// </summary>
        private readonly Dictionary<string, PageSetting> _pageSettingOnPage = new Dictionary<string, PageSetting>();

        /// <summary>
        /// Returns null for a key that is not in the dictionary; the page's Tag itself must be set,
        /// because ToString is called on it without a null check.
        /// </summary>
        private PageSetting GetPageSetting(XtraTabPage tabPage)
        {
            return _pageSettingOnPage.TryGetValue(tabPage.Tag.ToString(), out var pageSetting)
                ? pageSetting
                : null;
        }

        /// <summary>
        /// Prebuilds a spare PageSetting through a 10 ms WinForms timer, so the build runs on the
        /// UI thread after the current message has been handled instead of inside the caller.
        /// </summary>
        private void GenerateViewToPageBackGround()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer
            {
                Interval = 10
            };

            // The handler is async, so awaiting yields back to the message loop while the timer
            // object stays alive until it is disposed at the end.
            timer.Tick += async (sender, args) =>
            {
                // Stopping first keeps the timer from firing again while the awaited build is
                // still running.
                timer.Stop();
                var pageSetting = new PageSetting();
                // The entry is registered under a new key before it is built, so
                // ParingViewAndSetting can already pick it while ready is still false.
                _pageSettingOnPage.Add(Guid.NewGuid().ToString(), pageSetting);
                // BuildViewsToPage adds every new BaseViewHost to ActivePage.Controls, so the
                // hosts made here land on whichever tab page is selected at this moment.
                await BuildViewsToPage(pageSetting);
                pageSetting.ready = true;
                timer.Stop();
                timer.Dispose();
            };

            // Starting the timer is the only work done synchronously; the caller returns before
            // any view exists.
            timer.Start();
        }

        /// <summary>
        /// Gives a fresh tab page a PageSetting that no open tab already uses, then shows that
        /// setting's start panel view on the page.
        /// </summary>
        private void ParingViewAndSetting(XtraTabPage page)
        {
            // The query is deferred and runs again inside each Contains call; the new page is
            // already in TabPages, but its Tag is still null and so matches no key.
            var usingSetting = xtraTabControlMain.TabPages.Select(x => x.Tag?.ToString());
            // OrderBy on a bool puts false before true, so an entry whose build is still running
            // comes ahead of a finished one. Example: tabs tagged A and B while the dictionary
            // holds A, B and C, so C is chosen.
            var pageSetting = _pageSettingOnPage.OrderBy(x => x.Value.ready)
                .FirstOrDefault(x => !usingSetting.Contains(x.Key));

            // Storing the key in Tag is what ties this page to its setting for GetPageSetting and
            // the ActivePage-based properties.
            page.Tag = pageSetting.Key;
            // Same caption ShowMainPanel sets when a tab goes back to its start panel.
            page.Text = "Start";
            // Places the setting's start panel view on the page; its view hosts were already added
            // to a page during the background build.
            page.Controls.Add(pageSetting.Value.panelView);
        }

        /// <summary>
        /// Views with a visible host on the selected tab; throws a NullReferenceException if the
        /// selected tab has no PageSetting.
        /// </summary>
        private ICollection<BaseView> _activeViews => GetPageSetting(ActivePage).activeViews;

        /// <summary>
        /// All view instances of the selected tab; OnInvokeActionRequest and BuildCustomViews
        /// search this list by type.
        /// </summary>
        private ICollection<BaseView> _baseViews => GetPageSetting(ActivePage).baseViews;

        /// <summary>
        /// aktualna strona
        /// </summary>
        private XtraTabPage ActivePage => xtraTabControlMain.SelectedTabPage;

        /// <summary>
        /// aktualny widok
        /// </summary>
        private BaseViewHost _visibleBaseViewHost
        {
            // Reads through the selected tab's PageSetting, so switching tabs switches which host
            // counts as visible.
            get => GetPageSetting(ActivePage).visibleBaseViewHost;
            // Writing stores the host in the selected tab's setting; ShowView sets it and
            // ShowMainPanel clears it.
            set => GetPageSetting(ActivePage).visibleBaseViewHost = value;
        }

        /// <summary>
        /// Start panel view of the selected tab; ShowView hides it and ShowMainPanel shows it
        /// again.
        /// </summary>
        private BaseView _panelView => GetPageSetting(ActivePage).panelView;

        /// <summary>
        /// Looks up images by the icon names given in the view and command attributes; GetObject
        /// returns null for an unknown name, which the "as Image" casts pass on.
        /// </summary>
        private readonly ResourceManager _iconResourceManager;
        /// <summary>
        /// Looks up translated captions by the names given in the attributes.
        /// </summary>
        private readonly ResourceManager _captionResourceManager;
        /// <summary>
        /// Read once from local settings in the constructor; when true, views and commands beyond
        /// the licence are left out instead of shown with a leading "*".
        /// </summary>
        private readonly bool _hideLicenceExceeding;

        /// <summary>
        /// Sets up the form and resource lookups; the real startup work waits for OnLoad.
        /// </summary>
        public Wms()
        {
            // Designer controls must exist before the fields below touch panelControlMain.
            InitializeComponent();
            _iconResourceManager = new ResourceManager(typeof(Icons));
            _captionResourceManager = new ResourceManager(typeof(Captions));
            // The main panel stays hidden until OnLoad has got through setup, login and the update
            // check.
            panelControlMain.Visible = false;
            // LocalSettings.Read is called here, so this flag keeps its value for the whole life
            // of the window.
            _hideLicenceExceeding = LocalSettings.Read().HideLicenceExceeding;
            // TaskScheduler.UnobservedTaskException is a process-wide static event; each Wms
            // instance adds one more handler to it.
            TaskScheduler.UnobservedTaskException += (sender, args) =>
            {
                // Faulted tasks nobody awaited are only logged here.
                Log.Error("Unobserved Exception: {0}", args.Exception);
                // Marking the exception observed stops it from being escalated by the task
                // scheduler.
                args.SetObserved();
            };
        }

        /// <summary>
        /// CompanyName values whose ghost view has already put its commands into the ribbon; it
        /// belongs to the form, not to a tab, so a ghost view with a given name is added once
        /// across all tabs.
        /// </summary>
        private List<string> _ghostViewIsLoaded = new List<string>();

        /// <summary>
        /// True while a view is open in only-view mode with the ribbon reduced;
        /// SetVisibilityOfRibbonPages leaves page visibility alone while it is set.
        /// </summary>
        private bool _disabled;

        /// <summary>
        /// Pobiera tłumaczenie captiona na podstawie przekazanego name
        /// </summary>
        /// <param name="name">name wykorzystywane do pobrania captiona</param>
        /// <returns>Tłumaczenie</returns>
        private string GetCaption(string name)
        {
            // ResourceManager.GetString returns null when no resource has this name, so an unknown
            // caption name gives a null caption.
            return _captionResourceManager.GetString(name);
        }

        /// <summary>
        /// Metoda pozwala wykonać operację tuż po otwarciu okna
        /// </summary>
        /// <param name="e"></param>
        protected override async void OnLoad(EventArgs e)
        {
            // OnLoad is async void, so an exception after the first await is not seen by any
            // caller and goes to the UI synchronization context.
            base.OnLoad(e);
            // Creates the MainMenu group and button before any view adds commands; DisableRibbon
            // and EnableRibbon later remove and re-add the same items.
            AddStandardCommonRibbonButtons();
            AddDevxSkinsSelectorAndLoadPreviousStyleIfExist();
            // Applies the saved touch mode before the setup and login dialogs are shown.
            SetTouchUi();
            // When ISetupClient reports that setup has not been done, the setup dialog must end
            // with OK or the window closes.
            if (!await ClientProvider.Provide<ISetupClient>().IsSetup())
            {
                using (var setupForm = new SetupForm())
                {
                    if (setupForm.ShowDialog() != DialogResult.OK)
                    {
                        // Close followed by return stops the rest of the startup, so no views are
                        // built.
                        Close();
                        return;
                    }
                }
            }
            
            // Login must end with OK; the rights checks made later through Credentials run only
            // after it.
            using (var login = new UserLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                {
                    Close();
                    return;
                }
            }

            // The licence is read again in BuildViewsToPage; here only its IssueTo value is used
            // for the title.
            var licence = await ViewCache.GetLicence();

            // Example with Company "A", IssueTo "B" and title "T": this step gives "[A] - T", and
            // the next gives "B - [A] - T".
            if (!string.IsNullOrEmpty(ApplicationInfo.Company))
            {
                Text = string.Format("[{0}] - {1}", ApplicationInfo.Company, Text);
            }

            if (!string.IsNullOrEmpty(licence.IssueTo))
            {
                Text = $"{licence.IssueTo} - {Text}";
            }

            // The update check may call Application.Exit when the database version differs from
            // the application's and the user lacks the update right.
            await CheckForUpdates();

            panelControlMain.Visible = true;

            // The designer leaves the first tab without a Tag, so it gets its GUID key and an
            // empty PageSetting here.
            xtraTabPage.Tag = Guid.NewGuid().ToString();
            _pageSettingOnPage.Add(xtraTabPage.Tag.ToString(), new PageSetting());

            // Shows a line wait animation over the tab control while the first tab's views are
            // built.
            var splash = SplashScreenManager.ShowOverlayForm(xtraTabControlMain,
                new OverlayWindowOptions(false, false, null, null, 1, null, null, null, null, null, null,
                    WaitAnimationType.Line));
            var setting = GetPageSetting(xtraTabPage);

            // Views for the first tab are built in the foreground; later tabs use settings
            // prebuilt in the background.
            await BuildViewsToPage(setting);
            // Start-up actions run only for the first tab's views; BuildViewsToPage alone does not
            // run them.
            RunStartUpActions(setting);
            // Filled directly because SelectedPageChanged does not fire for the tab that is
            // selected at start.
            navBarControlMain.Elements.AddRange(GetPageSetting(xtraTabPage).accordionControlIElements.ToArray());

            xtraTabPage.Text = "Start";
            // The start panel view must be on the page before any ShowView call hides it.
            xtraTabPage.Controls.Add(GetPageSetting(xtraTabPage).panelView);

            ShowCustomizationForm();

            // Stops F10 from moving focus into the ribbon's menu.
            ribbonControl.Manager.UseF10KeyForMenu = false;

            // Begins building the spare PageSetting that the first click on the add tab will take.
            GenerateViewToPageBackGround();

            splash.Close();
        }

        /// <summary>
        /// Makes the view instances, picks the start panel view, then builds either the full menu
        /// or the reduced end-of-trial ribbon depending on whether the licence has expired.
        /// </summary>
        private async Task BuildViewsToPage(PageSetting setting)
        {
            // Must come first, since AddMainPanel and both builders only walk setting.baseViews.
            FillBaseViewList(setting);
            AddMainPanel(setting);

            // When the licence has expired, only commands marked for the end of the trial are
            // offered, and the accordion menu stays empty.
            var licence = await ViewCache.GetLicence();
            if (licence.Expired)
            {
                await BuildEndTrialUserInterface(setting);
            }
            else
            {
                await BuildUserInterface(setting);
            }
        }

        /// <summary>
        /// Picks the first view, in setting.baseViews order, whose type carries PanelViewAttribute;
        /// if none does, panelView stays null.
        /// </summary>
        private void AddMainPanel(PageSetting setting)
        {
            foreach (var baseView in setting.baseViews)
            {
                // Inherited attributes are not looked at (false), so only an attribute declared on
                // the view's own type counts.
                var panelViewAttribute = baseView.GetType()
                    .GetCustomAttributes(typeof(PanelViewAttribute), false)
                    .OfType<PanelViewAttribute>().FirstOrDefault();
                if (panelViewAttribute != null)
                {
                    // Filling the tab page is needed because the view is added straight to the
                    // page's Controls.
                    baseView.Dock = DockStyle.Fill;
                    setting.panelView = baseView;
                    return;
                }
            }
        }

        /// <summary>
        /// Creates one instance of every subclass of BaseView found in the assembly that declares
        /// BaseView, and connects each to this form's callbacks.
        /// </summary>
        private void FillBaseViewList(PageSetting setting)
        {
            foreach (var type in typeof(BaseView).Assembly.GetTypes())
            {
                if (type.IsSubclassOf(typeof(BaseView)))
                {
                    // Activator.CreateInstance needs a public parameterless constructor on every
                    // such subclass.
                    var view = Activator.CreateInstance(type) as BaseView;
                    // These delegates let a view ask the form to show another view, call a method
                    // on a view, or show a toast message.
                    view.ShowViewRequest = OnShowViewRequest;
                    view.ActionRequest = OnInvokeActionRequest;
                    // An event, not a single delegate, so each created view adds one more
                    // subscription for the rebuild request.
                    view.RebuildCustomViewsRequest += ViewOnRebuildCustomViewsRequest;
                    view.PushToastMessageRequest = OnPushToastMessageRequest;
                    setting.baseViews.Add(view);
                }
            }
        }

        /// <summary>
        /// Puts the message into the flyout label and opens the flyout; the designer sets it to
        /// close on a click outside it.
        /// </summary>
        private void OnPushToastMessageRequest(string message)
        {
            flyoutLabelControl.Text = message;
            flyoutPanel.ShowPopup();
        }

        /// <summary>
        /// Saved layouts come from one folder shared by all tabs, so every tab's custom view group
        /// is rebuilt, not only the selected one.
        /// </summary>
        private void ViewOnRebuildCustomViewsRequest(object sender, EventArgs eventArgs)
        {
            foreach (var pair in _pageSettingOnPage)
            {
                BuildCustomViews(pair.Value);
            }
        }

        /// <summary>
        /// Runs a named method on the selected tab's instance of the given view type through
        /// reflection. void and Task methods give true once they finish; a Task&lt;bool&gt; method
        /// gives its own result; methods with other return types are passed over.
        /// </summary>
        private async Task<bool> OnInvokeActionRequest(object sender, InvokeActionRequestEventArgs invokeActionRequestEventArgs)
        {
            // Looks only in the selected tab's views, so a request from a view on another tab
            // still reaches the selected tab's instance of that type.
            var view = _baseViews.First(b => b.GetType() == invokeActionRequestEventArgs.BaseViewType);
            if (view == null)
                throw new InvalidOperationException("Na wybranym widoku nie można żądać wykonania operacji");

            // The first method in GetMethods order whose name matches and whose return type fits
            // wins; among overloads the parameters are not compared.
            foreach (var methodInfo in view.GetType()
                .GetMethods(BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public |
                            BindingFlags.NonPublic))
            {
                if (methodInfo.ReturnType == typeof(void))
                {
                    if (methodInfo.Name == invokeActionRequestEventArgs.ActionName)
                    {
                        // Parameters are passed as given; their number and types must match the
                        // chosen method, or Invoke throws.
                        methodInfo.Invoke(view, invokeActionRequestEventArgs.Parameters);
                        return true;
                    }
                }
                else if (methodInfo.ReturnType == typeof(Task))
                {
                    if (methodInfo.Name == invokeActionRequestEventArgs.ActionName)
                    {
                        // The returned Task is awaited, so the request completes only when the
                        // view's method has finished.
                        await (Task) methodInfo.Invoke(view, invokeActionRequestEventArgs.Parameters);
                        return true;
                    }
                }
                else if (methodInfo.ReturnType == typeof(Task<bool>) && methodInfo.Name == invokeActionRequestEventArgs.ActionName)
                {
                    return await (Task<bool>) methodInfo.Invoke(view, invokeActionRequestEventArgs.Parameters);
                }
            }

            // Reached when no method with that name has one of the three return types above.
            throw new InvalidOperationException($"Widok {view} nie ma operacji o nazwie {invokeActionRequestEventArgs.ActionName}");
        }

        /// <summary>
        /// Calls every non-public method marked with StartUpViewActionAttribute on every view of
        /// the setting; public methods are not found because BindingFlags.Public is missing.
        /// </summary>
        private void RunStartUpActions(PageSetting setting)
        {
            foreach (var baseView in setting.baseViews)
            {
                foreach (var methodInfo in baseView.GetType()
                    .GetMethods(BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    // The attribute is also found when declared on an overridden base method
                    // (inherit true).
                    var attribute = methodInfo.GetCustomAttributes(typeof(StartUpViewActionAttribute), true)
                        .OfType<StartUpViewActionAttribute>().FirstOrDefault();
                    if (attribute == null)
                        continue;

                    try
                    {
                        // Passing null as the argument list means a marked method must take no
                        // parameters.
                        methodInfo.Invoke(baseView, null);
                    }
                    catch (Exception ex)
                    {
                        // A failing action is reported and the loop goes on, so one broken view
                        // does not stop the remaining actions.
                        MessageBoxHelper.ExceptionError(ex);
                    }
                }
            }
        }

        /// <summary>
        /// For an expired licence: each view marked ghost, showable or main contributes only its
        /// commands marked both RibbonCommand and EndTrialCommand, and no accordion items are made.
        /// </summary>
        private async Task BuildEndTrialViewsList(PageSetting setting)
        {
            foreach (var baseView in setting.baseViews)
            {
                var type = baseView.GetType();
                var ghostViewAttribute = type.GetCustomAttributes(typeof(GhostViewAttribute), false)
                    .OfType<GhostViewAttribute>().FirstOrDefault();
                var showableViewAttribute = type.GetCustomAttributes(typeof(ShowableViewAttribute), false)
                    .OfType<ShowableViewAttribute>().FirstOrDefault();
                var mainViewAttribute = type.GetCustomAttributes(typeof(MainViewAttribute), false)
                    .OfType<MainViewAttribute>().FirstOrDefault();

                // One attribute of the three is enough; the kind does not matter here.
                if (ghostViewAttribute != null || showableViewAttribute != null || mainViewAttribute != null)
                {
                    // Commands are added for good at build time, with no view host involved, so
                    // they stay in the ribbon.
                    await AddEndTrialCommandsAndGroupsToRibbon(baseView);
                }

            }
        }

        /// <summary>
        /// Builds the accordion menu of one tab from the view attributes: ghost views add ribbon
        /// commands, showable views get a host only, and main views get a host plus a menu item
        /// under their group and optional subgroup. Groups are then sorted, along with their items
        /// and one level of subgroup items.
        /// </summary>
        private async Task BuildViewsList(PageSetting setting)
        {
            // Keys are order + caption from AddAndGetGroup; subgroup keys come from
            // AddAndGetSubGroup.
            var navBarGroups = new Dictionary<string, AccordionControlElement>();
            var navBarSubGroups = new Dictionary<string, AccordionControlElement>();
            foreach (var baseView in setting.baseViews)
            {
                var type = baseView.GetType();
                var ghostViewAttribute = type.GetCustomAttributes(typeof(GhostViewAttribute), false)
                    .OfType<GhostViewAttribute>().FirstOrDefault();
                var showableViewAttribute = type.GetCustomAttributes(typeof(ShowableViewAttribute), false)
                    .OfType<ShowableViewAttribute>().FirstOrDefault();
                var mainViewAttribute = type.GetCustomAttributes(typeof(MainViewAttribute), false)
                    .OfType<MainViewAttribute>().FirstOrDefault();
                var mainViewGroupAttribute = type.GetCustomAttributes(typeof(MainViewGroupAttribute), false)
                    .OfType<MainViewGroupAttribute>().FirstOrDefault();

                // The checks run in order ghost, showable, main, so a type carrying several of
                // these attributes is handled only by the first that matches.
                if (ghostViewAttribute != null)
                {
                    // _ghostViewIsLoaded is shared by all tabs, so a later tab with the same
                    // CompanyName skips this.
                    if (_ghostViewIsLoaded.All(x => x != baseView.CompanyName))
                    {
                        await AddGhost(baseView);
                        _ghostViewIsLoaded.Add(baseView.CompanyName);
                    }
                }
                else if (showableViewAttribute != null)
                {
                    // A showable view gets a hidden host on the page but no menu item; it is
                    // reached through ShowView, for example from OnShowViewRequest.
                    AddShowableView(baseView, showableViewAttribute.Caption);
                }
                else if (mainViewAttribute != null)
                {
                    // Evaluated even when the user lacks the right or the view has no group; a
                    // null RequiredLicenceAttribute is passed on as it is.
                    var licenceExceeding =
                        await LicenceHelper.IsLicenceExceeding(type
                            .GetCustomAttributes(typeof(RequiredLicenceAttribute), false)
                            .OfType<RequiredLicenceAttribute>().FirstOrDefault());
                    // Reads the GroupMemberAttribute placed on the enum field named by the view's
                    // Group value; it is null when the view has no MainViewGroupAttribute or the
                    // field carries no such attribute.
                    var groupMemberAttribute =
                        mainViewGroupAttribute?.Group.GetType()
                            .GetField(mainViewGroupAttribute.Group.ToString())
                            .GetCustomAttributes(typeof(GroupMemberAttribute),
                                false)
                            .OfType<GroupMemberAttribute>()
                            .FirstOrDefault();

                    // A main view without a resolvable group gets no host and no menu item.
                    if (groupMemberAttribute != null)
                    {
                        if (Credentials.UserHasRight(mainViewAttribute.Right))
                        {
                            // A view within its licence is always shown; one beyond its licence is
                            // shown marked with "*" unless _hideLicenceExceeding asks to hide it.
                            if (!licenceExceeding || !_hideLicenceExceeding)
                            {
                                // Views sharing the same group caption and order end up in the
                                // same accordion group.
                                var navBarGroup = AddAndGetGroup(navBarGroups, GetCaption(groupMemberAttribute.Caption),
                                    _iconResourceManager.GetObject(groupMemberAttribute.Image) as Image,
                                    groupMemberAttribute.Order);
                                AccordionControlElement navBarSubGroup = null;

                                // Group.None means no subgroup, and the item then goes straight
                                // into the group.
                                if (mainViewGroupAttribute.SubGroup != Group.None)
                                {
                                    var subGroupMemberAttribute =
                                        mainViewGroupAttribute.SubGroup.GetType()
                                            .GetField(mainViewGroupAttribute.SubGroup.ToString())
                                            .GetCustomAttributes(typeof(GroupMemberAttribute),
                                                false)
                                            .OfType<GroupMemberAttribute>()
                                            .FirstOrDefault();

                                    if (subGroupMemberAttribute != null)
                                        navBarSubGroup = AddAndGetSubGroup(navBarSubGroups, navBarGroup,
                                            GetCaption(subGroupMemberAttribute.Caption),
                                            _iconResourceManager.GetObject(subGroupMemberAttribute.Image) as Image,
                                            subGroupMemberAttribute.Order);
                                }

                                // The last view processed whose group is marked CustomGroup
                                // decides which group receives the saved layouts.
                                if (groupMemberAttribute.CustomGroup)
                                    setting.customViewGroup = navBarGroup;


                                // string.Empty as the custom view marks a normal item;
                                // BuildCustomViews removes only elements with a non-empty Hint.
                                AddItemToGroup(GetCaption(mainViewAttribute.Caption),
                                    _iconResourceManager.GetObject(mainViewAttribute.Icon) as Image, baseView,
                                    navBarSubGroup ?? navBarGroup, string.Empty, mainViewAttribute.Order,
                                    licenceExceeding);
                            }
                        }
                    }
                }
            }

            // Groups are sorted by their string key, not numerically: orders 2 and 10 give keys
            // "2…" and "10…", and "10…" sorts first.
            foreach (var pair in navBarGroups.OrderBy(n => n.Key))
            {
                // The sorted groups are only stored here; navBarControlMain receives them when the
                // tab is shown.
                setting.accordionControlIElements.Add(pair.Value);
                var ascendingItems = new List<AccordionControlElement>();
                ascendingItems.AddRange(
                    pair.Value.Elements.OrderBy(x => x.HeaderControlToContextButtonsDistance)
                );
                // Clear and AddRange rebuild the element collection in the new order.
                pair.Value.Elements.Clear();
                pair.Value.Elements.AddRange(ascendingItems.ToArray());

                foreach (var menuItem in pair.Value.Elements)
                {
                    // Only elements styled as Group are subgroups; their items are sorted the same
                    // way, and deeper levels are not touched.
                    if (menuItem.Style == ElementStyle.Group)
                    {
                        var ascendingSubItems = new List<AccordionControlElement>();
                        ascendingSubItems.AddRange(
                            menuItem.Elements.OrderBy(x => x.HeaderControlToContextButtonsDistance));
                        menuItem.Elements.Clear();
                        menuItem.Elements.AddRange(ascendingSubItems.ToArray());
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the custom-layout items of one tab's custom group from the folder tree
        /// rootPath/&lt;view type full name&gt;/&lt;layout name&gt;, one menu item per layout
        /// folder.
        /// </summary>
        private void BuildCustomViews(PageSetting setting)
        {
            // nawet jeżeli nie ma żadnego widoku na stronie przerwij
            if (setting.baseViews.Count == 0)
                return;

            // jeżeli custom grupa nie została utworzona to dalsza czynność jest bez sensu
            if (setting.customViewGroup == null)
                return;

            // zdejmij stare custom views jeżeli istnieją
            foreach (var itemLink in setting.customViewGroup.Elements.Where(itemLink => !string.IsNullOrEmpty(itemLink.Hint)).ToList())
            {
                // Removing the old layout items first keeps repeated rebuilds from adding
                // duplicates; items made by AddItemToGroup keep their empty Hint and stay.
                setting.customViewGroup.Elements.Remove(itemLink);
            }

            // przejdź po wszystkich katalogach gridów użytkownika
            var rootPath = FolderHelper.FromApplicationInfo.GetCustomGridLayoutFolderPath();

            // przed wejściem w katalog sprawdź czy istnieje w przeciwnym razie utworzy
            if (!Directory.Exists(rootPath))
            {
                // A missing folder is created, so the loops below find zero entries instead of
                // throwing.
                Directory.CreateDirectory(rootPath);
            }

            // Top-level folder names must equal the view's Type.ToString(), which is the
            // namespace-qualified type name.
            foreach (var namespaceName in Directory.GetDirectories(rootPath))
            {
                foreach (var viewName in Directory.GetDirectories(namespaceName))
                {
                    try
                    {
                        var directoryName = new DirectoryInfo(namespaceName).Name;
                        // Matched against the selected tab's views through _baseViews, while the
                        // new items go into the group of the setting passed in.
                        var baseView = _baseViews.FirstOrDefault(x => x.GetType().ToString() == directoryName);
                        if (baseView == null)
                            continue;

                        var mainViewAttribute = baseView.GetType().GetCustomAttributes(typeof(MainViewAttribute), false)
                            .OfType<MainViewAttribute>().FirstOrDefault();

                        // Tag carries the view type for NavBarMainItemClicked, and Hint carries
                        // the full layout folder path that ShowView passes to
                        // LoadCustomGridLayout.
                        var accordionControlElement = new AccordionControlElement
                        {
                            Text = new DirectoryInfo(viewName).Name,
                            Tag = baseView.GetType(),
                            Image = _iconResourceManager.GetObject(mainViewAttribute.Icon) as Image,
                            Hint = viewName,
                            Style = ElementStyle.Item
                        };

                        // A folder whose view type has no MainViewAttribute makes the
                        // mainViewAttribute.Icon access throw, and the empty catch below skips
                        // that folder.
                        setting.customViewGroup.Elements.Add(accordionControlElement);
                        // Clicking a layout item goes through the same handler as normal items,
                        // with the layout path in Hint.
                        accordionControlElement.Click += NavBarMainItemClicked;
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Adds a filling host for the view to the selected page; it has no accordion item and its
        /// VisibleChanged wiring is what adds and removes its ribbon commands.
        /// </summary>
        private void AddShowableView(BaseView baseView, string caption)
        {
            var baseViewHost = new BaseViewHost(baseView, GetCaption(caption)) { Dock = DockStyle.Fill };
            baseViewHost.VisibleChanged += OnViewVisibleChanged;
            ActivePage.Controls.Add(baseViewHost);
        }

        /// <summary>
        /// A ghost view gets no host, so its groups and commands are added right away and
        /// OnViewVisibleChanged does not run for it.
        /// </summary>
        private async Task AddGhost(BaseView baseView)
        {
            AddGroupsToRibbon(baseView);
            await AddCommandsToRibbon(baseView);
            // Pages that just got their first group become visible here.
            SetVisibilityOfRibbonPages();
        }

        /// <summary>
        /// Returns the group stored under order + name, creating it on first use. Example: order 3
        /// and name "Stock" give the key "3Stock", and the same name with order 4 makes a separate
        /// group.
        /// </summary>
        private static AccordionControlElement AddAndGetGroup(IDictionary<string, AccordionControlElement> navBarGroups,
            string name, Image image, int order)
        {
            if (!navBarGroups.ContainsKey(order + name))
                navBarGroups[order + name] = new AccordionControlElement
                {
                    Name = name,
                    Text = name,
                    Image = image,
                    Style = ElementStyle.Group
                };

            return navBarGroups[order + name];
        }

        /// <summary>
        /// Returns the subgroup stored under the parent's ToString() plus name, creating it and
        /// adding it to the parent on first use; the order is kept in
        /// HeaderControlToContextButtonsDistance for sorting.
        /// </summary>
        private static AccordionControlElement AddAndGetSubGroup(
            Dictionary<string, AccordionControlElement> navBarGroups, AccordionControlElement @group, string name,
            Image image, int order)
        {
            if (!navBarGroups.ContainsKey(@group?.ToString() + name))
            {
                AccordionControlElement item = new AccordionControlElement
                {
                    Name = name,
                    Text = name,
                    Image = image,
                    Style = ElementStyle.Group,
                    HeaderControlToContextButtonsDistance = order
                };
                navBarGroups[@group?.ToString() + name] =
                    item;
                // Added to the parent only when newly created, so repeated calls do not duplicate
                // the subgroup.
                @group.Elements.Add(item);
            }

            return navBarGroups[@group?.ToString() + name];
        }

        /// <summary>
        /// Creates the view's host on the selected page and the accordion item that opens it; the
        /// item's Tag is the view type and its Hint the custom view value.
        /// </summary>
        private void AddItemToGroup(string name, Image image, BaseView baseView, AccordionControlElement group,
            string customView, int order, bool licenceExceeding)
        {
            var baseViewHost = new BaseViewHost(baseView, name) { Dock = DockStyle.Fill };
            // Host visibility is the trigger for adding and removing this view's ribbon commands.
            baseViewHost.VisibleChanged += OnViewVisibleChanged;
            ActivePage.Controls.Add(baseViewHost);

            AccordionControlElement item = new AccordionControlElement
            {
                Text = name,
                Name = name,
                Tag = baseView.GetType(),
                Image = image,
                Hint = customView,
                Style = ElementStyle.Item,
                HeaderControlToContextButtonsDistance = order
            };
            // The "*" prefix is the only marker of an over-licence item; NavBarMainItemClicked
            // tests for it.
            if (licenceExceeding)
            {
                item.Text = $"*{item.Text}";
            }
            @group.Elements.Add(item);
            item.Click += NavBarMainItemClicked;
        }

        /// <summary>
        /// Records the clicked element for the selected tab, then either shows the licence form for
        /// "*" items or shows the view type held in Tag.
        /// </summary>
        private void NavBarMainItemClicked(object sender, EventArgs navBarLinkEventArgs)
        {
            if (!(sender is AccordionControlElement item))
                throw new InvalidOperationException();

            GetPageSetting(ActivePage).selectElement = item;

            // Any item whose text starts with "*" opens the licence form instead of the view.
            if (item.Text.StartsWith("*"))
            {
                var form = new LicenceExceedingForm();
                form.StartPosition = FormStartPosition.CenterScreen;
                form.ShowDialog();
            }
            else
            {
                // Normal items have an empty Hint, so ShowView loads no custom layout for them.
                var customView = item.Hint;
                if (!(item.Tag is Type type))
                    throw new InvalidOperationException();

                ShowView(type, false, null, false, customView);
            }
        }

        /// <summary>
        /// Shows the requested view, then selects and expands the matching normal (empty Hint)
        /// accordion element so the menu follows the view that was opened in code.
        /// </summary>
        private Task OnShowViewRequest(object sender,
            ShowViewRequestEventArgs showViewRequestEventArgs)
        {
            ShowView(
                showViewRequestEventArgs.BaseViewType,
                showViewRequestEventArgs.OnlyView,
                showViewRequestEventArgs.OnCloseAction,
                showViewRequestEventArgs.ForceClose
            );

            // Group elements have a null Tag, and the cast then gives null, which does not equal
            // the requested type.
            var accordionControlElement = navBarControlMain.GetElements()
                .FirstOrDefault(x => (Type) x.Tag == showViewRequestEventArgs.BaseViewType && string.IsNullOrEmpty(x.Hint));

            if (accordionControlElement != null)
            {
                navBarControlMain.SelectElement(accordionControlElement);
                navBarControlMain.ExpandElement(accordionControlElement);
            }
            
            // ShowView runs synchronously, so a completed task is returned.
            return Task.CompletedTask;
        }

        /// <summary>
        /// Switches the selected tab to the host of the given view type, letting the current view
        /// veto unless forceClose is set; with onlyView the menu and most ribbon pages are hidden
        /// and an exit button is added that restores them.
        /// </summary>
        private void ShowView(Type type, bool onlyView, Action onCloseAction, bool forceClose, string customView = null)
        {
            // Only the selected page's hosts are searched, so each tab opens its own instance.
            var baseViewHost = ActivePage.Controls.OfType<BaseViewHost>()
                .FirstOrDefault(bvh => bvh.HostedView.GetType() == type);
            if (baseViewHost == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.View0IsUnavailable, type.Name);
                return;
            }

            if (_visibleBaseViewHost != null)
            {
                // CanBeClosed lets the current view refuse, and the method then returns with
                // nothing changed.
                if (!forceClose && !_visibleBaseViewHost.HostedView.CanBeClosed())
                    return;

                // Hiding the host raises its VisibleChanged, which removes the old view's ribbon
                // groups and commands.
                _visibleBaseViewHost.Visible = false;
                _visibleBaseViewHost.HostedView.Visible = false;
            }

            // The start panel view is hidden on every switch to a view.
            _panelView.Visible = false;

            if (onlyView)
            {
                // In only-view mode the accordion is hidden and DisableRibbon takes away the main
                // menu before the view is shown.
                HideCustomizationForm();
                DisableRibbon();
            }

            // Showing the host raises VisibleChanged, which adds this view's groups and commands
            // to the ribbon.
            baseViewHost.Visible = true;
            baseViewHost.HostedView.Visible = true;
            _visibleBaseViewHost = baseViewHost;
            // The tab caption becomes the host's Name; ShowMainPanel sets it back to "Start".
            ActivePage.Text = baseViewHost.Name;
            // Selected after the view's commands were added, so the Operations page shows them.
            SelectPage(WmsRibbonPage.Operations);

            if (!string.IsNullOrEmpty(customView))
            {
                // A non-empty customView is a layout folder path taken from a custom accordion
                // item.
                baseViewHost.HostedView.LoadCustomGridLayout(customView);
            }

            if (onlyView)
            {
                // The exit button closes whichever visible view FindSelectedBaseView finds, and
                // only when that view agrees to close.
                AddFinishOnlyViewButton(() =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    if (baseView.CanBeClosed())
                    {
                        // After hiding, the ribbon and start panel are restored, then
                        // onCloseAction runs.
                        baseView.ItsHost.Visible = false;
                        _visibleBaseViewHost = null;
                        EnableRibbon();
                        ShowMainPanel();
                        onCloseAction();
                    }
                });
            }
        }

        /// <summary>
        /// Returns the selected tab to its start panel when the current view agrees to close; if it
        /// refuses, nothing changes.
        /// </summary>
        private void ShowMainPanel()
        {
            if (_visibleBaseViewHost != null)
            {
                if (!_visibleBaseViewHost.HostedView.CanBeClosed())
                    return;

                _visibleBaseViewHost.Visible = false;
                _visibleBaseViewHost = null;
            }

            // Reached when no view was visible or the visible one was hidden.
            _panelView.Show();
            ActivePage.Text = "Start";
        }

        private void ShowOrHideCustomizationForm()
        {
            // Toggles the accordion menu, which is what the main menu button does.
            navBarControlMain.Visible = !navBarControlMain.Visible;
        }

        /// <summary>
        /// Used in only-view mode so the menu cannot open other views.
        /// </summary>
        private void HideCustomizationForm()
        {
            navBarControlMain.Visible = false;
        }

        private void ShowCustomizationForm()
        {
            navBarControlMain.Visible = true;
        }

        /// <summary>
        /// End-of-trial build: reduced ribbon commands only, no accordion menu and no custom views.
        /// </summary>
        private async Task BuildEndTrialUserInterface(PageSetting setting)
        {
            await BuildEndTrialViewsList(setting);
            panelControlMain.Visible = true;
            // Initialized on each page build with the status bar item from the designer.
            StatusBarMediator.Initialize(barStaticItem);
        }
        /// <summary>
        /// Normal build: accordion menu first, then the custom layouts, which need customViewGroup
        /// from BuildViewsList.
        /// </summary>
        private async Task BuildUserInterface(PageSetting setting)
        {
            await BuildViewsList(setting);
            BuildCustomViews(setting);
            panelControlMain.Visible = true;
            StatusBarMediator.Initialize(barStaticItem);
        }

        /// <summary>
        /// Runs whenever a host's visibility changes, and is also called directly when tabs switch
        /// or close. A visible host gets its ribbon groups and commands added and is registered as
        /// active; a hidden one is unregistered and its groups removed.
        /// </summary>
        private async void OnViewVisibleChanged(object sender, EventArgs e)
        {
            if (!(sender is BaseViewHost baseViewHost))
                return;
            baseViewHost.Clicked += OnViewClicked;
            var baseView = baseViewHost.HostedView;

            if (baseViewHost.Visible)
            {
                RegisterActiveView(baseView);
                // Groups must exist before AddCommandsToRibbon, because the button methods throw
                // when their group is missing.
                AddGroupsToRibbon(baseView);
                await AddCommandsToRibbon(baseView);
                // Drops publisher groups that ended up with no buttons, for example when every
                // command was hidden for licence reasons.
                RemoveEmptyGroupsFromRibbon(baseView);
                baseView.NotifyViewPresented();
                baseViewHost.Focus();
                baseViewHost.Clicked += OnViewClicked;
                // Tells this host it has focus and every other active host it has lost focus.
                NotifyFocusedView(baseViewHost);
            }
            else
            {
                UnregisterActiveView(baseView);
                // The print group is removed only when no printable view is left active, which is
                // why unregistering happens first.
                RemoveGroupsFromRibbon(baseView);
                baseView.NotifyViewHidden();
                baseViewHost.Clicked -= OnViewClicked;
                NotifyFocusedView(null);
            }

            // Pages that gained or lost all their groups are shown or hidden to match.
            SetVisibilityOfRibbonPages();
        }

        /// <summary>
        /// A click inside a host moves the focus notice to that host.
        /// </summary>
        private void OnViewClicked(object sender, EventArgs e)
        {
            if (!(sender is BaseViewHost bvh))
                throw new InvalidOperationException();

            NotifyFocusedView(bvh);
        }

        /// <summary>
        /// A null host means nothing is focused, and no notice is sent.
        /// </summary>
        private void NotifyFocusedView(BaseViewHost baseViewHost)
        {
            if (baseViewHost == null)
                return;

            baseViewHost.NotifyGotFocus();
            // ToList copies the collection first, so the notices are sent over a fixed snapshot of
            // the active views.
            _activeViews.ToList().ForEach(v =>
            {
                if (v != baseViewHost.HostedView)
                    v.ItsHost.NotifyLostFocus();
            });
        }

        /// <summary>
        /// Returns the view of the first visible host on the selected page; with one view shown at
        /// a time, that is the current view.
        /// </summary>
        private BaseView FindSelectedBaseView()
        {
            return ActivePage.Controls.OfType<BaseViewHost>().First(c => c.Visible)?.HostedView;
        }

        /// <summary>
        /// Returns null after a warning when the current view cannot print, so the print buttons do
        /// nothing.
        /// </summary>
        private IPrintableReportView FindSelectedPrintableReportView()
        {
            var printableReportView = FindSelectedBaseView() as IPrintableReportView;
            if (printableReportView == null)
                MessageBoxHelper.Warning(ErrorMessages.SelectedViewHasNoDefaultPrintViewDefined);

            return printableReportView;
        }

        private void RegisterActiveView(BaseView view)
        {
            _activeViews.Add(view);
        }

        private void UnregisterActiveView(BaseView view)
        {
            _activeViews.Remove(view);
        }

        /// <summary>
        /// Closes a tab: any view shown on it is hidden and its ribbon commands removed, then the
        /// page and its PageSetting are dropped.
        /// </summary>
        private void xtraTabControlMain_CloseButtonClick(object sender, EventArgs e)
        {
            if (e is ClosePageButtonEventArgs args)
            {
                if (GetPageSetting(args.Page as XtraTabPage).visibleBaseViewHost != null)
                {
                    // The handler is called directly so that this tab's ribbon commands are
                    // removed, since removing the page below does not go through the visibility
                    // path.
                    if (GetPageSetting(args.Page as XtraTabPage).visibleBaseViewHost.Visible)
                    {
                        GetPageSetting(args.Page as XtraTabPage).visibleBaseViewHost.Visible = false;
                        GetPageSetting(args.Page as XtraTabPage).visibleBaseViewHost.HostedView.Visible = false;
                        OnViewVisibleChanged(GetPageSetting(args.Page as XtraTabPage).visibleBaseViewHost, EventArgs.Empty);
                    }
                }

                // The key is read before the page is removed, because the setting is removed by
                // that key.
                var pageGuid = (args.Page as XtraTabPage).Tag.ToString();
                xtraTabControlMain.TabPages.Remove(args.Page as XtraTabPage);
                _pageSettingOnPage.Remove(pageGuid);

                // Two pages means one work tab plus the add tab; the close buttons go back to
                // default so the last work tab cannot be closed the same way.
                if (xtraTabControlMain.TabPages.Count <= 2)
                {
                    xtraTabControlMain.ClosePageButtonShowMode = ClosePageButtonShowMode.Default;
                }
            }
        }

        /// <summary>
        /// Adds a tab page, pairs it with a spare PageSetting, starts building the next spare,
        /// turns on close buttons and selects the new page.
        /// </summary>
        private async Task<XtraTabPage> CreateTabPage()
        {
            XtraTabPage xtraTabPage = new XtraTabPage
            {
                Name = Guid.NewGuid().ToString()
            };

            // The page must be in TabPages before pairing, because pairing reads the Tags of all
            // pages.
            xtraTabControlMain.TabPages.Add(xtraTabPage);

            ParingViewAndSetting(xtraTabPage);
            // The next spare is prepared now, so that a later click on the add tab finds a free
            // setting.
            GenerateViewToPageBackGround();

            if (xtraTabControlMain.TabPages.Count > 1)
            {
                xtraTabControlMain.ClosePageButtonShowMode = ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader;
            }

            // Selecting the page raises SelectedPageChanged again with the add tab as PrevPage,
            // and that inner call returns early.
            xtraTabControlMain.SelectedTabPage = xtraTabPage;
            return xtraTabPage;
        }


        /// <summary>
        /// Switches navigation and views between tabs; selecting the add tab creates a new tab
        /// instead. Trace of a click on the add tab: the outer call has Page = add tab and PrevPage
        /// = old tab, the inner call from CreateTabPage returns early, and the outer call then
        /// hides the old tab's view and shows the new tab's.
        /// </summary>
        private async void xtraTabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            XtraTabPage forSelected = e.Page;
            if (e.Page == xtraTabPageAdd)
            {
                // CreateTabPage has no await inside, so it completes synchronously and the inner
                // event has already run when this returns.
                forSelected = await CreateTabPage();
                // Moves the add tab back to the last position after the new page was appended.
                xtraTabControlMain.TabPages.Move(xtraTabControlMain.TabPages.Count, xtraTabPageAdd);
            }

            // The inner event raised by CreateTabPage stops here, leaving the rest to the outer
            // call.
            if (e.PrevPage == xtraTabPageAdd)
            {
                return;
            }

            // The accordion shows only the selected tab's own elements and restores its last
            // selected element.
            navBarControlMain.Elements.Clear();
            navBarControlMain.Elements.AddRange(GetPageSetting(forSelected).accordionControlIElements.ToArray());
            navBarControlMain.SelectElement(GetPageSetting(forSelected).selectElement);

            // The previous tab's view is hidden and the handler is called directly, so its ribbon
            // commands are removed.
            if (GetPageSetting(e.PrevPage).visibleBaseViewHost != null)
            {
                GetPageSetting(e.PrevPage).visibleBaseViewHost.Visible = false;
                GetPageSetting(e.PrevPage).visibleBaseViewHost.HostedView.Visible = false;
                OnViewVisibleChanged(GetPageSetting(e.PrevPage).visibleBaseViewHost, EventArgs.Empty);
            }

            // Showing the selected tab's host raises VisibleChanged, which adds its commands back
            // to the ribbon.
            if (GetPageSetting(forSelected).visibleBaseViewHost != null)
            {
                GetPageSetting(forSelected).visibleBaseViewHost.Visible = true;
                GetPageSetting(forSelected).visibleBaseViewHost.HostedView.Visible = true;
            }

            SelectPage(WmsRibbonPage.Operations);
        }

        /// <summary>
        /// Checks for a newer client; when the database's schema or data version differs from the
        /// application's, the user must update or the application exits, otherwise a user with the
        /// update right is asked. Any exception is swallowed, so startup goes on.
        /// </summary>
        private async Task CheckForUpdates()
        {
            try
            {
                var newerVersionExist = ApplicationUpdateHelper.NewerVersionExist(out var serverVersion,
                    out var localVersion, out var changes);
                if (newerVersionExist)
                {
                    // The dialog is prepared up front but only shown in the branches below.
                    var clientForm = new ApplicationUpdateDialogView
                    {
                        StartPosition = FormStartPosition.CenterScreen,
                        CanUpdate = newerVersionExist,
                        ServerVersion = serverVersion,
                        LocalVersion = localVersion,
                        Changes = changes
                    };

                    // Compares the application's schema and data versions with those the API
                    // reports for the database.
                    var isUpToDate = await IsUpToDate();

                    if (!isUpToDate)
                    {
                        MessageBoxHelper.Warning(ErrorMessages
                            .TheDatabaseVersionIsNewerThanTheApplicationVersionThisMayCauseErrorsYouMustUpdateTheApplicationImmediately);
                        // Users without the update right cannot continue with a mismatched
                        // database, so the application exits.
                        if (Credentials.UserHasRight(RightEnum.ModuleApplicationUpdate))
                            clientForm.ShowDialog();
                        else
                            Application.Exit();
                    }
                    else if (Credentials.UserHasRight(RightEnum.ModuleApplicationUpdate))
                    {
                        // With matching versions the update is optional and only offered to users
                        // holding the right.
                        if (MessageBoxHelper.Question(Messages
                                .ANewVersionOfTheApplicationIsAvailableDoYouWantToPerformTheUpgradeProcess) ==
                            DialogResult.Yes)
                            clientForm.ShowDialog();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Maps the enum value to its designer page and makes it the selected ribbon page.
        /// </summary>
        private void SelectPage(WmsRibbonPage ribbonPage)
        {
            ribbonControl.SelectedPage = GetRibbonPage(ribbonPage);
        }

        /// <summary>
        /// Enters only-view mode: sets _disabled, hides the print, settings and import pages, and
        /// removes the main menu button and group.
        /// </summary>
        private void DisableRibbon()
        {
            _disabled = true;
            SelectPage(WmsRibbonPage.Operations);
            GetRibbonPage(WmsRibbonPage.PrintOuts).Visible = false;
            GetRibbonPage(WmsRibbonPage.Settings).Visible = false;
            GetRibbonPage(WmsRibbonPage.DataImport).Visible = false;
            // RemoveButtonFromRibbon throws when no button with this caption exists.
            RemoveButtonFromRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.MainMenu, Captions.MainMenu);
            RemoveRibbonPageGroup(WmsRibbonPage.Operations, WmsRibbonPageGroup.MainMenu);
        }

        /// <summary>
        /// Leaves only-view mode: shows the pages again, re-adds the main menu, removes the exit
        /// button, then updates page visibility now that _disabled is false.
        /// </summary>
        private void EnableRibbon()
        {
            _disabled = false;
            SelectPage(WmsRibbonPage.Operations);
            GetRibbonPage(WmsRibbonPage.PrintOuts).Visible = true;
            GetRibbonPage(WmsRibbonPage.Settings).Visible = true;
            GetRibbonPage(WmsRibbonPage.DataImport).Visible = true;
            AddStandardCommonRibbonButtons();
            RemoveFinishOnlyViewButton();
            SetVisibilityOfRibbonPages();
        }

        /// <summary>
        /// Adds to the ribbon each non-public method of the view that carries both
        /// RibbonCommandAttribute and EndTrialCommandAttribute, creating its group first.
        /// </summary>
        private async Task AddEndTrialCommandsAndGroupsToRibbon(BaseView baseView)
        {
            foreach (var methodInfo in baseView.GetType()
                .GetMethods(BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic))
            {
                var ribbonCommandAttribute = methodInfo.GetCustomAttributes(typeof(RibbonCommandAttribute), true)
                    .OfType<RibbonCommandAttribute>().FirstOrDefault();
                var endTrialAttribute = methodInfo.GetCustomAttributes(typeof(EndTrialCommandAttribute), true)
                    .OfType<EndTrialCommandAttribute>().FirstOrDefault();
                // The licence check is awaited for every method, including ones without the two
                // attributes.
                var licenceExceeding = await LicenceHelper.IsLicenceExceeding(methodInfo
                    .GetCustomAttributes(typeof(RequiredLicenceAttribute), true)
                    .OfType<RequiredLicenceAttribute>().FirstOrDefault());

                if (ribbonCommandAttribute != null && endTrialAttribute != null)
                {
                    AddRibbonPageGroupIfNotExist(ribbonCommandAttribute.RibbonPage, ribbonCommandAttribute.RibbonPageGroup);
                    AddButtonToRibbon(ribbonCommandAttribute.RibbonPage, ribbonCommandAttribute.RibbonPageGroup,
                        _captionResourceManager.GetString(ribbonCommandAttribute.Caption),
                        _iconResourceManager.GetObject(ribbonCommandAttribute.IconName) as Bitmap, baseView,
                        methodInfo, ribbonCommandAttribute.CanSee(), licenceExceeding,
                        ribbonCommandAttribute.WmsAction, ribbonCommandAttribute.ShowPopupOnAction,
                        ribbonCommandAttribute.Shortcut);
                }
            }
        }

        /// <summary>
        /// Creates the ribbon groups and standard buttons a view asks for through its class
        /// attributes; export needs a DefaultGridView and reports need IPrintableReportView, and
        /// both throw otherwise.
        /// </summary>
        private void AddGroupsToRibbon(BaseView baseView)
        {
            // SingleOrDefault throws if the type carries more than one
            // RibbonStandardCommandsAttribute.
            var standardCommandsAttribute = baseView.GetType()
                .GetCustomAttributes(typeof(RibbonStandardCommandsAttribute), false)
                .OfType<RibbonStandardCommandsAttribute>().SingleOrDefault();

            if (standardCommandsAttribute != null)
            {
                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.Export))
                {
                    if (baseView.DefaultGridView == null)
                        throw new InvalidOperationException(string.Format(ErrorMessages.ViewHasNoDefaultGridviewDefined,
                            baseView.GetType()));

                    // Each standard helper checks for an existing group or button first, so views
                    // that share a standard command do not add duplicates.
                    AddStandardGridViewExportRibbonItems();
                }

                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.ShowColumnChooser))
                    AddStandardColumnChooserButton();

                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.Refresh))
                    AddStandardRefreshRibbonItem();

                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.ShowFilter))
                    AddStandardShowHideFilterRow();

                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.OrganizationView))
                    AddOrganizeViewButton();

                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.CustomizationGroup))
                    AddStandardViewCustomizationGroup();
            }

            if (baseView.GetType().GetCustomAttributes(typeof(RibbonReportsCommandAttribute), false).Length != 0)
            {
                if (!(baseView is IPrintableReportView))
                    throw new InvalidOperationException(string.Format(ErrorMessages.ViewDoesNotImplementInterface,
                        baseView.GetType(), typeof(IPrintableReportView)));

                AddStandardReportRibbonItems();
            }

            foreach (var publisherAttribute in baseView.GetType()
                .GetCustomAttributes(typeof(RibbonCommandsPublisherAttribute), false)
                .OfType<RibbonCommandsPublisherAttribute>())
            {
                // Publisher groups are created empty here; AddCommandsToRibbon fills them.
                AddRibbonPageGroupIfNotExist(publisherAttribute.RibbonPage, publisherAttribute.RibbonPageGroup);
            }

            // Adds the grid layout restore and save buttons to the Settings page.
            if (baseView.GetType().GetCustomAttributes(typeof(RibbonGridCommandAttribute), false).Length != 0)
                AddStandardGridRibbonItems();
        }

        /// <summary>
        /// Adds a button for every method marked RibbonCommandAttribute, then a drop-down entry for
        /// every method marked RibbonSubcommandAttribute. Subcommands come in a second pass because
        /// they need their parent button, found by its WmsActions tag, to be in the ribbon already.
        /// </summary>
        private async Task AddCommandsToRibbon(BaseView baseView)
        {
            foreach (var methodInfo in baseView.GetType()
                .GetMethods(BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public |
                            BindingFlags.NonPublic))
            {
                var ribbonCommandAttribute = methodInfo.GetCustomAttributes(typeof(RibbonCommandAttribute), true)
                    .OfType<RibbonCommandAttribute>().FirstOrDefault();
                var licenceExceeding = await LicenceHelper.IsLicenceExceeding(methodInfo
                    .GetCustomAttributes(typeof(RequiredLicenceAttribute), true)
                    .OfType<RequiredLicenceAttribute>().FirstOrDefault());

                // Over-licence commands are left out only when _hideLicenceExceeding is set;
                // otherwise they get a "*" caption and open the licence form.
                if (ribbonCommandAttribute != null && !(_hideLicenceExceeding && licenceExceeding))
                {
                    // Methods returning neither void nor Task produce no button in the called
                    // method.
                    AddButtonToRibbon(ribbonCommandAttribute.RibbonPage, ribbonCommandAttribute.RibbonPageGroup,
                        _captionResourceManager.GetString(ribbonCommandAttribute.Caption),
                        _iconResourceManager.GetObject(ribbonCommandAttribute.IconName) as Bitmap, baseView,
                        methodInfo, ribbonCommandAttribute.CanSee(), licenceExceeding,
                        ribbonCommandAttribute.WmsAction, ribbonCommandAttribute.ShowPopupOnAction,
                        ribbonCommandAttribute.Shortcut);
                }
            }

            foreach (var methodInfo in baseView.GetType()
                .GetMethods(BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public |
                            BindingFlags.NonPublic))
            {
                var ribbonSubcommandAttribute = methodInfo.GetCustomAttributes(typeof(RibbonSubcommandAttribute), true)
                    .OfType<RibbonSubcommandAttribute>().FirstOrDefault();
                var licenceExceeding = await LicenceHelper.IsLicenceExceeding(methodInfo
                    .GetCustomAttributes(typeof(RequiredLicenceAttribute), true)
                    .OfType<RequiredLicenceAttribute>().FirstOrDefault());

                if (ribbonSubcommandAttribute != null && !(_hideLicenceExceeding && licenceExceeding))
                {
                    // ParentAction names the WmsActions tag of the button that becomes the
                    // drop-down parent.
                    AddSubButtonToRibbon(ribbonSubcommandAttribute.RibbonPage, ribbonSubcommandAttribute.RibbonPageGroup,
                        ribbonSubcommandAttribute.ParentAction,
                        _captionResourceManager.GetString(ribbonSubcommandAttribute.Caption),
                        _iconResourceManager.GetObject(ribbonSubcommandAttribute.IconName) as Bitmap, baseView,
                        methodInfo, ribbonSubcommandAttribute.CanSee(), licenceExceeding,
                        ribbonSubcommandAttribute.Shortcut);
                }
            }
        }

        /// <summary>
        /// Removes the view's publisher groups that hold no button links after its commands were
        /// added.
        /// </summary>
        private void RemoveEmptyGroupsFromRibbon(BaseView baseView)
        {
            foreach (var ribbonViewAttribute in baseView.GetType()
                .GetCustomAttributes(typeof(RibbonCommandsPublisherAttribute), false)
                .OfType<RibbonCommandsPublisherAttribute>())
            {
                var pageGroup = GetRibbonPage(ribbonViewAttribute.RibbonPage).Groups.OfType<RibbonPageGroup>()
                    .FirstOrDefault(pg => pg.Name == ribbonViewAttribute.RibbonPageGroup.ToString());
                if (pageGroup == null)
                    return;

                // Only BarButtonItemLink entries count, so a group holding other kinds of links is
                // still treated as empty.
                if (!pageGroup.ItemLinks.OfType<BarButtonItemLink>().Any())
                {
                    GetRibbonPage(ribbonViewAttribute.RibbonPage).Groups.Remove(pageGroup);
                    pageGroup.Dispose();
                }
            }
        }

        /// <summary>
        /// Removes the groups the view's attributes point at, the standard groups it asked for, and
        /// the print group once no printable view is active; the GridLayout group is removed for
        /// every view.
        /// </summary>
        private void RemoveGroupsFromRibbon(BaseView baseView)
        {
            foreach (var publisherAttribute in baseView.GetType()
                .GetCustomAttributes(typeof(RibbonCommandsPublisherAttribute), false)
                .OfType<RibbonCommandsPublisherAttribute>())
            {
                // RemoveRibbonPageGroup also drops the items from ribbonControl.Items, so the next
                // view can add buttons with the same captions.
                RemoveRibbonPageGroup(publisherAttribute.RibbonPage, publisherAttribute.RibbonPageGroup);
            }

            var standardCommandsAttribute = baseView.GetType()
                .GetCustomAttributes(typeof(RibbonStandardCommandsAttribute), false)
                .OfType<RibbonStandardCommandsAttribute>().SingleOrDefault();

            if (standardCommandsAttribute != null)
            {
                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.Export))
                    RemoveRibbonPageGroup(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export);

                // Refresh, filter and column chooser buttons share the View group, so any one of
                // them removes the whole group.
                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.Refresh) ||
                    standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.ShowFilter) ||
                    standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.ShowColumnChooser))
                    RemoveRibbonPageGroup(WmsRibbonPage.Operations, WmsRibbonPageGroup.View);

                if (standardCommandsAttribute.DefinesCommand(StandardRibbonCommand.CustomizationGroup))
                    RemoveRibbonPageGroup(WmsRibbonPage.Operations, WmsRibbonPageGroup.ViewActions);
            }

            if (baseView.GetType().GetCustomAttributes(typeof(RibbonReportsCommandAttribute), false).Length != 0)
            {
                // The print group stays while another active view can still print.
                if (_activeViews.Count == 0 || _activeViews.All(v => !(v is IPrintableReportView)))
                    RemoveRibbonPageGroup(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.Print);
            }

            RemoveRibbonPageGroup(WmsRibbonPage.Settings, WmsRibbonPageGroup.GridLayout);
        }

        /// <summary>
        /// Maps each WmsRibbonPage value to its designer page; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private RibbonPage GetRibbonPage(WmsRibbonPage page)
        {
            switch (page)
            {
                case WmsRibbonPage.Operations:
                    return operationsRibbonPage;
                case WmsRibbonPage.PrintOuts:
                    return printRibbonPage;
                case WmsRibbonPage.DataExport:
                    return exportRibbonPage;
                case WmsRibbonPage.Help:
                    return helpRibbonPage;
                case WmsRibbonPage.Settings:
                    return settingsRibbonPage;
                case WmsRibbonPage.DataImport:
                    return importRibbonPage;
                default:
                    throw new ArgumentOutOfRangeException(nameof(page));
            }
        }

        /// <summary>
        /// Shows a ribbon page only when it has at least one group; does nothing in only-view mode
        /// so that DisableRibbon's hidden pages stay hidden.
        /// </summary>
        private void SetVisibilityOfRibbonPages()
        {
            if (_disabled)
                return;

            foreach (RibbonPage ribbonPage in ribbonControl.Pages)
            {
                ribbonPage.Visible = ribbonPage.Groups.Count != 0;
            }
        }

        private bool DoesRibbonPageGroupExist(WmsRibbonPage page, WmsRibbonPageGroup group)
        {
            // Groups are named after the enum value, and the name indexer is expected to give null
            // for a missing group.
            return GetRibbonPage(page).Groups[group.ToString()] != null;
        }

        /// <summary>
        /// Buttons get their caption as Name, so this asks whether any button with that caption is
        /// anywhere in the ribbon.
        /// </summary>
        private bool DoesRibbonButtonExist(string name)
        {
            return ribbonControl.Items.OfType<BarItem>()
                .FirstOrDefault(i => i is BarButtonItem button && button.Name == name) != null;
        }

        /// <summary>
        /// Creates the group once, named after the enum value and titled from its description.
        /// </summary>
        private void AddRibbonPageGroupIfNotExist(WmsRibbonPage page, WmsRibbonPageGroup group)
        {
            if (DoesRibbonPageGroupExist(page, group))
                return;

            var pageGroup = new RibbonPageGroup
            {
                Text = EnumHelper.ToDescription(group),
                Name = group.ToString(),
                Visible = true,
                AllowTextClipping = false
            };
            GetRibbonPage(page).Groups.Add(pageGroup);
        }

        /// <summary>
        /// Removes a group together with its buttons and their drop-down entries, taking each item
        /// out of ribbonControl.Items and disposing the links; without that, DoesRibbonButtonExist
        /// would keep finding old buttons and skip adding new ones.
        /// </summary>
        private void RemoveRibbonPageGroup(WmsRibbonPage page, WmsRibbonPageGroup group)
        {
            var pageGroup = GetRibbonPage(page).Groups.OfType<RibbonPageGroup>()
                .FirstOrDefault(pg => pg.Name == group.ToString());
            if (pageGroup == null)
                return;

            // ToList copies the links first, because the loop removes from the collection it
            // reads.
            foreach (var itemLink in pageGroup.ItemLinks.OfType<BarButtonItemLink>().ToList())
            {
                if (itemLink.Item.DropDownControl != null)
                {
                    var popupMenu = itemLink.Item.DropDownControl as PopupMenu;
                    foreach (var subItemLink in popupMenu.ItemLinks.OfType<BarButtonItemLink>().ToList())
                    {
                        if (ribbonControl.Items.Contains(subItemLink.Item))
                            ribbonControl.Items.Remove(subItemLink.Item);

                        popupMenu.ItemLinks.Remove(subItemLink);
                        subItemLink.Dispose();
                    }
                }

                if (ribbonControl.Items.Contains(itemLink.Item))
                    ribbonControl.Items.Remove(itemLink.Item);

                pageGroup.ItemLinks.Remove(itemLink);
                itemLink.Dispose();
            }

            // An absent group was already handled by the early return above.
            GetRibbonPage(page).Groups.Remove(pageGroup);
            pageGroup.Dispose();
        }

        /// <summary>
        /// Wraps a view method found by reflection into a ribbon button: void methods get a plain
        /// button and Task methods an async one. Over-licence commands get a "*" caption and open
        /// the licence form instead of running.
        /// </summary>
        private void AddButtonToRibbon(WmsRibbonPage page, WmsRibbonPageGroup group, string iconCaption, Image icon,
            BaseView sender, MethodInfo methodInfo, bool enabled, bool licenceExceeding,
            WmsActions wmsAction = WmsActions.None, bool showPopupOnAction = false, Shortcut shortcut = Shortcut.None)
        {
            if (licenceExceeding)
                iconCaption = $"*{iconCaption}";

            if (methodInfo.ReturnType == typeof(void))
            {
                AddButtonToRibbon(page, group, iconCaption, icon, () =>
                {
                    if (licenceExceeding)
                    {
                        var form = new LicenceExceedingForm();
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog();
                        return;
                    }

                    try
                    {
                        using (OperationContext.Get())
                        {
                            // The argument array holds one null per parameter, so any parameters
                            // of the method receive null; the call runs inside an OperationContext
                            // scope.
                            methodInfo.Invoke(sender, new object[methodInfo.GetParameters().Length]);
                        }
                    }
                    catch (Exception ex)
                    {
                        // The error is shown here, so AddButtonToRibbon's own catch sees nothing
                        // from the method.
                        MessageBoxHelper.ExceptionError(ex);
                    }
                }, enabled, wmsAction, showPopupOnAction, shortcut);
                return;
            }

            if (methodInfo.ReturnType == typeof(Task))
            {
                AddAsyncButtonToRibbon(page, group, iconCaption, icon, async () =>
                {
                    if (licenceExceeding)
                    {
                        var form = new LicenceExceedingForm();
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog();
                        return;
                    }

                    try
                    {
                        using (OperationContext.Get())
                        {
                            // The Task is awaited inside the OperationContext scope, so the scope
                            // lasts until the method has completed.
                            await (Task) methodInfo.Invoke(sender, new object[methodInfo.GetParameters().Length]);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.ExceptionError(ex);
                    }
                }, enabled, wmsAction, showPopupOnAction, shortcut);
            }
        }

        /// <summary>
        /// Same as AddButtonToRibbon for methods, but the button goes into the parent's drop-down
        /// menu, and the method is called without an OperationContext scope.
        /// </summary>
        private void AddSubButtonToRibbon(WmsRibbonPage page, WmsRibbonPageGroup group, WmsActions parentAction,
            string iconCaption, Image icon, BaseView sender, MethodInfo methodInfo, bool enabled,
            bool licenceExceeding, Shortcut shortcut = Shortcut.None)
        {
            if (licenceExceeding)
                iconCaption = $"*{iconCaption}";

            if (methodInfo.ReturnType == typeof(void))
            {
                AddSubButtonToRibbon(page, group, parentAction, iconCaption, icon, () =>
                {
                    if (licenceExceeding)
                    {
                        var form = new LicenceExceedingForm();
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog();
                        return;
                    }

                    try
                    {
                        methodInfo.Invoke(sender, new object[methodInfo.GetParameters().Length]);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.ExceptionError(ex);
                    }
                }, enabled, shortcut);
                return;
            }

            if (methodInfo.ReturnType == typeof(Task))
            {
                AddAsyncSubButtonToRibbon(page, group, parentAction, iconCaption, icon, async () =>
                {
                    if (licenceExceeding)
                    {
                        var form = new LicenceExceedingForm();
                        form.StartPosition = FormStartPosition.CenterParent;
                        form.ShowDialog();
                        return;
                    }

                    try
                    {
                        await (Task) methodInfo.Invoke(sender, new object[methodInfo.GetParameters().Length]);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.ExceptionError(ex);
                    }
                }, enabled, shortcut);
            }
        }

        /// <summary>
        /// Creates a large-style button in an existing group and runs clickAction on click, showing
        /// any exception; Tag stores the WmsActions value that sub-buttons use to find their
        /// parent.
        /// </summary>
        private void AddButtonToRibbon(WmsRibbonPage page, WmsRibbonPageGroup group, string iconCaption, Image icon,
            Action clickAction, bool enabled = true, WmsActions wmsAction = WmsActions.None,
            bool showPopupOnAction = false, Shortcut shortcut = Shortcut.None)
        {
            var pageGroup = GetRibbonPage(page).Groups.OfType<RibbonPageGroup>()
                .FirstOrDefault(pg => pg.Name == group.ToString());
            // The group must have been created before, for example by
            // AddRibbonPageGroupIfNotExist.
            if (pageGroup == null)
                throw new InvalidOperationException($"RibbonPageGroup with name {group} does not exist");

            pageGroup.Visible = true;

            var button = new BarButtonItem
            {
                LargeGlyph = icon,
                Glyph = icon,
                Caption = iconCaption,
                Name = iconCaption,
                PaintStyle = BarItemPaintStyle.CaptionGlyph,
                Enabled = enabled,
                Tag = wmsAction,
                ActAsDropDown = showPopupOnAction
            };

            // A disabled button gets no shortcut; a shortcut of None is stored but not displayed.
            if (enabled)
            {
                button.ShowItemShortcut = shortcut != Shortcut.None ? DefaultBoolean.True : DefaultBoolean.False;
                button.ShortcutKeyDisplayString = shortcut.ToString();
                button.ItemShortcut = new BarShortcut(shortcut);
            }

            button.ItemClick += (s, e) =>
            {
                try
                {
                    clickAction();
                    // With showPopupOnAction the drop-down opens after the action instead of the
                    // action being replaced by it.
                    if (showPopupOnAction)
                        ((BarButtonItemLink) e.Link).ShowPopup();
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ExceptionError(ex);
                }
            };

            // The item must be in ribbonControl.Items before a link to it is added to the group.
            ribbonControl.Items.Add(button);
            pageGroup.ItemLinks.Add(button);
        }

        /// <summary>
        /// Async form of AddButtonToRibbon: the button is disabled while the task runs, so it
        /// cannot be started twice at once.
        /// </summary>
        private void AddAsyncButtonToRibbon(WmsRibbonPage page, WmsRibbonPageGroup group, string iconCaption,
            Image icon, Func<Task> clickTask, bool enabled = true, WmsActions wmsAction = WmsActions.None,
            bool showPopupOnAction = false, Shortcut shortcut = Shortcut.None)
        {
            var pageGroup = GetRibbonPage(page).Groups.OfType<RibbonPageGroup>()
                .FirstOrDefault(pg => pg.Name == group.ToString());
            if (pageGroup == null)
                throw new InvalidOperationException($"RibbonPageGroup with name {group} does not exist");

            pageGroup.Visible = true;

            var button = new BarButtonItem
            {
                LargeGlyph = icon,
                Glyph = icon,
                Caption = iconCaption,
                Name = iconCaption,
                PaintStyle = BarItemPaintStyle.CaptionGlyph,
                Enabled = enabled,
                Tag = wmsAction,
                ActAsDropDown = showPopupOnAction
            };

            if (enabled)
            {
                button.ShowItemShortcut = shortcut != Shortcut.None ? DefaultBoolean.True : DefaultBoolean.False;
                button.ShortcutKeyDisplayString = shortcut.ToString();
                button.ItemShortcut = new BarShortcut(shortcut);
            }

            button.ItemClick += async (s, e) =>
            {
                // Re-enabled in finally, so a failed task does not leave the button dead.
                button.Enabled = false;
                try
                {
                    await clickTask();
                    if (showPopupOnAction)
                        ((BarButtonItemLink) e.Link).ShowPopup();
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ExceptionError(ex);
                }
                finally
                {
                    button.Enabled = true;
                }
            };

            ribbonControl.Items.Add(button);
            pageGroup.ItemLinks.Add(button);
        }

        /// <summary>
        /// Adds an entry to the drop-down of the button tagged with parentAction, turning that
        /// button into a drop-down and creating its PopupMenu on first use.
        /// </summary>
        private void AddSubButtonToRibbon(WmsRibbonPage page, WmsRibbonPageGroup group, WmsActions parentAction,
            string iconCaption, Image icon, Action clickAction, bool enabled = true, Shortcut shortcut = Shortcut.None)
        {
            var pageGroup = GetRibbonPage(page).Groups.OfType<RibbonPageGroup>()
                .FirstOrDefault(pg => pg.Name == group.ToString());
            if (pageGroup == null)
                throw new InvalidOperationException($"RibbonPageGroup with name {group} does not exist");

            pageGroup.Visible = true;

            // The parent is found by its Tag cast to WmsActions, so it must have been added
            // through one of the button methods that set Tag.
            var parentButton = ribbonControl.Items.OfType<BarButtonItem>()
                .FirstOrDefault(i => i != null && i.Tag != null && (WmsActions) i.Tag == parentAction);
            if (parentButton == null)
                throw new InvalidOperationException($"RibbonBarItem with action {parentAction} does not exist");

            parentButton.ButtonStyle = BarButtonStyle.DropDown;

            PopupMenu popupMenu;
            if (parentButton.DropDownControl == null)
            {
                popupMenu = new PopupMenu(barManager);
                parentButton.DropDownControl = popupMenu;
            }
            else
            {
                popupMenu = parentButton.DropDownControl as PopupMenu;
            }

            // The menu icon is scaled to 16×16, whatever the source size.
            var button = new BarButtonItem
            {
                Glyph = ResizeImage(icon, 16, 16),
                Caption = iconCaption,
                Name = iconCaption,
                PaintStyle = BarItemPaintStyle.Standard,
                Enabled = enabled,
                ItemShortcut = new BarShortcut(shortcut),
                ShortcutKeyDisplayString = shortcut.ToString(),
                ShowItemShortcut = shortcut != Shortcut.None ? DefaultBoolean.True : DefaultBoolean.False
            };

            button.ItemClick += (s, e) =>
            {
                try
                {
                    clickAction();
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ExceptionError(ex);
                }
            };

            ribbonControl.Items.Add(button);

            // On the first entry of a parent that is not ActAsDropDown, a small copy of the parent
            // goes first in the menu. Example: the MainMenu button gets its copy, then
            // "ShowPanel", then "Logout".
            if (popupMenu.ItemLinks.Count == 0 && !parentButton.ActAsDropDown)
            {
                var parentCopy = new BarButtonItem
                {
                    Glyph = ResizeImage(parentButton.Glyph, 16, 16),
                    Caption = parentButton.Caption,
                    Name = parentButton.Name,
                    PaintStyle = BarItemPaintStyle.Standard,
                    Enabled = parentButton.Enabled,
                    ShortcutKeyDisplayString = parentButton.ShortcutKeyDisplayString,
                    ShowItemShortcut = parentButton.ShowItemShortcut
                };
                // The copy only forwards its click to the real parent button.
                parentCopy.ItemClick += (sender, args) => parentButton.PerformClick();

                ribbonControl.Items.Add(parentCopy);
                popupMenu.AddItem(parentCopy);
            }

            popupMenu.AddItem(button);
        }

        /// <summary>
        /// Async form of AddSubButtonToRibbon: the entry is disabled while its task runs, and a
        /// TaskCanceledException is ignored without a message.
        /// </summary>
        private void AddAsyncSubButtonToRibbon(WmsRibbonPage page, WmsRibbonPageGroup group, WmsActions parentAction,
            string iconCaption, Image icon, Func<Task> clickAction, bool enabled = true,
            Shortcut shortcut = Shortcut.None)
        {
            var pageGroup = GetRibbonPage(page).Groups.OfType<RibbonPageGroup>()
                .FirstOrDefault(pg => pg.Name == group.ToString());
            if (pageGroup == null)
                throw new InvalidOperationException($"RibbonPageGroup with name {group} does not exist");

            pageGroup.Visible = true;

            var parentButton = ribbonControl.Items.OfType<BarButtonItem>()
                .FirstOrDefault(i => i != null && i.Tag != null && (WmsActions) i.Tag == parentAction);
            if (parentButton == null)
                throw new InvalidOperationException($"RibbonBarItem with action {parentAction} does not exist");

            parentButton.ButtonStyle = BarButtonStyle.DropDown;

            PopupMenu popupMenu;
            if (parentButton.DropDownControl == null)
            {
                popupMenu = new PopupMenu(barManager);
                parentButton.DropDownControl = popupMenu;
            }
            else
            {
                popupMenu = parentButton.DropDownControl as PopupMenu;
            }

            var button = new BarButtonItem
            {
                Glyph = ResizeImage(icon, 16, 16),
                Caption = iconCaption,
                Name = iconCaption,
                PaintStyle = BarItemPaintStyle.Standard,
                Enabled = enabled,
                ItemShortcut = new BarShortcut(shortcut),
                ShortcutKeyDisplayString = shortcut.ToString(),
                ShowItemShortcut = shortcut != Shortcut.None ? DefaultBoolean.True : DefaultBoolean.False
            };

            button.ItemClick += async (s, e) =>
            {
                button.Enabled = false;
                try
                {
                    await clickAction();
                }
                catch (TaskCanceledException)
                {
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.ExceptionError(ex);
                }
                finally
                {
                    button.Enabled = true;
                }
            };

            ribbonControl.Items.Add(button);

            if (popupMenu.ItemLinks.Count == 0 && !parentButton.ActAsDropDown)
            {
                var parentCopy = new BarButtonItem
                {
                    Glyph = ResizeImage(parentButton.Glyph, 16, 16),
                    Caption = parentButton.Caption,
                    Name = parentButton.Name,
                    PaintStyle = BarItemPaintStyle.Standard,
                    Enabled = parentButton.Enabled,
                    ShortcutKeyDisplayString = parentButton.ShortcutKeyDisplayString,
                    ShowItemShortcut = parentButton.ShowItemShortcut
                };
                parentCopy.ItemClick += (sender, args) => parentButton.PerformClick();

                ribbonControl.Items.Add(parentCopy);
                popupMenu.AddItem(parentCopy);
            }

            popupMenu.AddItem(button);
        }

        /// <summary>
        /// Takes the button with this caption out of ribbonControl.Items and out of the given
        /// group; throws when the button is missing, and First throws when the group is missing.
        /// </summary>
        private void RemoveButtonFromRibbon(WmsRibbonPage page, WmsRibbonPageGroup group, string name)
        {
            var item = ribbonControl.Items.OfType<BarItem>()
                .FirstOrDefault(i => i is BarButtonItem button && button.Name == name);
            if (item == null)
                throw new InvalidOperationException($"RibbonBarItem with name {name} does not exist");

            var pageGroup = GetRibbonPage(page).Groups.OfType<RibbonPageGroup>()
                .First(pg => pg.Name == group.ToString());
            ribbonControl.Items.Remove(item);
            pageGroup.ItemLinks.Remove(item);
        }

        /// <summary>
        /// Exports the current view's default grid in the chosen file format.
        /// </summary>
        private async Task ExportFocusedGridView(GridViewExportFileType exportFileType)
        {
            var baseView = FindSelectedBaseView();
            if (baseView == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                return;
            }

            await GridViewHelper.Export(baseView.DefaultGridView, exportFileType);
        }

        /// <summary>
        /// Adds the filter row toggle to the View group, once for the whole ribbon, whichever view
        /// asks first.
        /// </summary>
        private void AddStandardShowHideFilterRow()
        {
            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Operations, WmsRibbonPageGroup.View);
            if (DoesRibbonButtonExist(Captions.ShowFilterRow))
                return;

            AddButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.View, Captions.ShowFilterRow,
                Icons.Filter32, () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    // Toggling flips the state on the current view's default grid only.
                    baseView.DefaultGridView.OptionsView.ShowAutoFilterRow =
                        !baseView.DefaultGridView.OptionsView.ShowAutoFilterRow;
                });
        }

        /// <summary>
        /// Opens the current view's column chooser; the button is added once and always acts on the
        /// current view.
        /// </summary>
        private void AddStandardColumnChooserButton()
        {
            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Operations, WmsRibbonPageGroup.View);
            if (DoesRibbonButtonExist(Captions.VisiblemColumsSelection))
                return;

            AddButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.View,
                Captions.VisiblemColumsSelection, Icons.Table3d48, () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    baseView.DefaultGridView.ShowCustomization();
                });
        }

        /// <summary>
        /// Adds the organize-view button with F11, tagged OrganizeView so sub-buttons can attach to
        /// it; the async lambda is passed as an Action, so the click handler does not wait for it.
        /// </summary>
        private void AddOrganizeViewButton()
        {
            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Operations, WmsRibbonPageGroup.View);
            if (DoesRibbonButtonExist(Captions.OrganizeView))
                return;

            AddButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.View, Captions.OrganizeView,
                Icons.Grid48, async () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    var dataHelper = baseView.DataHelper;
                    if (dataHelper != null)
                        await dataHelper.ShowCustomizationForm();
                }, true, WmsActions.OrganizeView, false, Shortcut.F11);
        }

        /// <summary>
        /// Adds the refresh button, which reloads the current view's data through ForceLoadData.
        /// </summary>
        private void AddStandardRefreshRibbonItem()
        {
            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Operations, WmsRibbonPageGroup.View);
            if (DoesRibbonButtonExist(Captions.RefreshView))
                return;

            AddAsyncButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.View, Captions.RefreshView,
                Icons.Refresh48, async () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    await baseView.ForceLoadData();
                });
        }

        /// <summary>
        /// Adds the organize-view button with refresh (F5) and column chooser (F6) in its
        /// drop-down. The check shares the OrganizeView caption with AddOrganizeViewButton, so if
        /// that button exists this whole group is skipped.
        /// </summary>
        private void AddStandardViewCustomizationGroup()
        {
            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Operations, WmsRibbonPageGroup.ViewActions);
            if (DoesRibbonButtonExist(Captions.OrganizeView))
                return;

            AddAsyncButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.ViewActions,
                Captions.OrganizeView, Icons.Grid48, async () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    var dataHelper = baseView.DataHelper;
                    if (dataHelper != null)
                        await dataHelper.ShowCustomizationForm();
                }, true, WmsActions.OrganizeView, false, Shortcut.F11);

            // Attaches to the button tagged OrganizeView that was just added above.
            AddAsyncSubButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.ViewActions,
                WmsActions.OrganizeView, Captions.RefreshView, Icons.Refresh48, async () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    await baseView.ForceLoadData();
                }, true, Shortcut.F5);

            AddSubButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.ViewActions,
                WmsActions.OrganizeView, Captions.VisiblemColumsSelection, Icons.Table3d48, () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                    {
                        MessageBoxHelper.Warning(ErrorMessages.PleaseSelectList);
                        return;
                    }

                    // The ?. skips the column chooser when the view has no default grid.
                    baseView.DefaultGridView?.ShowCustomization();
                }, true, Shortcut.F6);
        }

        /// <summary>
        /// Adds the Settings page buttons that restore the default grid layout or save the current
        /// one as a user view.
        /// </summary>
        private void AddStandardGridRibbonItems()
        {
            if (DoesRibbonPageGroupExist(WmsRibbonPage.Settings, WmsRibbonPageGroup.GridLayout))
                return;

            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Settings, WmsRibbonPageGroup.GridLayout);

            AddButtonToRibbon(WmsRibbonPage.Settings, WmsRibbonPageGroup.GridLayout, "Przywróc domyślny układ",
                Icons.TableRestore, () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                        return;

                    try
                    {
                        baseView.ResetDefaultGridLayout();
                        MessageBoxHelper.Info("Układ tabelki został przywrócony do ustawień domyślnych.");
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.ExceptionError(ex);
                    }
                });

            AddButtonToRibbon(WmsRibbonPage.Settings, WmsRibbonPageGroup.GridLayout, "Zapisz widok użytkownika",
                Icons.TableSave, () =>
                {
                    var baseView = FindSelectedBaseView();
                    if (baseView == null)
                        return;

                    try
                    {
                        // The saved layout is what BuildCustomViews later lists as a custom menu
                        // item.
                        baseView.SaveCustomGridLayout();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.ExceptionError(ex);
                    }
                });
        }

        /// <summary>
        /// Adds print, print preview and report designer buttons, each acting on the current
        /// printable view.
        /// </summary>
        private void AddStandardReportRibbonItems()
        {
            if (DoesRibbonPageGroupExist(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.Print))
                return;

            AddRibbonPageGroupIfNotExist(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.Print);

            AddButtonToRibbon(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.Print, "Drukuj", Icons.Printer48,
                () => FindSelectedPrintableReportView()?.ShowPrintDialog());
            AddButtonToRibbon(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.Print, "Podgląd wydruku",
                Icons.PrintPreview48, () => FindSelectedPrintableReportView()?.ShowPrintPreview());
            AddButtonToRibbon(WmsRibbonPage.PrintOuts, WmsRibbonPageGroup.Print, "Projektant wydruku",
                Icons.ReportDesigner48, () => FindSelectedPrintableReportView()?.ShowReportDesigner());
        }

        /// <summary>
        /// Adds seven export buttons, one per GridViewExportFileType, each exporting the current
        /// view's default grid.
        /// </summary>
        private void AddStandardGridViewExportRibbonItems()
        {
            if (DoesRibbonPageGroupExist(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export))
                return;

            AddRibbonPageGroupIfNotExist(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export);

            AddAsyncButtonToRibbon(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "Excel 97-2003", Icons.Export,
                () => ExportFocusedGridView(GridViewExportFileType.Xls));
            AddAsyncButtonToRibbon(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "Excel 2007-2015", Icons.Export,
                () => ExportFocusedGridView(GridViewExportFileType.Xlsx));
            AddAsyncButtonToRibbon(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "PDF", Icons.Export,
                () => ExportFocusedGridView(GridViewExportFileType.Pdf));
            AddAsyncButtonToRibbon(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "RTF", Icons.Export,
                () => ExportFocusedGridView(GridViewExportFileType.Rtf));
            AddAsyncButtonToRibbon(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "HTML", Icons.Export,
                () => ExportFocusedGridView(GridViewExportFileType.Html));
            AddAsyncButtonToRibbon(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "CSV", Icons.Export,
                () => ExportFocusedGridView(GridViewExportFileType.Csv));
            AddAsyncButtonToRibbon(WmsRibbonPage.DataExport, WmsRibbonPageGroup.Export, "Tekst", Icons.Export,
                () => ExportFocusedGridView(GridViewExportFileType.Text));
        }

        /// <summary>
        /// Adds the exit button of only-view mode in its own OnlyView group.
        /// </summary>
        private void AddFinishOnlyViewButton(Action action)
        {
            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Operations, WmsRibbonPageGroup.OnlyView);
            AddButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.OnlyView, Captions.Exit, Icons.Ok48,
                action);
        }

        /// <summary>
        /// Removes the exit button and its group when only-view mode ends.
        /// </summary>
        private void RemoveFinishOnlyViewButton()
        {
            RemoveButtonFromRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.OnlyView, Captions.Exit);
            RemoveRibbonPageGroup(WmsRibbonPage.Operations, WmsRibbonPageGroup.OnlyView);
        }

        /// <summary>
        /// Adds the main menu button, which toggles the accordion, with entries for returning to
        /// the start panel and for logging out.
        /// </summary>
        private void AddStandardCommonRibbonButtons()
        {
            AddRibbonPageGroupIfNotExist(WmsRibbonPage.Operations, WmsRibbonPageGroup.MainMenu);
            AddButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.MainMenu, Captions.MainMenu,
                Icons.Menu2_48, ShowOrHideCustomizationForm, true, WmsActions.MainMenu);
            AddSubButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.MainMenu, WmsActions.MainMenu,
                Captions.ShowPanel, Icons.Funcions48, ShowMainPanel);
            AddSubButtonToRibbon(WmsRibbonPage.Operations, WmsRibbonPageGroup.MainMenu, WmsActions.MainMenu,
                Captions.Logout, Icons.Logout48, CreateFileAndRestart);
        }

        /// <summary>
        /// Creates an empty "autologged" file in the user folder, truncating any existing one, then
        /// restarts the application.
        /// </summary>
        private void CreateFileAndRestart()
        {
            var file = File.Create(Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "autologged"));
            file.Close();
            file.Dispose();
            Application.Restart();
        }

        /// <summary>
        /// Applies the skin named on the first line of skin.txt if the file exists, ignoring any
        /// read or skin error, then starts saving each new gallery choice.
        /// </summary>
        private void AddDevxSkinsSelectorAndLoadPreviousStyleIfExist()
        {
            var skinFilePath = Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "skin.txt");
            if (File.Exists(skinFilePath))
            {
                try
                {
                    var skinName = File.ReadLines(skinFilePath).FirstOrDefault();
                    if (skinName != null)
                        UserLookAndFeel.Default.SetSkinStyle(skinName);
                }
                catch (Exception)
                {
                }
            }

            skinRibbonGalleryBarItem.GalleryItemCheckedChanged += RibbonGalleryBarItemSkinOnGalleryItemCheckedChanged;
        }

        /// <summary>
        /// Overwrites skin.txt with the chosen gallery item's Tag, which OnLoad later reads back as
        /// the skin name.
        /// </summary>
        private void RibbonGalleryBarItemSkinOnGalleryItemCheckedChanged(object sender,
            GalleryItemEventArgs galleryItemEventArgs)
        {
            File.WriteAllText(Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "skin.txt"),
                galleryItemEventArgs.Item.Tag.ToString());
        }

        /// <summary>
        /// Applies the touch mode stored in touchUI.txt; without the file, the current mode is left
        /// as it is.
        /// </summary>
        private void SetTouchUi()
        {
            var touchUiFilePath = Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "touchUI.txt");
            if (File.Exists(touchUiFilePath))
            {
                string line;
                using (var fileStream = File.Open(touchUiFilePath, FileMode.Open))
                {
                    using (var reader = new StreamReader(fileStream))
                    {
                        line = reader.ReadLine();
                    }
                }

                // bool.TryParse ignores case and sets false for empty or unreadable text, so only
                // a line such as "True" turns touch mode on.
                bool.TryParse(line, out var touchUi);
                WindowsFormsSettings.TouchUIMode = touchUi ? TouchUIMode.True : TouchUIMode.False;
            }
        }

        /// <summary>
        /// Saves mouse mode as "False" (FileMode.Create truncates the file) and switches the mode
        /// at once.
        /// </summary>
        private void barButtonItemUiMouse_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var fileStream = File.Open(
                Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "touchUI.txt"), FileMode.Create))
            {
                using (var writer = new StreamWriter(fileStream))
                {
                    writer.WriteLine(bool.FalseString);
                }
            }

            WindowsFormsSettings.TouchUIMode = TouchUIMode.False;
        }

        /// <summary>
        /// Saves touch mode as "True" and switches the mode at once.
        /// </summary>
        private void barButtonItemUiTouch_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var fileStream = File.Open(
                Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "touchUI.txt"), FileMode.Create))
            {
                using (var writer = new StreamWriter(fileStream))
                {
                    writer.WriteLine(bool.TrueString);
                }
            }

            WindowsFormsSettings.TouchUIMode = TouchUIMode.True;
        }

        /// <summary>
        /// Draws the image stretched to exactly width by height, ignoring its aspect ratio: a 48×24
        /// icon becomes 16×16. Resolution is copied from the source image.
        /// </summary>
        private static Bitmap ResizeImage(Image image, int width, int height)
        {
            var targetRectangle = new Rectangle(0, 0, width, height);
            var resized = new Bitmap(width, height);
            resized.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(resized))
            {
                // SourceCopy writes source pixels straight through, alpha included, instead of
                // blending them with the empty bitmap.
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (var attributes = new ImageAttributes())
                {
                    // Mirrored wrapping keeps the high-quality filter from pulling in transparent
                    // pixels at the image edges.
                    attributes.SetWrapMode(WrapMode.TileFlipXY);
                    graphics.DrawImage(image, targetRectangle, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel,
                        attributes);
                }
            }

            return resized;
        }

        /// <summary>
        /// Each language button passes its code to SetLanguage.
        /// </summary>
        private void BarButtonItemPl_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetLanguage("pl");
        }

        private void BarButtonItemEng_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetLanguage("en");
        }

        private void barButtonItemDe_ItemClick(object sender, ItemClickEventArgs e)
        {
            SetLanguage("de");
        }

        /// <summary>
        /// Stores the locale in SettingHolder and in language.txt, tells the user, then restarts
        /// the application.
        /// </summary>
        private void SetLanguage(string language)
        {
            var languageFilePath = Path.Combine(FolderHelper.FromApplicationInfo.GetUserFolderPath(), "language.txt");
            SettingHolder.Locale = language;

            using (var fileStream = File.Open(languageFilePath, FileMode.Create))
            {
                using (var writer = new StreamWriter(fileStream))
                {
                    writer.WriteLine(SettingHolder.Locale);
                }
            }

            XtraMessageBox.Show(Messages.TheLanguageHasBeenChangedTheApplicationWillBeRestarted, Captions.Information,
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Application.Restart();
        }

        /// <summary>
        /// True only when both the schema version and the data version of the application equal
        /// those the API reports for the database.
        /// </summary>
        private static async Task<bool> IsUpToDate()
        {
            var apiInfo = await ClientProvider.Provide<ISiteClient>().ApiInfo();

            return ApplicationInfo.CurrentSchemaVersion == apiInfo.DatabaseCurrentSchemaVersion &&
                   ApplicationInfo.CurrentDataVersion == apiInfo.DatabaseCurrentDataVersion;
        }
    }
}
