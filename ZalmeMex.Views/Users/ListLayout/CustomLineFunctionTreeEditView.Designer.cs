using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Columns;

namespace ZalmeMex.Views.Users.ListLayout
{
    partial class CustomLineFunctionTreeEditView
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLineFunctionTreeEditView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCompile = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonImport = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonMoveDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colValueVariable = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colPercentWidth = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colOrder = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colBackColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFrontColor = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colFontSize = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.bindingSourceTreeFlat = new System.Windows.Forms.BindingSource(this.components);
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSourceCustomLineFunctionDto = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreeFlat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustomLineFunctionDto)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.treeList);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.simpleButtonCompile);
            this.panelControl1.Controls.Add(this.simpleButtonExport);
            this.panelControl1.Controls.Add(this.simpleButtonImport);
            this.panelControl1.Controls.Add(this.simpleButtonMoveUp);
            this.panelControl1.Controls.Add(this.simpleButtonMoveDown);
            this.panelControl1.Controls.Add(this.simpleButtonRemove);
            this.panelControl1.Controls.Add(this.simpleButtonEdit);
            this.panelControl1.Controls.Add(this.simpleButtonAdd);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.search_16x16;
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // simpleButtonCompile
            // 
            resources.ApplyResources(this.simpleButtonCompile, "simpleButtonCompile");
            this.simpleButtonCompile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonCompile.ImageOptions.Image")));
            this.simpleButtonCompile.Name = "simpleButtonCompile";
            this.simpleButtonCompile.Click += new System.EventHandler(this.simpleButtonCompile_Click);
            // 
            // simpleButtonExport
            // 
            resources.ApplyResources(this.simpleButtonExport, "simpleButtonExport");
            this.simpleButtonExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonExport.ImageOptions.Image")));
            this.simpleButtonExport.Name = "simpleButtonExport";
            this.simpleButtonExport.Click += new System.EventHandler(this.simpleButtonExport_Click);
            // 
            // simpleButtonImport
            // 
            resources.ApplyResources(this.simpleButtonImport, "simpleButtonImport");
            this.simpleButtonImport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonImport.ImageOptions.Image")));
            this.simpleButtonImport.Name = "simpleButtonImport";
            this.simpleButtonImport.Click += new System.EventHandler(this.simpleButtonImport_Click);
            // 
            // simpleButtonMoveUp
            // 
            resources.ApplyResources(this.simpleButtonMoveUp, "simpleButtonMoveUp");
            this.simpleButtonMoveUp.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveUp.ImageOptions.Image")));
            this.simpleButtonMoveUp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonMoveUp.Name = "simpleButtonMoveUp";
            this.simpleButtonMoveUp.Click += new System.EventHandler(this.simpleButtonMoveUp_Click);
            // 
            // simpleButtonMoveDown
            // 
            resources.ApplyResources(this.simpleButtonMoveDown, "simpleButtonMoveDown");
            this.simpleButtonMoveDown.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonMoveDown.ImageOptions.Image")));
            this.simpleButtonMoveDown.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.simpleButtonMoveDown.Name = "simpleButtonMoveDown";
            this.simpleButtonMoveDown.Click += new System.EventHandler(this.simpleButtonMoveDown_Click);
            // 
            // simpleButtonRemove
            // 
            resources.ApplyResources(this.simpleButtonRemove, "simpleButtonRemove");
            this.simpleButtonRemove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonRemove.ImageOptions.Image")));
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonEdit.ImageOptions.Image")));
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            this.simpleButtonEdit.Click += new System.EventHandler(this.simpleButtonEdit_Click);
            // 
            // simpleButtonAdd
            // 
            resources.ApplyResources(this.simpleButtonAdd, "simpleButtonAdd");
            this.simpleButtonAdd.ImageOptions.Image = global::ZalmeMex.Views.Properties.Resources.Plus16;
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colValueVariable,
            this.colPercentWidth,
            this.colOrder,
            this.colBackColor,
            this.colFrontColor,
            this.colFontSize});
            this.treeList.DataSource = this.bindingSourceTreeFlat;
            this.treeList.KeyFieldName = "Guid";
            resources.ApplyResources(this.treeList, "treeList");
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsBehavior.ReadOnly = true;
            this.treeList.ParentFieldName = "ParentGuid";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colValueVariable
            // 
            resources.ApplyResources(this.colValueVariable, "colValueVariable");
            this.colValueVariable.FieldName = "ValueVariable";
            this.colValueVariable.Name = "colValueVariable";
            // 
            // colPercentWidth
            // 
            resources.ApplyResources(this.colPercentWidth, "colPercentWidth");
            this.colPercentWidth.FieldName = "PercentWidthVariable";
            this.colPercentWidth.Name = "colPercentWidth";
            // 
            // colOrder
            // 
            resources.ApplyResources(this.colOrder, "colOrder");
            this.colOrder.FieldName = "Order";
            this.colOrder.Name = "colOrder";
            // 
            // colBackColor
            // 
            resources.ApplyResources(this.colBackColor, "colBackColor");
            this.colBackColor.FieldName = "BackColor";
            this.colBackColor.Name = "colBackColor";
            // 
            // colFrontColor
            // 
            resources.ApplyResources(this.colFrontColor, "colFrontColor");
            this.colFrontColor.FieldName = "FrontColor";
            this.colFrontColor.Name = "colFrontColor";
            // 
            // colFontSize
            // 
            resources.ApplyResources(this.colFontSize, "colFontSize");
            this.colFontSize.FieldName = "FontSize";
            this.colFontSize.Name = "colFontSize";
            // 
            // bindingSourceTreeFlat
            // 
            this.bindingSourceTreeFlat.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.CustomLineFunctionDto);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(870, 646);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.panelControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(850, 27);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.treeList;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(850, 599);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // bindingSourceCustomLineFunctionDto
            // 
            this.bindingSourceCustomLineFunctionDto.DataSource = typeof(ZalmeMex.ServiceInterfaces.Common.CustomLineFunctionDto);
            // 
            // CustomLineFunctionTreeEditView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "CustomLineFunctionTreeEditView";
            ((System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTreeFlat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceCustomLineFunctionDto)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource bindingSourceCustomLineFunctionDto;
        private System.Windows.Forms.BindingSource bindingSourceTreeFlat;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colPercentWidth;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colOrder;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colBackColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFrontColor;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colFontSize;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colValueVariable;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMoveUp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonMoveDown;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonImport;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCompile;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
