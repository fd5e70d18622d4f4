namespace ZalmeMex.Views.Topology.Place
{
    partial class PlacePropertiesEditView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.placePropertiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditBlockIncomingLogisticUnits = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemBlockIncomingLogisticUnits = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditPurgeIncomingLogisticUnits = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemPurgeIncomingLogisticUnits = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaxContainerHeight = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaxContainerHeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaxContainerLength = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaxContainerLength = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaxContainerWidth = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaxContainerWidth = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaxWeight = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaxWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditMaxQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemMaxQuantity = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPriority = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.spinEditPickingOrder = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItemPickingOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditPackageType = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemPackageType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditAbcClases = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemAbcClases = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEditXyzClases = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlItemXyzClases = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIsDeliveryBuffer = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIsDeliveryBuffer = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIsShipmentBuffer = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIsShipmentBuffer = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditIsPickingPlace = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemIsPickingPlace = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditAdmissionBlockade = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemAdmissionBlockade = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEditReleaseBlockade = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItemReleaseBlockade = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.placePropertiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlockIncomingLogisticUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlockIncomingLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPurgeIncomingLogisticUnits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPurgeIncomingLogisticUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxContainerHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxContainerHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxContainerLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxContainerLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxContainerWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxContainerWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPickingOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickingOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbcClases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbcClases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditXyzClases.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXyzClases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsDeliveryBuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsDeliveryBuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsShipmentBuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsShipmentBuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsPickingPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsPickingPlace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdmissionBlockade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdmissionBlockade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReleaseBlockade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReleaseBlockade)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.checkEditBlockIncomingLogisticUnits);
            this.layoutControl.Controls.Add(this.checkEditPurgeIncomingLogisticUnits);
            this.layoutControl.Controls.Add(this.spinEditMaxContainerHeight);
            this.layoutControl.Controls.Add(this.spinEditMaxContainerLength);
            this.layoutControl.Controls.Add(this.spinEditMaxContainerWidth);
            this.layoutControl.Controls.Add(this.spinEditMaxWeight);
            this.layoutControl.Controls.Add(this.spinEditMaxQuantity);
            this.layoutControl.Controls.Add(this.spinEditPriority);
            this.layoutControl.Controls.Add(this.spinEditPickingOrder);
            this.layoutControl.Controls.Add(this.lookUpEditPackageType);
            this.layoutControl.Controls.Add(this.lookUpEditAbcClases);
            this.layoutControl.Controls.Add(this.lookUpEditXyzClases);
            this.layoutControl.Controls.Add(this.checkEditIsDeliveryBuffer);
            this.layoutControl.Controls.Add(this.checkEditIsShipmentBuffer);
            this.layoutControl.Controls.Add(this.checkEditIsPickingPlace);
            this.layoutControl.Controls.Add(this.checkEditAdmissionBlockade);
            this.layoutControl.Controls.Add(this.checkEditReleaseBlockade);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.Root = this.layoutControlGroupRoot;
            this.layoutControl.Size = new System.Drawing.Size(460, 620);
            this.layoutControl.TabIndex = 0;
            // 
            // placePropertiesBindingSource
            // 
            this.placePropertiesBindingSource.DataSource = typeof(ZalmeMex.ServiceInterfaces.TopologyService.PlacePropertiesDto);
            // 
            // checkEditBlockIncomingLogisticUnits
            // 
            this.checkEditBlockIncomingLogisticUnits.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.placePropertiesBindingSource, "BlockIncomingLogisticUnits", true));
            this.checkEditBlockIncomingLogisticUnits.Name = "checkEditBlockIncomingLogisticUnits";
            this.checkEditBlockIncomingLogisticUnits.Text = "Block incoming logistic units";
            this.checkEditBlockIncomingLogisticUnits.StyleController = this.layoutControl;
            this.checkEditBlockIncomingLogisticUnits.TabIndex = 1;
            // 
            // checkEditPurgeIncomingLogisticUnits
            // 
            this.checkEditPurgeIncomingLogisticUnits.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.placePropertiesBindingSource, "PurgeIncomingLogisticUnits", true));
            this.checkEditPurgeIncomingLogisticUnits.Name = "checkEditPurgeIncomingLogisticUnits";
            this.checkEditPurgeIncomingLogisticUnits.Text = "Purge incoming logistic units";
            this.checkEditPurgeIncomingLogisticUnits.StyleController = this.layoutControl;
            this.checkEditPurgeIncomingLogisticUnits.TabIndex = 2;
            // 
            // spinEditMaxContainerHeight
            // 
            this.spinEditMaxContainerHeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "MaxContainerHeight", true));
            this.spinEditMaxContainerHeight.Name = "spinEditMaxContainerHeight";
            this.spinEditMaxContainerHeight.StyleController = this.layoutControl;
            this.spinEditMaxContainerHeight.TabIndex = 3;
            // 
            // spinEditMaxContainerLength
            // 
            this.spinEditMaxContainerLength.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "MaxContainerLength", true));
            this.spinEditMaxContainerLength.Name = "spinEditMaxContainerLength";
            this.spinEditMaxContainerLength.StyleController = this.layoutControl;
            this.spinEditMaxContainerLength.TabIndex = 4;
            // 
            // spinEditMaxContainerWidth
            // 
            this.spinEditMaxContainerWidth.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "MaxContainerWidth", true));
            this.spinEditMaxContainerWidth.Name = "spinEditMaxContainerWidth";
            this.spinEditMaxContainerWidth.StyleController = this.layoutControl;
            this.spinEditMaxContainerWidth.TabIndex = 5;
            // 
            // spinEditMaxWeight
            // 
            this.spinEditMaxWeight.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "MaxWeight", true));
            this.spinEditMaxWeight.Name = "spinEditMaxWeight";
            this.spinEditMaxWeight.StyleController = this.layoutControl;
            this.spinEditMaxWeight.TabIndex = 6;
            // 
            // spinEditMaxQuantity
            // 
            this.spinEditMaxQuantity.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "MaxQuantity", true));
            this.spinEditMaxQuantity.Name = "spinEditMaxQuantity";
            this.spinEditMaxQuantity.StyleController = this.layoutControl;
            this.spinEditMaxQuantity.TabIndex = 7;
            // 
            // spinEditPriority
            // 
            this.spinEditPriority.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "Priority", true));
            this.spinEditPriority.Name = "spinEditPriority";
            this.spinEditPriority.StyleController = this.layoutControl;
            this.spinEditPriority.TabIndex = 8;
            // 
            // spinEditPickingOrder
            // 
            this.spinEditPickingOrder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "PickingOrder", true));
            this.spinEditPickingOrder.Name = "spinEditPickingOrder";
            this.spinEditPickingOrder.StyleController = this.layoutControl;
            this.spinEditPickingOrder.TabIndex = 9;
            // 
            // lookUpEditPackageType
            // 
            this.lookUpEditPackageType.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "PackageType", true));
            this.lookUpEditPackageType.Name = "lookUpEditPackageType";
            this.lookUpEditPackageType.Properties.NullText = "";
            this.lookUpEditPackageType.StyleController = this.layoutControl;
            this.lookUpEditPackageType.TabIndex = 10;
            // 
            // lookUpEditAbcClases
            // 
            this.lookUpEditAbcClases.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "AbcClases", true));
            this.lookUpEditAbcClases.Name = "lookUpEditAbcClases";
            this.lookUpEditAbcClases.Properties.NullText = "";
            this.lookUpEditAbcClases.StyleController = this.layoutControl;
            this.lookUpEditAbcClases.TabIndex = 11;
            // 
            // lookUpEditXyzClases
            // 
            this.lookUpEditXyzClases.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.placePropertiesBindingSource, "XyzClases", true));
            this.lookUpEditXyzClases.Name = "lookUpEditXyzClases";
            this.lookUpEditXyzClases.Properties.NullText = "";
            this.lookUpEditXyzClases.StyleController = this.layoutControl;
            this.lookUpEditXyzClases.TabIndex = 12;
            // 
            // checkEditIsDeliveryBuffer
            // 
            this.checkEditIsDeliveryBuffer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.placePropertiesBindingSource, "IsDeliveryBuffer", true));
            this.checkEditIsDeliveryBuffer.Name = "checkEditIsDeliveryBuffer";
            this.checkEditIsDeliveryBuffer.Text = "Delivery buffer";
            this.checkEditIsDeliveryBuffer.StyleController = this.layoutControl;
            this.checkEditIsDeliveryBuffer.TabIndex = 13;
            // 
            // checkEditIsShipmentBuffer
            // 
            this.checkEditIsShipmentBuffer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.placePropertiesBindingSource, "IsShipmentBuffer", true));
            this.checkEditIsShipmentBuffer.Name = "checkEditIsShipmentBuffer";
            this.checkEditIsShipmentBuffer.Text = "Shipment buffer";
            this.checkEditIsShipmentBuffer.StyleController = this.layoutControl;
            this.checkEditIsShipmentBuffer.TabIndex = 14;
            // 
            // checkEditIsPickingPlace
            // 
            this.checkEditIsPickingPlace.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.placePropertiesBindingSource, "IsPickingPlace", true));
            this.checkEditIsPickingPlace.Name = "checkEditIsPickingPlace";
            this.checkEditIsPickingPlace.Text = "Picking place";
            this.checkEditIsPickingPlace.StyleController = this.layoutControl;
            this.checkEditIsPickingPlace.TabIndex = 15;
            // 
            // checkEditAdmissionBlockade
            // 
            this.checkEditAdmissionBlockade.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.placePropertiesBindingSource, "AdmissionBlockade", true));
            this.checkEditAdmissionBlockade.Name = "checkEditAdmissionBlockade";
            this.checkEditAdmissionBlockade.Text = "Admission blockade";
            this.checkEditAdmissionBlockade.StyleController = this.layoutControl;
            this.checkEditAdmissionBlockade.TabIndex = 16;
            // 
            // checkEditReleaseBlockade
            // 
            this.checkEditReleaseBlockade.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.placePropertiesBindingSource, "ReleaseBlockade", true));
            this.checkEditReleaseBlockade.Name = "checkEditReleaseBlockade";
            this.checkEditReleaseBlockade.Text = "Release blockade";
            this.checkEditReleaseBlockade.StyleController = this.layoutControl;
            this.checkEditReleaseBlockade.TabIndex = 17;
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemBlockIncomingLogisticUnits,
            this.layoutControlItemPurgeIncomingLogisticUnits,
            this.layoutControlItemMaxContainerHeight,
            this.layoutControlItemMaxContainerLength,
            this.layoutControlItemMaxContainerWidth,
            this.layoutControlItemMaxWeight,
            this.layoutControlItemMaxQuantity,
            this.layoutControlItemPriority,
            this.layoutControlItemPickingOrder,
            this.layoutControlItemPackageType,
            this.layoutControlItemAbcClases,
            this.layoutControlItemXyzClases,
            this.layoutControlItemIsDeliveryBuffer,
            this.layoutControlItemIsShipmentBuffer,
            this.layoutControlItemIsPickingPlace,
            this.layoutControlItemAdmissionBlockade,
            this.layoutControlItemReleaseBlockade});
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemBlockIncomingLogisticUnits
            // 
            this.layoutControlItemBlockIncomingLogisticUnits.Control = this.checkEditBlockIncomingLogisticUnits;
            this.layoutControlItemBlockIncomingLogisticUnits.Name = "layoutControlItemBlockIncomingLogisticUnits";
            this.layoutControlItemBlockIncomingLogisticUnits.TextVisible = false;
            // 
            // layoutControlItemPurgeIncomingLogisticUnits
            // 
            this.layoutControlItemPurgeIncomingLogisticUnits.Control = this.checkEditPurgeIncomingLogisticUnits;
            this.layoutControlItemPurgeIncomingLogisticUnits.Name = "layoutControlItemPurgeIncomingLogisticUnits";
            this.layoutControlItemPurgeIncomingLogisticUnits.TextVisible = false;
            // 
            // layoutControlItemMaxContainerHeight
            // 
            this.layoutControlItemMaxContainerHeight.Control = this.spinEditMaxContainerHeight;
            this.layoutControlItemMaxContainerHeight.Name = "layoutControlItemMaxContainerHeight";
            this.layoutControlItemMaxContainerHeight.Text = "Max container height";
            // 
            // layoutControlItemMaxContainerLength
            // 
            this.layoutControlItemMaxContainerLength.Control = this.spinEditMaxContainerLength;
            this.layoutControlItemMaxContainerLength.Name = "layoutControlItemMaxContainerLength";
            this.layoutControlItemMaxContainerLength.Text = "Max container length";
            // 
            // layoutControlItemMaxContainerWidth
            // 
            this.layoutControlItemMaxContainerWidth.Control = this.spinEditMaxContainerWidth;
            this.layoutControlItemMaxContainerWidth.Name = "layoutControlItemMaxContainerWidth";
            this.layoutControlItemMaxContainerWidth.Text = "Max container width";
            // 
            // layoutControlItemMaxWeight
            // 
            this.layoutControlItemMaxWeight.Control = this.spinEditMaxWeight;
            this.layoutControlItemMaxWeight.Name = "layoutControlItemMaxWeight";
            this.layoutControlItemMaxWeight.Text = "Max weight";
            // 
            // layoutControlItemMaxQuantity
            // 
            this.layoutControlItemMaxQuantity.Control = this.spinEditMaxQuantity;
            this.layoutControlItemMaxQuantity.Name = "layoutControlItemMaxQuantity";
            this.layoutControlItemMaxQuantity.Text = "Max quantity";
            // 
            // layoutControlItemPriority
            // 
            this.layoutControlItemPriority.Control = this.spinEditPriority;
            this.layoutControlItemPriority.Name = "layoutControlItemPriority";
            this.layoutControlItemPriority.Text = "Priority";
            // 
            // layoutControlItemPickingOrder
            // 
            this.layoutControlItemPickingOrder.Control = this.spinEditPickingOrder;
            this.layoutControlItemPickingOrder.Name = "layoutControlItemPickingOrder";
            this.layoutControlItemPickingOrder.Text = "Picking order";
            // 
            // layoutControlItemPackageType
            // 
            this.layoutControlItemPackageType.Control = this.lookUpEditPackageType;
            this.layoutControlItemPackageType.Name = "layoutControlItemPackageType";
            this.layoutControlItemPackageType.Text = "Package type";
            // 
            // layoutControlItemAbcClases
            // 
            this.layoutControlItemAbcClases.Control = this.lookUpEditAbcClases;
            this.layoutControlItemAbcClases.Name = "layoutControlItemAbcClases";
            this.layoutControlItemAbcClases.Text = "ABC class";
            // 
            // layoutControlItemXyzClases
            // 
            this.layoutControlItemXyzClases.Control = this.lookUpEditXyzClases;
            this.layoutControlItemXyzClases.Name = "layoutControlItemXyzClases";
            this.layoutControlItemXyzClases.Text = "XYZ class";
            // 
            // layoutControlItemIsDeliveryBuffer
            // 
            this.layoutControlItemIsDeliveryBuffer.Control = this.checkEditIsDeliveryBuffer;
            this.layoutControlItemIsDeliveryBuffer.Name = "layoutControlItemIsDeliveryBuffer";
            this.layoutControlItemIsDeliveryBuffer.TextVisible = false;
            // 
            // layoutControlItemIsShipmentBuffer
            // 
            this.layoutControlItemIsShipmentBuffer.Control = this.checkEditIsShipmentBuffer;
            this.layoutControlItemIsShipmentBuffer.Name = "layoutControlItemIsShipmentBuffer";
            this.layoutControlItemIsShipmentBuffer.TextVisible = false;
            // 
            // layoutControlItemIsPickingPlace
            // 
            this.layoutControlItemIsPickingPlace.Control = this.checkEditIsPickingPlace;
            this.layoutControlItemIsPickingPlace.Name = "layoutControlItemIsPickingPlace";
            this.layoutControlItemIsPickingPlace.TextVisible = false;
            // 
            // layoutControlItemAdmissionBlockade
            // 
            this.layoutControlItemAdmissionBlockade.Control = this.checkEditAdmissionBlockade;
            this.layoutControlItemAdmissionBlockade.Name = "layoutControlItemAdmissionBlockade";
            this.layoutControlItemAdmissionBlockade.TextVisible = false;
            // 
            // layoutControlItemReleaseBlockade
            // 
            this.layoutControlItemReleaseBlockade.Control = this.checkEditReleaseBlockade;
            this.layoutControlItemReleaseBlockade.Name = "layoutControlItemReleaseBlockade";
            this.layoutControlItemReleaseBlockade.TextVisible = false;
            // 
            // PlacePropertiesEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "PlacePropertiesEditView";
            this.Size = new System.Drawing.Size(460, 620);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.placePropertiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBlockIncomingLogisticUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBlockIncomingLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPurgeIncomingLogisticUnits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPurgeIncomingLogisticUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxContainerHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxContainerHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxContainerLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxContainerLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxContainerWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxContainerWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemMaxQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPickingOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPickingOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemPackageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbcClases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAbcClases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditXyzClases.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemXyzClases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsDeliveryBuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsDeliveryBuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsShipmentBuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsShipmentBuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsPickingPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemIsPickingPlace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAdmissionBlockade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAdmissionBlockade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditReleaseBlockade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReleaseBlockade)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private System.Windows.Forms.BindingSource placePropertiesBindingSource;
        private DevExpress.XtraEditors.CheckEdit checkEditBlockIncomingLogisticUnits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBlockIncomingLogisticUnits;
        private DevExpress.XtraEditors.CheckEdit checkEditPurgeIncomingLogisticUnits;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPurgeIncomingLogisticUnits;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxContainerHeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxContainerHeight;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxContainerLength;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxContainerLength;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxContainerWidth;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxContainerWidth;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxWeight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxWeight;
        private DevExpress.XtraEditors.SpinEdit spinEditMaxQuantity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemMaxQuantity;
        private DevExpress.XtraEditors.SpinEdit spinEditPriority;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPriority;
        private DevExpress.XtraEditors.SpinEdit spinEditPickingOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPickingOrder;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditPackageType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemPackageType;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditAbcClases;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAbcClases;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditXyzClases;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemXyzClases;
        private DevExpress.XtraEditors.CheckEdit checkEditIsDeliveryBuffer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsDeliveryBuffer;
        private DevExpress.XtraEditors.CheckEdit checkEditIsShipmentBuffer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsShipmentBuffer;
        private DevExpress.XtraEditors.CheckEdit checkEditIsPickingPlace;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemIsPickingPlace;
        private DevExpress.XtraEditors.CheckEdit checkEditAdmissionBlockade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemAdmissionBlockade;
        private DevExpress.XtraEditors.CheckEdit checkEditReleaseBlockade;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemReleaseBlockade;
    }
}
