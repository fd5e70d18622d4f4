namespace ZalmeMex.Views.Recipient
{
    partial class RecipientListDialogView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecipientListDialogView));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression2 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression3 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression4 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression5 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression6 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageRecipients = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelControlRecipientStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRecipientRefreshTime = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonOrganizeView = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMaterialRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRecipientEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRecipientAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlRecipients = new DevExpress.XtraGrid.GridControl();
            this.bindingSourceRecipients = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewRecipients = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRecipientReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyDetailNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentWay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalesBlockade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimitAmout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageRecipients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipients)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageRecipients;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageRecipients});
            // 
            // xtraTabPageRecipients
            // 
            this.xtraTabPageRecipients.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.xtraTabPageRecipients, "xtraTabPageRecipients");
            this.xtraTabPageRecipients.Name = "xtraTabPageRecipients";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControlHeader);
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlRecipients);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlHeader.Controls.Add(this.labelControlRecipientStatus);
            this.panelControlHeader.Controls.Add(this.labelControlRecipientRefreshTime);
            resources.ApplyResources(this.panelControlHeader, "panelControlHeader");
            this.panelControlHeader.Name = "panelControlHeader";
            // 
            // labelControlRecipientStatus
            // 
            this.labelControlRecipientStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlRecipientStatus.Appearance.Font")));
            this.labelControlRecipientStatus.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlRecipientStatus, "labelControlRecipientStatus");
            this.labelControlRecipientStatus.Name = "labelControlRecipientStatus";
            // 
            // labelControlRecipientRefreshTime
            // 
            this.labelControlRecipientRefreshTime.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.labelControlRecipientRefreshTime.Appearance.Options.UseFont = true;
            this.labelControlRecipientRefreshTime.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.labelControlRecipientRefreshTime, "labelControlRecipientRefreshTime");
            this.labelControlRecipientRefreshTime.Name = "labelControlRecipientRefreshTime";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButtonOrganizeView);
            this.panelControl1.Controls.Add(this.simpleButtonMaterialRefresh);
            this.panelControl1.Controls.Add(this.simpleButtonRecipientEdit);
            this.panelControl1.Controls.Add(this.simpleButtonRecipientAdd);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButtonOrganizeView
            // 
            resources.ApplyResources(this.simpleButtonOrganizeView, "simpleButtonOrganizeView");
            this.simpleButtonOrganizeView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonOrganizeView.ImageOptions.Image")));
            this.simpleButtonOrganizeView.Name = "simpleButtonOrganizeView";
            this.simpleButtonOrganizeView.Click += new System.EventHandler(this.simpleButtonOrganizeView_Click);
            // 
            // simpleButtonMaterialRefresh
            // 
            resources.ApplyResources(this.simpleButtonMaterialRefresh, "simpleButtonMaterialRefresh");
            this.simpleButtonMaterialRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMaterialRefresh.ImageOptions.Image")));
            this.simpleButtonMaterialRefresh.Name = "simpleButtonMaterialRefresh";
            this.simpleButtonMaterialRefresh.Click += new System.EventHandler(this.SimpleButtonRecipientRefreshOnClick);
            // 
            // simpleButtonRecipientEdit
            // 
            resources.ApplyResources(this.simpleButtonRecipientEdit, "simpleButtonRecipientEdit");
            this.simpleButtonRecipientEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRecipientEdit.ImageOptions.Image")));
            this.simpleButtonRecipientEdit.Name = "simpleButtonRecipientEdit";
            this.simpleButtonRecipientEdit.Click += new System.EventHandler(this.SimpleButtonRecipientEditOnClick);
            // 
            // simpleButtonRecipientAdd
            // 
            resources.ApplyResources(this.simpleButtonRecipientAdd, "simpleButtonRecipientAdd");
            this.simpleButtonRecipientAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonRecipientAdd.Name = "simpleButtonRecipientAdd";
            this.simpleButtonRecipientAdd.Click += new System.EventHandler(this.SimpleButtonRecipientAddOnClick);
            // 
            // gridControlRecipients
            // 
            this.gridControlRecipients.DataSource = this.bindingSourceRecipients;
            this.gridControlRecipients.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlRecipients.EmbeddedNavigator.Margin")));
            resources.ApplyResources(this.gridControlRecipients, "gridControlRecipients");
            this.gridControlRecipients.MainView = this.gridViewRecipients;
            this.gridControlRecipients.Name = "gridControlRecipients";
            this.gridControlRecipients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRecipients});
            // 
            // bindingSourceRecipients
            // 
            this.bindingSourceRecipients.DataSource = typeof(ZalmeMex.ServiceInterfaces.RecipientService.RecipientDto);
            // 
            // gridViewRecipients
            // 
            this.gridViewRecipients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRecipientReference,
            this.colName,
            this.colCompanyDetailNip,
            this.colAddress,
            this.colAddress1,
            this.colMail,
            this.colRegion,
            this.colPaymentWay,
            this.colPaymentDays,
            this.colSalesBlockade,
            this.colCreditLimit,
            this.colCreditLimitAmout});
            this.gridViewRecipients.DetailHeight = 284;
            gridFormatRule1.Name = "FormatAbcGreen";
            formatConditionRuleExpression1.Appearance.ForeColor = System.Drawing.Color.Green;
            formatConditionRuleExpression1.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression1.Expression = "[AbcClass] = 'A'";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            gridFormatRule2.Name = "FormatAbcOrange";
            formatConditionRuleExpression2.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            formatConditionRuleExpression2.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression2.Expression = "[AbcClass] = 'B'";
            gridFormatRule2.Rule = formatConditionRuleExpression2;
            gridFormatRule3.Name = "FormatAbcRed";
            formatConditionRuleExpression3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression3.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression3.Expression = "[AbcClass] = 'C'";
            gridFormatRule3.Rule = formatConditionRuleExpression3;
            gridFormatRule4.Name = "FormatXyzreen";
            formatConditionRuleExpression4.Appearance.ForeColor = System.Drawing.Color.Green;
            formatConditionRuleExpression4.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression4.Expression = "[XyzClass] = 'X'";
            gridFormatRule4.Rule = formatConditionRuleExpression4;
            gridFormatRule5.Name = "FormatXyzOrange";
            formatConditionRuleExpression5.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            formatConditionRuleExpression5.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression5.Expression = "[XyzClass] = 'Y'";
            gridFormatRule5.Rule = formatConditionRuleExpression5;
            gridFormatRule6.Name = "FormatXyzRed";
            formatConditionRuleExpression6.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleExpression6.Appearance.Options.UseForeColor = true;
            formatConditionRuleExpression6.Expression = "[XyzClass] = 'Z'";
            gridFormatRule6.Rule = formatConditionRuleExpression6;
            this.gridViewRecipients.FormatRules.Add(gridFormatRule1);
            this.gridViewRecipients.FormatRules.Add(gridFormatRule2);
            this.gridViewRecipients.FormatRules.Add(gridFormatRule3);
            this.gridViewRecipients.FormatRules.Add(gridFormatRule4);
            this.gridViewRecipients.FormatRules.Add(gridFormatRule5);
            this.gridViewRecipients.FormatRules.Add(gridFormatRule6);
            this.gridViewRecipients.GridControl = this.gridControlRecipients;
            this.gridViewRecipients.Name = "gridViewRecipients";
            this.gridViewRecipients.OptionsBehavior.Editable = false;
            this.gridViewRecipients.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRecipients.OptionsView.ShowGroupPanel = false;
            this.gridViewRecipients.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GridViewRecipientsOnKeyDown);
            this.gridViewRecipients.DoubleClick += new System.EventHandler(this.GridViewRecipientsOnDoubleClick);
            // 
            // colRecipientReference
            // 
            resources.ApplyResources(this.colRecipientReference, "colRecipientReference");
            this.colRecipientReference.FieldName = "Reference";
            this.colRecipientReference.MinWidth = 17;
            this.colRecipientReference.Name = "colRecipientReference";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 17;
            this.colName.Name = "colName";
            // 
            // colCompanyDetailNip
            // 
            resources.ApplyResources(this.colCompanyDetailNip, "colCompanyDetailNip");
            this.colCompanyDetailNip.FieldName = "CompanyDetail.Nip";
            this.colCompanyDetailNip.MinWidth = 17;
            this.colCompanyDetailNip.Name = "colCompanyDetailNip";
            // 
            // colAddress
            // 
            resources.ApplyResources(this.colAddress, "colAddress");
            this.colAddress.FieldName = "Address.City";
            this.colAddress.MinWidth = 17;
            this.colAddress.Name = "colAddress";
            // 
            // colAddress1
            // 
            resources.ApplyResources(this.colAddress1, "colAddress1");
            this.colAddress1.FieldName = "Address.PostalCode";
            this.colAddress1.MinWidth = 17;
            this.colAddress1.Name = "colAddress1";
            // 
            // colMail
            // 
            resources.ApplyResources(this.colMail, "colMail");
            this.colMail.FieldName = "Mail";
            this.colMail.MinWidth = 17;
            this.colMail.Name = "colMail";
            // 
            // colRegion
            // 
            resources.ApplyResources(this.colRegion, "colRegion");
            this.colRegion.FieldName = "Region.Reference";
            this.colRegion.MinWidth = 17;
            this.colRegion.Name = "colRegion";
            // 
            // colPaymentWay
            // 
            resources.ApplyResources(this.colPaymentWay, "colPaymentWay");
            this.colPaymentWay.FieldName = "PaymentWay";
            this.colPaymentWay.MinWidth = 17;
            this.colPaymentWay.Name = "colPaymentWay";
            // 
            // colPaymentDays
            // 
            resources.ApplyResources(this.colPaymentDays, "colPaymentDays");
            this.colPaymentDays.DisplayFormat.FormatString = "n0";
            this.colPaymentDays.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPaymentDays.FieldName = "PaymentDays";
            this.colPaymentDays.MinWidth = 17;
            this.colPaymentDays.Name = "colPaymentDays";
            // 
            // colSalesBlockade
            // 
            resources.ApplyResources(this.colSalesBlockade, "colSalesBlockade");
            this.colSalesBlockade.FieldName = "SalesBlockade";
            this.colSalesBlockade.MinWidth = 17;
            this.colSalesBlockade.Name = "colSalesBlockade";
            // 
            // colCreditLimit
            // 
            resources.ApplyResources(this.colCreditLimit, "colCreditLimit");
            this.colCreditLimit.FieldName = "CreditLimit";
            this.colCreditLimit.MinWidth = 17;
            this.colCreditLimit.Name = "colCreditLimit";
            // 
            // colCreditLimitAmout
            // 
            resources.ApplyResources(this.colCreditLimitAmout, "colCreditLimitAmout");
            this.colCreditLimitAmout.DisplayFormat.FormatString = "n2";
            this.colCreditLimitAmout.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCreditLimitAmout.FieldName = "CreditLimitAmout";
            this.colCreditLimitAmout.MinWidth = 17;
            this.colCreditLimitAmout.Name = "colCreditLimitAmout";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(878, 653);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlRecipients;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(858, 585);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(858, 27);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.panelControlHeader;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 612);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(858, 21);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // RecipientListDialogView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl);
            this.Name = "RecipientListDialogView";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageRecipients.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRecipients)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRecipients;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private System.Windows.Forms.BindingSource bindingSourceRecipients;
        private DevExpress.XtraGrid.GridControl gridControlRecipients;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRecipients;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientReference;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMaterialRefresh;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRecipientEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRecipientAdd;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl labelControlRecipientStatus;
        private DevExpress.XtraEditors.LabelControl labelControlRecipientRefreshTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyDetailNip;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colMail;
        private DevExpress.XtraGrid.Columns.GridColumn colRegion;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentWay;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDays;
        private DevExpress.XtraGrid.Columns.GridColumn colSalesBlockade;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditLimitAmout;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOrganizeView;
    }
}
