/*
 * Edits the recipe versions of one material, with one tab per version, each tab hosting a
 * MaterialRecipeVersionEditView that is kept in the tab's Tag. InitializeViewAsync builds the tabs
 * from the server's version list, SetRecipes builds them from a given recipe list, and the Plus
 * and Close header buttons add or remove versions. Tabs are renamed in place through a floating
 * text editor. Saving either records which tab was chosen (read-only selecting mode) or saves
 * every visible child and sends all of their recipes to the material client in one SaveRecipe
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraTab.ViewInfo;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using XtraTab = DevExpress.XtraTab;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialRecipeEditView : BaseEditView<MaterialDto>
    {
        /// <summary>
        /// Designer container that owns components such as the material binding source; disposed in
        /// Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Last numeric suffix handed out by GetFreeVersion; it only grows for the life of the
        /// view, so a removed version's name is not handed out again by this counter.
        /// </summary>
        private int
            counter;

        /// <summary>
        /// InitializeComponent must run first because the remaining steps use the controls it
        /// creates.
        /// </summary>
        public MaterialRecipeEditView ()
        {
            InitializeComponent ();
            Text = Captions.Recipe;
            defaultBindingSource = materialBindingSource;
            // Reparents the rename editor from the hidden page onto the tab control itself, so
            // that it can be drawn over the tab headers at the bounds computed by
            // GetRenameEditorBounds.
            renameEditor.Parent = xtraTabControl;
            // Uses the skin's control colour so that the editor blends with the tab header it
            // covers.
            renameEditor.BackColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor (DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel,
                                                                                              SystemColors.Control);
            // Removes every page, including the designer's hidden page, so the first
            // InitializeViewAsync sees zero pages and loads the versions.
            xtraTabControl.TabPages.Clear ();
        }

        /// <summary>
        /// When set, the version list is loaded for this id instead of DataSource.Id, and the value
        /// is passed on to each child view.
        /// </summary>
        public long? CloneFrom { get; set; }
        /// <summary>
        /// Turns the view into a picker: children become read-only, renaming is disabled, the
        /// header buttons are removed, the Edit button is shown and saving only records the chosen
        /// tab.
        /// </summary>
        public bool ReadOnlySelecting { get; set; }
        /// <summary>
        /// On the way in, the tab title to preselect; after a save in selecting mode, the chosen
        /// version, with the basic recipe reported as an empty string.
        /// </summary>
        public string SelectedRecipe { get; set; }

        /// <summary>
        /// Starts an in-place rename on a left double-click on the selected tab's header; the basic
        /// recipe tab and selecting mode never allow renaming.
        /// </summary>
        private void OnTabControlDoubleClick (object sender, MouseEventArgs e)
        {
            if (ReadOnlySelecting)
                return;

            if (xtraTabControl.SelectedTabPage.Text == Captions.BasicRecipe)
                return;

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                XtraTab.XtraTabControl tabControl = sender as XtraTab.XtraTabControl;
                XtraTabHitInfo         info       = tabControl.CalcHitInfo (e.Location);
                XtraTab.XtraTabPage    tabPage    = tabControl.SelectedTabPage;

                // Double-clicks on the page body rather than on the header are ignored.
                if (info.HitTest != XtraTabHitTest.PageHeader)
                    return;

                SetUpRenameEditor (tabPage);
            }
        }

        /// <summary>
        /// Shows the editor over the header, prefilled with the current title and fully selected so
        /// that typing replaces it.
        /// </summary>
        private void SetUpRenameEditor (XtraTab.XtraTabPage tabPage)
        {
            renameEditor.Visible = true;
            renameEditor.Bounds  = GetRenameEditorBounds (tabPage);
            renameEditor.Text    = tabPage.Text;
            renameEditor.Select ();
            renameEditor.SelectAll ();
        }

        /// <summary>
        /// Reads the non-public PageViewInfo property through reflection to get the header
        /// rectangle, then insets it: for a header at (100, 0, 80, 24) the editor gets (102, 2, 76,
        /// 22), two pixels in from the left, right and top, leaving the bottom edge in place.
        /// </summary>
        private Rectangle GetRenameEditorBounds (XtraTab.XtraTabPage tabPage)
        {
            // Get the rect for the region where the Tab Header can be displayed
            Rectangle viewInfoBounds = (tabPage.GetType ()
                                               .GetProperty ("PageViewInfo", BindingFlags.Instance | BindingFlags.NonPublic)
                                               .GetValue (tabPage, null) as XtraTab.ViewInfo.BaseTabPageViewInfo).Bounds;

            //Return the required rect
            return new Rectangle (viewInfoBounds.X     + 2,      viewInfoBounds.Y + 2,
                                  viewInfoBounds.Width - 4, viewInfoBounds.Height - 2);
        }

        /// <summary>
        /// Only Return commits a rename: the tab title and the child view's version are both set to
        /// the typed text and the editor is hidden. Other keys, Escape included, leave the editor
        /// open.
        /// </summary>
        private void OnRenameEditorKeyDown (object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                xtraTabControl.SelectedTabPage.Text = renameEditor.Text;
                renameEditor.Visible                = false;
                (xtraTabControl.SelectedTabPage.Tag as MaterialRecipeVersionEditView).RenameVersion (renameEditor.Text);
            }
        }

        /// <summary>
        /// Builds the tabs only when none exist, so later calls just reapply the selecting-mode
        /// settings and the preselection.
        /// </summary>
        protected override async Task InitializeViewAsync ()
        {
            if (xtraTabControl.TabPages.Count == 0)
            {
                // Fetches the version names for the clone source when CloneFrom is set, otherwise
                // for the edited material.
                List<string> versionList = (await ClientProvider.Provide<IMaterialClient> ()
                                                                .RecipeVersionList (CloneFrom ?? DataSource.Id)).ToList ();

                // Guarantees a basic recipe tab: if neither null nor "" is listed, null is put
                // first. For example, ["V1", "V2"] becomes [null, "V1", "V2"], giving the tabs
                // Basic recipe, V1 and V2.
                if (!versionList.Contains ("") && !versionList.Contains (null))
                    versionList.Insert (0, null);

                // Removes any page except the hidden one, copying the collection with ToList first
                // so that removing pages does not disturb the enumeration.
                foreach (XtraTab.XtraTabPage xtraTabPage in xtraTabControl.TabPages.ToList ()
                                                                          .Where (x => x != xtraTabPageHidden))
                    xtraTabControl.TabPages.Remove (xtraTabPage);

                // Children are created and initialized one at a time, in list order; each page is
                // added before its view is awaited, so the tabs appear in the same order as the
                // versions.
                foreach (string version in versionList)
                {
                    MaterialRecipeVersionEditView view = new MaterialRecipeVersionEditView
                                                         {
                                                                 Version        = version,
                                                                 CloneFrom      = CloneFrom,
                                                                 Dock           = DockStyle.Fill,
                                                                 DataSource     = DataSource,
                                                                 ReadOnly       = ReadOnlySelecting,
                                                         };

                    // A null or empty version is shown under the basic recipe caption; other tabs
                    // carry the version name, which is later used for lookup and for duplicate
                    // checks.
                    XtraTab.XtraTabPage tabPage = new XtraTab.XtraTabPage ()
                                                  {
                                                          Text = string.IsNullOrEmpty (version)
                                                                         ? Captions.BasicRecipe
                                                                         : version,
                                                  };

                    tabPage.Controls.Add (view);
                    // The Tag link is how renaming, saving and the other methods reach the child
                    // view behind a tab.
                    tabPage.Tag = view;
                    xtraTabControl.TabPages.Add (tabPage);
                    await view.OnInitializeAsync ();
                }
            }

            // In selecting mode, the host's save button becomes Choose, the Plus and Close buttons
            // are removed and the Edit button is shown; otherwise the Edit button is hidden.
            if (ReadOnlySelecting)
            {
                Host.CustomSaveText = Captions.Choose;
                xtraTabControl.CustomHeaderButtons.Clear ();
                layoutControlItemEdit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
                layoutControlItemEdit.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // Selects the tab whose title equals SelectedRecipe; if no tab matches, the current
            // selection is left as it is.
            if (!string.IsNullOrEmpty (SelectedRecipe))
            {
                XtraTab.XtraTabPage versionPage =
                        xtraTabControl.TabPages.FirstOrDefault (x => x.Text == SelectedRecipe);

                if (versionPage != null)
                    xtraTabControl.SelectedTabPage = versionPage;
            }
        }

        /// <summary>
        /// Opens a second, editable instance of this view for the same material, preselecting the
        /// current tab. After an OK result, all tabs are cleared so that InitializeViewAsync
        /// reloads them from the server.
        /// </summary>
        private async void simpleButtonEdit_Click (object sender, EventArgs e)
        {
            using (var form = EditViewProvider<MaterialDto>.Provide (typeof (MaterialRecipeEditView)))
            {
                MaterialRecipeEditView view = form.EditView as MaterialRecipeEditView;
                view.SelectedRecipe = xtraTabControl.SelectedTabPage.Text;
                view.DataSource     = DataSource;

                if (await form.ShowDialogAsync () == DialogResult.OK)
                {
                    xtraTabControl.TabPages.Clear ();
                    await InitializeViewAsync ();
                }
            }
        }

        /// <summary>
        /// Selecting mode saves nothing; it turns the selected tab title into SelectedRecipe,
        /// mapping the basic recipe caption to an empty string.
        /// </summary>
        protected override async Task PerformSaveAsync ()
        {
            if (ReadOnlySelecting)
            {
                SelectedRecipe = xtraTabControl.SelectedTabPage.Text;

                if (SelectedRecipe == Captions.BasicRecipe)
                    SelectedRecipe = string.Empty;

                return;
            }

            // Each visible tab's child saves first and then contributes its MaterialRecipeList;
            // the PageVisible filter skips the hidden page, which has no child view in its Tag.
            List<MaterialRecipeDto> allRecipes = new List<MaterialRecipeDto> ();

            foreach (XtraTab.XtraTabPage xtraTabPage in xtraTabControl.TabPages.Where (x => x.PageVisible))
            {
                MaterialRecipeVersionEditView child = xtraTabPage.Tag as MaterialRecipeVersionEditView;
                await child.OnSaveAsync ();
                allRecipes.AddRange (child.MaterialRecipeList);
            }

            // All versions are sent together under the edited material's id, whether or not
            // CloneFrom was set.
            await ClientProvider.Provide<IMaterialClient> ()
                                .SaveRecipe (DataSource.Id, allRecipes);
        }

        /// <summary>
        /// Returns the next name "V" plus a number not used by any tab title. With tabs V1 and V2
        /// and a counter of 0, it tries V1 and V2 and returns V3, leaving the counter at 3, so the
        /// next call starts at V4.
        /// </summary>
        private string GetFreeVersion ()
        {
            string version;

            do
                version = "V" + ++counter;
            while (xtraTabControl.TabPages.Any (x => x.Text == version));

            return version;
        }

        /// <summary>
        /// Plus adds an empty new version under a free name and selects it; Close removes the
        /// active tab unless it is the basic recipe. Other button kinds are ignored.
        /// </summary>
        private async void TabControlOnCustomHeaderButtonClick (object sender, DevExpress.XtraTab.ViewInfo.CustomHeaderButtonEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                string version = GetFreeVersion ();

                // The new child is not made read-only, because the Plus button only exists outside
                // selecting mode.
                MaterialRecipeVersionEditView view = new MaterialRecipeVersionEditView
                                                     {
                                                             Version    = version,
                                                             CloneFrom  = CloneFrom,
                                                             Dock       = DockStyle.Fill,
                                                             DataSource = DataSource,
                                                     };

                XtraTab.XtraTabPage tabPage = new XtraTab.XtraTabPage ()
                                              {
                                                      Text = version,
                                              };

                tabPage.Controls.Add (view);
                tabPage.Tag = view;
                xtraTabControl.TabPages.Add (tabPage);
                await view.OnInitializeAsync ();
                // The page is selected only after its child has finished initializing.
                xtraTabControl.SelectedTabPage = tabPage;
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                // The basic recipe tab is never closed; a removed tab drops out of the next save
                // because only existing pages are collected.
                if ((e.ActivePage as XtraTab.XtraTabPage).Text != Captions.BasicRecipe)
                    xtraTabControl.TabPages.Remove (e.ActivePage as XtraTab.XtraTabPage);
            }
        }

        /// <summary>
        /// Rebuilds the tabs from recipes already in memory instead of from the server. Recipes are
        /// grouped by Version, with one tab per group, in the order in which each version first
        /// appears in the list.
        /// </summary>
        public async Task SetRecipes (List<MaterialRecipeDto> materialRecipes)
        {
            XtraTab.XtraTabPageCollection tabs = this.xtraTabControl.TabPages;
            // Empties the collection before rebuilding; unlike InitializeViewAsync, this does not
            // keep the hidden page.
            tabs.Clear (true);

            foreach (IGrouping<string, MaterialRecipeDto> versionGroup in materialRecipes.GroupBy (x => x.Version))
            {
                // The child gets its recipes directly through MaterialRecipeList, and no CloneFrom
                // is passed.
                MaterialRecipeVersionEditView view = new MaterialRecipeVersionEditView ()
                                                     {
                                                             Version            = versionGroup.Key,
                                                             Dock               = DockStyle.Fill,
                                                             MaterialRecipeList = versionGroup.ToList (),
                                                             ReadOnly           = ReadOnlySelecting,
                                                             DataSource         = DataSource,
                                                     };

                // Null and "" versions form separate groups, and each of them would be given the
                // basic recipe caption.
                string name = string.IsNullOrEmpty (versionGroup.Key)
                                      ? Captions.BasicRecipe
                                      : versionGroup.Key;

                XtraTab.XtraTabPage tabPage = new XtraTab.XtraTabPage () { Text = name, };
                tabPage.Controls.Add (view);
                tabPage.Tag = view;
                tabs.Add (tabPage);
                await view.OnInitializeAsync ();
            }
        }

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            // The binding source is created with the container so that it is disposed along with
            // the view.
            components                = new Container ();
            ComponentResourceManager resources = new ComponentResourceManager (typeof (MaterialRecipeEditView));
            layoutControl1            = new DevExpress.XtraLayout.LayoutControl ();
            simpleButtonEdit          = new DevExpress.XtraEditors.SimpleButton ();
            textEdit2                 = new DevExpress.XtraEditors.TextEdit ();
            materialBindingSource     = new BindingSource (components);
            xtraTabControl            = new DevExpress.XtraTab.XtraTabControl ();
            xtraTabPageHidden         = new DevExpress.XtraTab.XtraTabPage ();
            renameEditor              = new DevExpress.XtraEditors.TextEdit ();
            textEdit1                 = new DevExpress.XtraEditors.TextEdit ();
            Root                      = new DevExpress.XtraLayout.LayoutControlGroup ();
            layoutControlItem1        = new DevExpress.XtraLayout.LayoutControlItem ();
            layoutControlItem2        = new DevExpress.XtraLayout.LayoutControlItem ();
            layoutControlItem3        = new DevExpress.XtraLayout.LayoutControlItem ();
            layoutControlItemEdit     = new DevExpress.XtraLayout.LayoutControlItem ();
            ((ISupportInitialize) defaultBindingSource).BeginInit ();
            ((ISupportInitialize) layoutControl1).BeginInit ();
            layoutControl1.SuspendLayout ();
            ((ISupportInitialize) textEdit2.Properties).BeginInit ();
            ((ISupportInitialize) materialBindingSource).BeginInit ();
            ((ISupportInitialize) xtraTabControl).BeginInit ();
            xtraTabControl.SuspendLayout ();
            xtraTabPageHidden.SuspendLayout ();
            ((ISupportInitialize) renameEditor.Properties).BeginInit ();
            ((ISupportInitialize) textEdit1.Properties).BeginInit ();
            ((ISupportInitialize) Root).BeginInit ();
            ((ISupportInitialize) layoutControlItem1).BeginInit ();
            ((ISupportInitialize) layoutControlItem2).BeginInit ();
            ((ISupportInitialize) layoutControlItem3).BeginInit ();
            ((ISupportInitialize) layoutControlItemEdit).BeginInit ();
            SuspendLayout ();
            // 
            // layoutControl1
            // 
            resources.ApplyResources (layoutControl1, "layoutControl1");
            layoutControl1.Controls.Add (simpleButtonEdit);
            layoutControl1.Controls.Add (textEdit2);
            layoutControl1.Controls.Add (xtraTabControl);
            layoutControl1.Controls.Add (textEdit1);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources (simpleButtonEdit, "simpleButtonEdit");
            simpleButtonEdit.ImageOptions.Image = (Image) resources.GetObject ("simpleButtonEdit.ImageOptions.Image");
            simpleButtonEdit.Name               = "simpleButtonEdit";
            simpleButtonEdit.StyleController    = layoutControl1;
            // The Edit button opens the editable dialog handled in simpleButtonEdit_Click.
            simpleButtonEdit.Click              += simpleButtonEdit_Click;
            // 
            // textEdit2
            // 
            resources.ApplyResources (textEdit2, "textEdit2");
            // Shows the material's Name, read-only and skipped by Tab, since this view only edits
            // recipes.
            textEdit2.DataBindings.Add (new Binding ("EditValue", this.materialBindingSource, "Name", true));
            textEdit2.Name           = "textEdit2";
            textEdit2.Properties.ReadOnly = true;
            textEdit2.StyleController = layoutControl1;
            textEdit2.TabStop         = false;
            // 
            // materialBindingSource
            // 
            this.materialBindingSource.DataSource = typeof (MaterialDto);
            // 
            // xtraTabControl
            // 
            resources.ApplyResources (xtraTabControl, "xtraTabControl");
            // The two header button kinds are read from resources; the click handler reacts only
            // to the Plus and Close kinds.
            this.xtraTabControl.CustomHeaderButtons.AddRange (new XtraTab.Buttons.CustomHeaderButton[] {
                    new XtraTab.Buttons.CustomHeaderButton ((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject (
                                                                    "xtraTabControl.CustomHeaderButtons")),
                    new XtraTab.Buttons.CustomHeaderButton ((DevExpress.XtraEditors.Controls.ButtonPredefines) resources.GetObject (
                                                                    "xtraTabControl.CustomHeaderButtons1")) });
            xtraTabControl.Name           = "xtraTabControl";
            // The hidden page is the only designer page; the constructor removes it again.
            xtraTabControl.SelectedTabPage   = xtraTabPageHidden;
            this.xtraTabControl.TabPages.AddRange (new XtraTab.XtraTabPage[] {
                                                           this.xtraTabPageHidden
                                                   });
            // Header buttons and double-clicks drive adding, closing and renaming versions.
            xtraTabControl.CustomHeaderButtonClick += TabControlOnCustomHeaderButtonClick;
            this.xtraTabControl.MouseDoubleClick += OnTabControlDoubleClick;
            // 
            // xtraTabPageHidden
            // 
            resources.ApplyResources (xtraTabPageHidden, "xtraTabPageHidden");
            // The hidden page holds the rename editor; its PageVisible is false, so the page never
            // shows as a tab.
            xtraTabPageHidden.Controls.Add (renameEditor);
            xtraTabPageHidden.Name        = "xtraTabPageHidden";
            xtraTabPageHidden.PageVisible = false;
            // 
            // renameEditor
            // 
            resources.ApplyResources (renameEditor, "renameEditor");
            renameEditor.Name    =  "renameEditor";
            // KeyDown is where the rename is committed on Return.
            renameEditor.KeyDown += OnRenameEditorKeyDown;
            // 
            // textEdit1
            // 
            resources.ApplyResources (textEdit1, "textEdit1");
            // Shows the material's Reference, read-only and skipped by Tab.
            textEdit1.DataBindings.Add (new Binding ("EditValue", this.materialBindingSource, "Reference", true));
            textEdit1.Name           = "textEdit1";
            textEdit1.Properties.ReadOnly = true;
            textEdit1.StyleController = layoutControl1;
            textEdit1.TabStop         = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible         = false;
            // Top row: reference (x 0, width 292), name (x 292, width 631) and Edit button (x 923,
            // width 119), which add up to 1042, the same width as the tab control placed below
            // them at y 33.
            Root.Items.AddRange (new DevExpress.XtraLayout.BaseLayoutItem[] {
                                         layoutControlItem1,
                                         layoutControlItem2,
                                         layoutControlItem3,
                                         layoutControlItemEdit
                                 });
            Root.Name     = "Root";
            Root.Size     = new Size (1062, 633);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources (layoutControlItem1, "layoutControlItem1");
            layoutControlItem1.Control  = textEdit1;
            layoutControlItem1.Location = new Point (0, 0);
            layoutControlItem1.Name     = "layoutControlItem1";
            layoutControlItem1.Size     = new Size (292,                33);
            layoutControlItem1.Spacing  = new DevExpress.XtraLayout.Utils.Padding (0, 0, 3, 3);
            layoutControlItem1.TextSize = new Size (47, 16);
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources (layoutControlItem2, "layoutControlItem2");
            layoutControlItem2.Control              = xtraTabControl;
            layoutControlItem2.Location             = new Point (0,   33);
            layoutControlItem2.Name                 = "layoutControlItem2";
            layoutControlItem2.Size                 = new Size (1042, 580);
            layoutControlItem2.TextSize             = new Size (0, 0);
            layoutControlItem2.TextVisible          = false;
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources (layoutControlItem3, "layoutControlItem3");
            layoutControlItem3.Control  = textEdit2;
            layoutControlItem3.Location = new Point (292, 0);
            layoutControlItem3.Name     = "layoutControlItem3";
            layoutControlItem3.Size     = new Size (631, 33);
            layoutControlItem3.Spacing  = new DevExpress.XtraLayout.Utils.Padding (0, 0, 3, 3);
            layoutControlItem3.TextSize = new Size (0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItemEdit
            // 
            resources.ApplyResources (layoutControlItemEdit, "layoutControlItemEdit");
            // The visibility of this item, not of the button itself, is what InitializeViewAsync
            // switches for selecting mode.
            layoutControlItemEdit.Control  = simpleButtonEdit;
            layoutControlItemEdit.Location = new Point (923, 0);
            layoutControlItemEdit.Name     = "layoutControlItemEdit";
            layoutControlItemEdit.Size     = new Size (119, 33);
            layoutControlItemEdit.Spacing  = new DevExpress.XtraLayout.Utils.Padding (0, 0, 1, 1);
            layoutControlItemEdit.TextSize = new Size (0, 0);
            layoutControlItemEdit.TextVisible = false;
            // 
            // MaterialRecipeEditView
            // 
            resources.ApplyResources (this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add (layoutControl1);
            Name = "MaterialRecipeEditView";
            ((ISupportInitialize) defaultBindingSource).EndInit ();
            ((ISupportInitialize) layoutControl1).EndInit ();
            layoutControl1.ResumeLayout (false);
            ((ISupportInitialize) textEdit2.Properties).EndInit ();
            ((ISupportInitialize) materialBindingSource).EndInit ();
            ((ISupportInitialize) xtraTabControl).EndInit ();
            xtraTabControl.ResumeLayout (false);
            xtraTabPageHidden.ResumeLayout (false);
            ((ISupportInitialize) renameEditor.Properties).EndInit ();
            ((ISupportInitialize) textEdit1.Properties).EndInit ();
            ((ISupportInitialize) Root).EndInit ();
            ((ISupportInitialize) layoutControlItem1).EndInit ();
            ((ISupportInitialize) layoutControlItem2).EndInit ();
            ((ISupportInitialize) layoutControlItem3).EndInit ();
            ((ISupportInitialize) layoutControlItemEdit).EndInit ();
            ResumeLayout (false);
        }

        #endregion

        #region Autogenerated fields

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BindingSource materialBindingSource;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        /// <summary>
        /// Designer-only page; its PageVisible is false, and InitializeViewAsync keeps it whenever
        /// it is present.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHidden;
        /// <summary>
        /// Floating editor used for in-place tab renaming; it is hidden after a commit and placed
        /// at the header bounds whenever it is shown.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit renameEditor;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemEdit;

        #endregion
    }
}
