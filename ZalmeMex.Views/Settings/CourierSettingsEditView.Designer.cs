using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Settings
{
    partial class CourierSettingsEditView
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControlGls = new DevExpress.XtraTab.XtraTabControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit10 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup12 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGls = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDpd = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEditCourierIntegrationType = new DevExpress.XtraEditors.LookUpEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditCourierSenderEmail = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierSenderPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierSenderCity = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierSenderPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierSenderAddress = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierSenderCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierSenderName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageMail = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.searchLookUpEditMailTeamplate = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceMailTemplate = new System.Windows.Forms.BindingSource(this.components);
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPageBehaviour = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.checkEditCourierDefaultCheckSendMail = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCourierDefaultCheckDownloadLabel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditCourierDefaultCheckPrepareBox = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageUps = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.textEditCourierMergeNumberSuffix = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierMergeNumerPrefix = new DevExpress.XtraEditors.TextEdit();
            this.textEditCourierMergeNumberRegex = new DevExpress.XtraEditors.TextEdit();
            this.checkEditCourierMergeUseBaseNumbers = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem54 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem55 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem56 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem57 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem53 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPageTorritor = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGel = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSuus = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDhl = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePolishPost = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageInPost = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGeis = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlGls)).BeginInit();
            this.xtraTabControlGls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            this.layoutControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            this.layoutControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            this.layoutControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            this.layoutControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).BeginInit();
            this.layoutControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPageGls.SuspendLayout();
            this.xtraTabPageGeneral.SuspendLayout();
            this.xtraTabPageDpd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierIntegrationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            this.xtraTabPageMail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMailTeamplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMailTemplate)).BeginInit();
            this.xtraTabPageBehaviour.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            this.layoutControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDefaultCheckSendMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDefaultCheckDownloadLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDefaultCheckPrepareBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            this.xtraTabPageUps.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            this.layoutControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierMergeNumberSuffix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierMergeNumerPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierMergeNumberRegex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierMergeUseBaseNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            this.xtraTabPageTorritor.SuspendLayout();
            this.xtraTabPageGel.SuspendLayout();
            this.xtraTabPageSuus.SuspendLayout();
            this.xtraTabPageDhl.SuspendLayout();
            this.xtraTabPagePolishPost.SuspendLayout();
            this.xtraTabPageInPost.SuspendLayout();
            this.xtraTabPageGeis.SuspendLayout();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControlGls);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(900, 620);
            // 
            // xtraTabControlGls
            // 
            this.xtraTabControlGls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlGls.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlGls.Name = "xtraTabControlGls";
            this.xtraTabControlGls.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabControlGls.Size = new System.Drawing.Size(900, 700);
            this.xtraTabControlGls.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageMail,
            this.xtraTabPageBehaviour,
            this.xtraTabPageGls,
            this.xtraTabPageDpd,
            this.xtraTabPageUps,
            this.xtraTabPageTorritor,
            this.xtraTabPageGel,
            this.xtraTabPageSuus,
            this.xtraTabPageDhl,
            this.xtraTabPagePolishPost,
            this.xtraTabPageInPost,
            this.xtraTabPageGeis});
            this.xtraTabControlGls.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlGls_SelectedPageChanging);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(900, 620);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControlGls;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(880, 600);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControl4
            // 
            this.layoutControl4.Controls.Add(this.xtraTabControl2);
            this.layoutControl4.Controls.Add(this.checkEdit8);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(900, 344);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(900, 344);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.xtraTabControl2;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(880, 300);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEdit8;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.layoutControl8);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPage1.Text = "Page 1";
            // 
            // layoutControl8
            // 
            this.layoutControl8.Controls.Add(this.checkEdit1);
            this.layoutControl8.Controls.Add(this.checkEdit3);
            this.layoutControl8.Controls.Add(this.checkEdit4);
            this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl8.Location = new System.Drawing.Point(0, 0);
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.layoutControlGroup8;
            this.layoutControl8.Size = new System.Drawing.Size(900, 92);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Check edit";
            this.checkEdit1.StyleController = this.layoutControl8;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Check edit";
            this.checkEdit3.StyleController = this.layoutControl8;
            // 
            // checkEdit4
            // 
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Check edit";
            this.checkEdit4.StyleController = this.layoutControl8;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18});
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(900, 92);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkEdit1;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.checkEdit3;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.checkEdit4;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl9);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPage2.Text = "Page 2";
            // 
            // layoutControl9
            // 
            this.layoutControl9.Controls.Add(this.checkEdit5);
            this.layoutControl9.Controls.Add(this.checkEdit6);
            this.layoutControl9.Controls.Add(this.checkEdit7);
            this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl9.Location = new System.Drawing.Point(0, 0);
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.layoutControlGroup9;
            this.layoutControl9.Size = new System.Drawing.Size(900, 92);
            // 
            // checkEdit5
            // 
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Check edit";
            this.checkEdit5.StyleController = this.layoutControl9;
            // 
            // checkEdit6
            // 
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "Check edit";
            this.checkEdit6.StyleController = this.layoutControl9;
            // 
            // checkEdit7
            // 
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "Check edit";
            this.checkEdit7.StyleController = this.layoutControl9;
            // 
            // checkEdit8
            // 
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "Check edit";
            this.checkEdit8.StyleController = this.layoutControl4;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem21});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(900, 92);
            this.layoutControlGroup9.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.checkEdit5;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.checkEdit6;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.checkEdit7;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl10);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPage3.Text = "Page 3";
            // 
            // layoutControl10
            // 
            this.layoutControl10.Controls.Add(this.textEdit1);
            this.layoutControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl10.Location = new System.Drawing.Point(0, 0);
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.layoutControlGroup10;
            this.layoutControl10.Size = new System.Drawing.Size(900, 44);
            // 
            // textEdit1
            // 
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.StyleController = this.layoutControl10;
            // 
            // layoutControlGroup10
            // 
            this.layoutControlGroup10.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup10.GroupBordersVisible = false;
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem22});
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(900, 44);
            this.layoutControlGroup10.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.textEdit1;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem22.Text = "Value";
            this.layoutControlItem22.TextSize = new System.Drawing.Size(110, 16);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl11);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPage4.Text = "Page 4";
            // 
            // layoutControl11
            // 
            this.layoutControl11.Controls.Add(this.checkEdit9);
            this.layoutControl11.Controls.Add(this.checkEdit10);
            this.layoutControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl11.Location = new System.Drawing.Point(0, 0);
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.layoutControlGroup11;
            this.layoutControl11.Size = new System.Drawing.Size(900, 68);
            // 
            // checkEdit9
            // 
            this.checkEdit9.Name = "checkEdit9";
            this.checkEdit9.Properties.Caption = "Check edit";
            this.checkEdit9.StyleController = this.layoutControl11;
            // 
            // checkEdit10
            // 
            this.checkEdit10.Name = "checkEdit10";
            this.checkEdit10.Properties.Caption = "Check edit";
            this.checkEdit10.StyleController = this.layoutControl11;
            // 
            // layoutControlGroup11
            // 
            this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup11.GroupBordersVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem24});
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(900, 68);
            this.layoutControlGroup11.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkEdit9;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.checkEdit10;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.layoutControl12);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPage5.Text = "Page 5";
            // 
            // layoutControl12
            // 
            this.layoutControl12.Controls.Add(this.textEdit2);
            this.layoutControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl12.Location = new System.Drawing.Point(0, 0);
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.layoutControlGroup12;
            this.layoutControl12.Size = new System.Drawing.Size(900, 44);
            // 
            // textEdit2
            // 
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.StyleController = this.layoutControl12;
            // 
            // layoutControlGroup12
            // 
            this.layoutControlGroup12.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup12.GroupBordersVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem25});
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(900, 44);
            this.layoutControlGroup12.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.textEdit2;
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem25.Text = "Value";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(110, 16);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.Size = new System.Drawing.Size(900, 700);
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPageGls
            // 
            this.xtraTabPageGls.Name = "xtraTabPageGls";
            this.xtraTabPageGls.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageGls.Text = "GLS";
            // 
            // xtraTabPageGeneral
            // 
            this.xtraTabPageGeneral.Controls.Add(this.layoutControl2);
            this.xtraTabPageGeneral.Name = "xtraTabPageGeneral";
            this.xtraTabPageGeneral.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageGeneral.Text = "General";
            // 
            // xtraTabPageDpd
            // 
            this.xtraTabPageDpd.Name = "xtraTabPageDpd";
            this.xtraTabPageDpd.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageDpd.Text = "DPD";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lookUpEditCourierIntegrationType);
            this.layoutControl2.Controls.Add(this.groupControl1);
            this.layoutControl2.Controls.Add(this.groupControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(900, 504);
            // 
            // lookUpEditCourierIntegrationType
            // 
            this.lookUpEditCourierIntegrationType.Name = "lookUpEditCourierIntegrationType";
            this.lookUpEditCourierIntegrationType.StyleController = this.layoutControl2;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.layoutControl3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Text = "Sender";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.textEditCourierSenderName);
            this.layoutControl3.Controls.Add(this.textEditCourierSenderCompanyName);
            this.layoutControl3.Controls.Add(this.textEditCourierSenderAddress);
            this.layoutControl3.Controls.Add(this.textEditCourierSenderPostalCode);
            this.layoutControl3.Controls.Add(this.textEditCourierSenderCity);
            this.layoutControl3.Controls.Add(this.textEditCourierSenderPhoneNumber);
            this.layoutControl3.Controls.Add(this.textEditCourierSenderEmail);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(900, 164);
            // 
            // textEditCourierSenderEmail
            // 
            this.textEditCourierSenderEmail.Name = "textEditCourierSenderEmail";
            this.textEditCourierSenderEmail.StyleController = this.layoutControl3;
            // 
            // textEditCourierSenderPhoneNumber
            // 
            this.textEditCourierSenderPhoneNumber.Name = "textEditCourierSenderPhoneNumber";
            this.textEditCourierSenderPhoneNumber.StyleController = this.layoutControl3;
            // 
            // textEditCourierSenderCity
            // 
            this.textEditCourierSenderCity.Name = "textEditCourierSenderCity";
            this.textEditCourierSenderCity.StyleController = this.layoutControl3;
            // 
            // textEditCourierSenderPostalCode
            // 
            this.textEditCourierSenderPostalCode.Name = "textEditCourierSenderPostalCode";
            this.textEditCourierSenderPostalCode.StyleController = this.layoutControl3;
            // 
            // textEditCourierSenderAddress
            // 
            this.textEditCourierSenderAddress.Name = "textEditCourierSenderAddress";
            this.textEditCourierSenderAddress.StyleController = this.layoutControl3;
            // 
            // textEditCourierSenderCompanyName
            // 
            this.textEditCourierSenderCompanyName.Name = "textEditCourierSenderCompanyName";
            this.textEditCourierSenderCompanyName.StyleController = this.layoutControl3;
            // 
            // textEditCourierSenderName
            // 
            this.textEditCourierSenderName.Name = "textEditCourierSenderName";
            this.textEditCourierSenderName.StyleController = this.layoutControl3;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30});
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(900, 164);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEditCourierSenderName;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem14.Text = "Name";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEditCourierSenderCompanyName;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem15.Text = "Company name";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEditCourierSenderAddress;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem26.Text = "Address";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEditCourierSenderPostalCode;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem27.Text = "Postal code";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.textEditCourierSenderCity;
            this.layoutControlItem28.Location = new System.Drawing.Point(440, 72);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem28.Text = "City";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.textEditCourierSenderPhoneNumber;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem29.Text = "Phone number";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.textEditCourierSenderEmail;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem30.Text = "E-mail";
            this.layoutControlItem30.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem37,
            this.layoutControlItem53});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(900, 504);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lookUpEditCourierIntegrationType;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem13.Text = "Courier integration";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.groupControl1;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(880, 260);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            // 
            // xtraTabPageMail
            // 
            this.xtraTabPageMail.Controls.Add(this.layoutControl6);
            this.xtraTabPageMail.Name = "xtraTabPageMail";
            this.xtraTabPageMail.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageMail.Text = "Mail";
            // 
            // layoutControl6
            // 
            this.layoutControl6.Controls.Add(this.searchLookUpEditMailTeamplate);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(900, 420);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(900, 420);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // searchLookUpEditMailTeamplate
            // 
            this.searchLookUpEditMailTeamplate.Name = "searchLookUpEditMailTeamplate";
            this.searchLookUpEditMailTeamplate.Properties.DataSource = this.bindingSourceMailTemplate;
            this.searchLookUpEditMailTeamplate.Properties.DisplayMember = "Name";
            this.searchLookUpEditMailTeamplate.Properties.PopupView = this.searchLookUpEdit1View;
            this.searchLookUpEditMailTeamplate.StyleController = this.layoutControl6;
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.searchLookUpEditMailTeamplate;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(880, 400);
            this.layoutControlItem40.Text = "Default mail template";
            this.layoutControlItem40.TextSize = new System.Drawing.Size(110, 16);
            // 
            // bindingSourceMailTemplate
            // 
            this.bindingSourceMailTemplate.DataSource = typeof(ZalmeMex.ServiceInterfaces.MailService.MailTemplateDto);
            // 
            // colName
            // 
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // xtraTabPageBehaviour
            // 
            this.xtraTabPageBehaviour.Controls.Add(this.layoutControl7);
            this.xtraTabPageBehaviour.Name = "xtraTabPageBehaviour";
            this.xtraTabPageBehaviour.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageBehaviour.Text = "Behaviour";
            // 
            // layoutControl7
            // 
            this.layoutControl7.Controls.Add(this.checkEditCourierDefaultCheckSendMail);
            this.layoutControl7.Controls.Add(this.checkEditCourierDefaultCheckDownloadLabel);
            this.layoutControl7.Controls.Add(this.checkEditCourierDefaultCheckPrepareBox);
            this.layoutControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl7.Location = new System.Drawing.Point(0, 0);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            this.layoutControl7.Size = new System.Drawing.Size(900, 468);
            // 
            // checkEditCourierDefaultCheckSendMail
            // 
            this.checkEditCourierDefaultCheckSendMail.Name = "checkEditCourierDefaultCheckSendMail";
            this.checkEditCourierDefaultCheckSendMail.Properties.Caption = "Send mail by default";
            this.checkEditCourierDefaultCheckSendMail.StyleController = this.layoutControl7;
            // 
            // checkEditCourierDefaultCheckDownloadLabel
            // 
            this.checkEditCourierDefaultCheckDownloadLabel.Name = "checkEditCourierDefaultCheckDownloadLabel";
            this.checkEditCourierDefaultCheckDownloadLabel.Properties.Caption = "Download label by default";
            this.checkEditCourierDefaultCheckDownloadLabel.StyleController = this.layoutControl7;
            // 
            // checkEditCourierDefaultCheckPrepareBox
            // 
            this.checkEditCourierDefaultCheckPrepareBox.Name = "checkEditCourierDefaultCheckPrepareBox";
            this.checkEditCourierDefaultCheckPrepareBox.Properties.Caption = "Prepare box by default";
            this.checkEditCourierDefaultCheckPrepareBox.StyleController = this.layoutControl7;
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(900, 468);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.checkEditCourierDefaultCheckSendMail;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.checkEditCourierDefaultCheckDownloadLabel;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.checkEditCourierDefaultCheckPrepareBox;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(880, 400);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // xtraTabPageUps
            // 
            this.xtraTabPageUps.Name = "xtraTabPageUps";
            this.xtraTabPageUps.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageUps.Text = "UPS";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.layoutControl14);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Text = "Merging courier numbers";
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(this.checkEditCourierMergeUseBaseNumbers);
            this.layoutControl14.Controls.Add(this.textEditCourierMergeNumberRegex);
            this.layoutControl14.Controls.Add(this.textEditCourierMergeNumerPrefix);
            this.layoutControl14.Controls.Add(this.textEditCourierMergeNumberSuffix);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Location = new System.Drawing.Point(0, 0);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup14;
            this.layoutControl14.Size = new System.Drawing.Size(900, 112);
            // 
            // textEditCourierMergeNumberSuffix
            // 
            this.textEditCourierMergeNumberSuffix.Name = "textEditCourierMergeNumberSuffix";
            this.textEditCourierMergeNumberSuffix.StyleController = this.layoutControl14;
            // 
            // textEditCourierMergeNumerPrefix
            // 
            this.textEditCourierMergeNumerPrefix.Name = "textEditCourierMergeNumerPrefix";
            this.textEditCourierMergeNumerPrefix.StyleController = this.layoutControl14;
            // 
            // textEditCourierMergeNumberRegex
            // 
            this.textEditCourierMergeNumberRegex.Name = "textEditCourierMergeNumberRegex";
            this.textEditCourierMergeNumberRegex.StyleController = this.layoutControl14;
            // 
            // checkEditCourierMergeUseBaseNumbers
            // 
            this.checkEditCourierMergeUseBaseNumbers.Name = "checkEditCourierMergeUseBaseNumbers";
            this.checkEditCourierMergeUseBaseNumbers.Properties.Caption = "Use base numbers";
            this.checkEditCourierMergeUseBaseNumbers.StyleController = this.layoutControl14;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.emptySpaceItem1});
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Size = new System.Drawing.Size(900, 112);
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.checkEditCourierMergeUseBaseNumbers;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(880, 20);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.textEditCourierMergeNumberRegex;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(880, 24);
            this.layoutControlItem55.Text = "Number regex";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.textEditCourierMergeNumerPrefix;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem56.Text = "Number prefix";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.textEditCourierMergeNumberSuffix;
            this.layoutControlItem57.Location = new System.Drawing.Point(440, 48);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem57.Text = "Number suffix";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(110, 16);
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.groupControl2;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 284);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(880, 200);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            // 
            // xtraTabPageTorritor
            // 
            this.xtraTabPageTorritor.Name = "xtraTabPageTorritor";
            this.xtraTabPageTorritor.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageTorritor.Text = "Torritor";
            // 
            // xtraTabPageGel
            // 
            this.xtraTabPageGel.Name = "xtraTabPageGel";
            this.xtraTabPageGel.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageGel.Text = "Gel";
            // 
            // xtraTabPageSuus
            // 
            this.xtraTabPageSuus.Name = "xtraTabPageSuus";
            this.xtraTabPageSuus.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageSuus.Text = "Suus";
            // 
            // xtraTabPageDhl
            // 
            this.xtraTabPageDhl.Name = "xtraTabPageDhl";
            this.xtraTabPageDhl.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageDhl.Text = "DHL";
            // 
            // xtraTabPagePolishPost
            // 
            this.xtraTabPagePolishPost.Name = "xtraTabPagePolishPost";
            this.xtraTabPagePolishPost.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPagePolishPost.Text = "Polish Post";
            // 
            // xtraTabPageInPost
            // 
            this.xtraTabPageInPost.Name = "xtraTabPageInPost";
            this.xtraTabPageInPost.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageInPost.Text = "InPost";
            // 
            // xtraTabPageGeis
            // 
            this.xtraTabPageGeis.Name = "xtraTabPageGeis";
            this.xtraTabPageGeis.Size = new System.Drawing.Size(898, 670);
            this.xtraTabPageGeis.Text = "Geis";
            // 
            // CourierSettingsEditView
            // 
            this.Controls.Add(this.layoutControl1);
            this.Name = "CourierSettingsEditView";
            this.Size = new System.Drawing.Size(900, 700);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlGls)).EndInit();
            this.xtraTabControlGls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            this.layoutControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            this.layoutControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            this.layoutControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            this.layoutControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            this.layoutControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPageGls.ResumeLayout(false);
            this.xtraTabPageGeneral.ResumeLayout(false);
            this.xtraTabPageDpd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditCourierIntegrationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierSenderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            this.xtraTabPageMail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEditMailTeamplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMailTemplate)).EndInit();
            this.xtraTabPageBehaviour.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            this.layoutControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDefaultCheckSendMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDefaultCheckDownloadLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierDefaultCheckPrepareBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            this.xtraTabPageUps.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            this.layoutControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierMergeNumberSuffix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierMergeNumerPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCourierMergeNumberRegex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCourierMergeUseBaseNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            this.xtraTabPageTorritor.ResumeLayout(false);
            this.xtraTabPageGel.ResumeLayout(false);
            this.xtraTabPageSuus.ResumeLayout(false);
            this.xtraTabPageDhl.ResumeLayout(false);
            this.xtraTabPagePolishPost.ResumeLayout(false);
            this.xtraTabPageInPost.ResumeLayout(false);
            this.xtraTabPageGeis.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
