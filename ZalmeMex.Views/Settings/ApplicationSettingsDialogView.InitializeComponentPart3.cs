/*
 * Lays out the dialog's advanced, mail, barcode-reader and receipt-printer tabs, attaching editors
 * to layout items and wiring button handlers.
 */
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZalmeMex.Common;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Settings
{
    public partial class ApplicationSettingsDialogView : BaseDialogView
    {
        /// <summary>
        /// Captions, masks and sizes are read from resources by string keys, so a renamed control
        /// also needs its resource key renamed.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationSettingsDialogView));
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem92, "layoutControlItem92");
            this.layoutControlItem92.Control = this.checkEditShippingValidateShippingAddressOnDocument;
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(833, 32);
            this.layoutControlItem92.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem92.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem92.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem72, "layoutControlItem72");
            this.layoutControlItem72.Control = this.checkEditShippingRefreshDocumentNumberBeforeSave;
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(833, 32);
            this.layoutControlItem72.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextVisible = false;
            resources.ApplyResources(this.layoutControlItem80, "layoutControlItem80");
            this.layoutControlItem80.Control = this.checkEditShippingUseSuffixInCloneOfDocument;
            this.layoutControlItem80.Location = new System.Drawing.Point(0, 224);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(833, 210);
            this.layoutControlItem80.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            #region xtraTabPageAdvanced
            resources.ApplyResources(this.xtraTabPageAdvanced, "xtraTabPageAdvanced");
            this.xtraTabPageAdvanced.Controls.Add(this.layoutControl15);
            this.xtraTabPageAdvanced.Name = "xtraTabPageAdvanced";
            resources.ApplyResources(this.layoutControl15, "layoutControl15");
            this.layoutControl15.Controls.Add(this.simpleButtonCreateLogisticUnitHistory);
            this.layoutControl15.Controls.Add(this.simpleButtonUpdateUnitsPrice);
            this.layoutControl15.Controls.Add(this.checkEditMobileAutomaticalyOptimizePickingWhileShipping);
            this.layoutControl15.Controls.Add(this.textEditMobilePickingOptimizeUser);
            this.layoutControl15.Controls.Add(this.checkEditMobileOptimizePicking);
            this.layoutControl15.Controls.Add(this.textEditMobileNumberOfDecimalPlaces);
            this.layoutControl15.Controls.Add(this.simpleButtonRemoveZeroQuantityLogisticUnits);
            this.layoutControl15.Controls.Add(this.simpleButtonCountLogisticUnitWeight);
            this.layoutControl15.Controls.Add(this.simpleButtonResetLogisticUnitHistory);
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.layoutControlGroup15;
            //
            // simpleButtonCreateLogisticUnitHistory
            //
            resources.ApplyResources(this.simpleButtonCreateLogisticUnitHistory, "simpleButtonCreateLogisticUnitHistory");
            this.simpleButtonCreateLogisticUnitHistory.Name = "simpleButtonCreateLogisticUnitHistory";
            this.simpleButtonCreateLogisticUnitHistory.StyleController = this.layoutControl15;
            this.simpleButtonCreateLogisticUnitHistory.Click += new System.EventHandler(this.simpleButtonCreateLogisticUnitHistory_Click);
            //
            // simpleButtonUpdateUnitsPrice
            //
            resources.ApplyResources(this.simpleButtonUpdateUnitsPrice, "simpleButtonUpdateUnitsPrice");
            this.simpleButtonUpdateUnitsPrice.Name = "simpleButtonUpdateUnitsPrice";
            this.simpleButtonUpdateUnitsPrice.StyleController = this.layoutControl15;
            this.simpleButtonUpdateUnitsPrice.Click += new System.EventHandler(this.simpleButtonUpdateUnitsPrice_Click);
            //
            // checkEditMobileAutomaticalyOptimizePickingWhileShipping
            //
            resources.ApplyResources(this.checkEditMobileAutomaticalyOptimizePickingWhileShipping, "checkEditMobileAutomaticalyOptimizePickingWhileShipping");
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.Name = "checkEditMobileAutomaticalyOptimizePickingWhileShipping";
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.Caption = resources.GetString("checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.Caption");
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.DisplayValueChecked = resources.GetString("checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.DisplayValueChecked");
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.DisplayValueGrayed = resources.GetString("checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.DisplayValueGrayed");
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.DisplayValueUnchecked = resources.GetString("checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.DisplayValueUnchecked");
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMobileAutomaticalyOptimizePickingWhileShipping.Properties.GlyphVerticalAlignment")));
            this.checkEditMobileAutomaticalyOptimizePickingWhileShipping.StyleController = this.layoutControl15;
            //
            // textEditMobilePickingOptimizeUser
            //
            resources.ApplyResources(this.textEditMobilePickingOptimizeUser, "textEditMobilePickingOptimizeUser");
            this.textEditMobilePickingOptimizeUser.Name = "textEditMobilePickingOptimizeUser";
            this.textEditMobilePickingOptimizeUser.StyleController = this.layoutControl15;
            //
            // checkEditMobileOptimizePicking
            //
            resources.ApplyResources(this.checkEditMobileOptimizePicking, "checkEditMobileOptimizePicking");
            this.checkEditMobileOptimizePicking.Name = "checkEditMobileOptimizePicking";
            this.checkEditMobileOptimizePicking.Properties.Caption = resources.GetString("checkEditMobileOptimizePicking.Properties.Caption");
            this.checkEditMobileOptimizePicking.Properties.DisplayValueChecked = resources.GetString("checkEditMobileOptimizePicking.Properties.DisplayValueChecked");
            this.checkEditMobileOptimizePicking.Properties.DisplayValueGrayed = resources.GetString("checkEditMobileOptimizePicking.Properties.DisplayValueGrayed");
            this.checkEditMobileOptimizePicking.Properties.DisplayValueUnchecked = resources.GetString("checkEditMobileOptimizePicking.Properties.DisplayValueUnchecked");
            this.checkEditMobileOptimizePicking.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMobileOptimizePicking.Properties.GlyphVerticalAlignment")));
            this.checkEditMobileOptimizePicking.StyleController = this.layoutControl15;
            //
            // textEditMobileNumberOfDecimalPlaces
            //
            resources.ApplyResources(this.textEditMobileNumberOfDecimalPlaces, "textEditMobileNumberOfDecimalPlaces");
            this.textEditMobileNumberOfDecimalPlaces.Name = "textEditMobileNumberOfDecimalPlaces";
            this.textEditMobileNumberOfDecimalPlaces.StyleController = this.layoutControl15;
            //
            // simpleButtonRemoveZeroQuantityLogisticUnits
            //
            resources.ApplyResources(this.simpleButtonRemoveZeroQuantityLogisticUnits, "simpleButtonRemoveZeroQuantityLogisticUnits");
            this.simpleButtonRemoveZeroQuantityLogisticUnits.Name = "simpleButtonRemoveZeroQuantityLogisticUnits";
            this.simpleButtonRemoveZeroQuantityLogisticUnits.StyleController = this.layoutControl15;
            this.simpleButtonRemoveZeroQuantityLogisticUnits.Click += new System.EventHandler(this.simpleButtonRemoveZeroQuantityLogisticUnits_Click);
            //
            // simpleButtonCountLogisticUnitWeight
            //
            resources.ApplyResources(this.simpleButtonCountLogisticUnitWeight, "simpleButtonCountLogisticUnitWeight");
            this.simpleButtonCountLogisticUnitWeight.Name = "simpleButtonCountLogisticUnitWeight";
            this.simpleButtonCountLogisticUnitWeight.StyleController = this.layoutControl15;
            this.simpleButtonCountLogisticUnitWeight.Click += new System.EventHandler(this.simpleButtonCountLogisticUnitWeight_Click);
            //
            // simpleButtonResetLogisticUnitHistory
            //
            resources.ApplyResources(this.simpleButtonResetLogisticUnitHistory, "simpleButtonResetLogisticUnitHistory");
            this.simpleButtonResetLogisticUnitHistory.Name = "simpleButtonResetLogisticUnitHistory";
            this.simpleButtonResetLogisticUnitHistory.StyleController = this.layoutControl15;
            this.simpleButtonResetLogisticUnitHistory.Click += new System.EventHandler(this.simpleButtonResetLogisticUnitHistory_Click);
            //
            // layoutControlGroup15
            //
            resources.ApplyResources(this.layoutControlGroup15, "layoutControlGroup15");
            this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup15.GroupBordersVisible = false;
            this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem43,
                    this.layoutControlItem44,
                    this.layoutControlItem45,
                    this.layoutControlItem53,
                    this.layoutControlItem54,
                    this.layoutControlItem55,
                    this.layoutControlItem66,
                    this.layoutControlItem78,
                    this.layoutControlItem71 });
            this.layoutControlGroup15.Name = "layoutControlGroup15";
            this.layoutControlGroup15.Size = new System.Drawing.Size(853, 454);
            this.layoutControlGroup15.TextVisible = false;
            //
            // layoutControlItem43
            //
            resources.ApplyResources(this.layoutControlItem43, "layoutControlItem43");
            this.layoutControlItem43.Control = this.simpleButtonResetLogisticUnitHistory;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(833, 35);
            this.layoutControlItem43.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            //
            // layoutControlItem44
            //
            resources.ApplyResources(this.layoutControlItem44, "layoutControlItem44");
            this.layoutControlItem44.Control = this.simpleButtonCountLogisticUnitWeight;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 66);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(833, 35);
            this.layoutControlItem44.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            //
            // layoutControlItem45
            //
            resources.ApplyResources(this.layoutControlItem45, "layoutControlItem45");
            this.layoutControlItem45.Control = this.simpleButtonRemoveZeroQuantityLogisticUnits;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 101);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(833, 35);
            this.layoutControlItem45.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            //
            // layoutControlItem53
            //
            resources.ApplyResources(this.layoutControlItem53, "layoutControlItem53");
            this.layoutControlItem53.Control = this.textEditMobileNumberOfDecimalPlaces;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 167);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem53.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(331, 16);
            //
            // layoutControlItem54
            //
            resources.ApplyResources(this.layoutControlItem54, "layoutControlItem54");
            this.layoutControlItem54.Control = this.checkEditMobileOptimizePicking;
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 197);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(833, 32);
            this.layoutControlItem54.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            //
            // layoutControlItem55
            //
            resources.ApplyResources(this.layoutControlItem55, "layoutControlItem55");
            this.layoutControlItem55.Control = this.textEditMobilePickingOptimizeUser;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 261);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(833, 173);
            this.layoutControlItem55.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(331, 16);
            //
            // layoutControlItem66
            //
            resources.ApplyResources(this.layoutControlItem66, "layoutControlItem66");
            this.layoutControlItem66.Control = this.checkEditMobileAutomaticalyOptimizePickingWhileShipping;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 229);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(833, 32);
            this.layoutControlItem66.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem66.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem66.TextVisible = false;
            //
            // layoutControlItem78
            //
            resources.ApplyResources(this.layoutControlItem78, "layoutControlItem78");
            this.layoutControlItem78.Control = this.simpleButtonUpdateUnitsPrice;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(833, 31);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextVisible = false;
            //
            // layoutControlItem71
            //
            resources.ApplyResources(this.layoutControlItem71, "layoutControlItem71");
            this.layoutControlItem71.Control = this.simpleButtonCreateLogisticUnitHistory;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 35);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(833, 31);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            #endregion

            #region xtraTabPageMail
            resources.ApplyResources(this.xtraTabPageMail, "xtraTabPageMail");
            this.xtraTabPageMail.Controls.Add(this.layoutControl22);
            this.xtraTabPageMail.Name = "xtraTabPageMail";
            resources.ApplyResources(this.layoutControl22, "layoutControl22");
            this.layoutControl22.Controls.Add(this.groupControlTestMessage);
            this.layoutControl22.Controls.Add(this.checkEditMailSmtpEnableSsl);
            this.layoutControl22.Controls.Add(this.textEditMailSmtpPort);
            this.layoutControl22.Controls.Add(this.textEditMailSmtpHost);
            this.layoutControl22.Controls.Add(this.textEditMailFromPassword);
            this.layoutControl22.Controls.Add(this.textEditMailFromName);
            this.layoutControl22.Controls.Add(this.textEditMailFromAddress);
            this.layoutControl22.Name = "layoutControl22";
            this.layoutControl22.Root = this.layoutControlGroup22;
            //
            // groupControlTestMessage
            //
            resources.ApplyResources(this.groupControlTestMessage, "groupControlTestMessage");
            this.groupControlTestMessage.Controls.Add(this.layoutControl23);
            this.groupControlTestMessage.Name = "groupControlTestMessage";
            //
            // layoutControl23
            //
            resources.ApplyResources(this.layoutControl23, "layoutControl23");
            this.layoutControl23.Controls.Add(this.simpleButtonTestMessage);
            this.layoutControl23.Controls.Add(this.textEditTestEmailAddress);
            this.layoutControl23.Name = "layoutControl23";
            this.layoutControl23.Root = this.layoutControlGroup23;
            //
            // simpleButtonTestMessage
            //
            resources.ApplyResources(this.simpleButtonTestMessage, "simpleButtonTestMessage");
            this.simpleButtonTestMessage.Name = "simpleButtonTestMessage";
            this.simpleButtonTestMessage.StyleController = this.layoutControl23;
            this.simpleButtonTestMessage.Click += new System.EventHandler(this.simpleButtonTestMessage_Click);
            //
            // textEditTestEmailAddress
            //
            resources.ApplyResources(this.textEditTestEmailAddress, "textEditTestEmailAddress");
            this.textEditTestEmailAddress.Name = "textEditTestEmailAddress";
            this.textEditTestEmailAddress.StyleController = this.layoutControl23;
            //
            // layoutControlGroup23
            //
            this.layoutControlGroup23.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup23.GroupBordersVisible = false;
            this.layoutControlGroup23.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem90,
            this.layoutControlItem91});
            this.layoutControlGroup23.Name = "layoutControlGroup23";
            this.layoutControlGroup23.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup23.Size = new System.Drawing.Size(825, 218);
            this.layoutControlGroup23.TextVisible = false;
            //
            // layoutControlItem90
            //
            resources.ApplyResources(this.layoutControlItem90, "layoutControlItem90");
            this.layoutControlItem90.Control = this.textEditTestEmailAddress;
            this.layoutControlItem90.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem90.Name = "layoutControlItem90";
            this.layoutControlItem90.Size = new System.Drawing.Size(805, 30);
            this.layoutControlItem90.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem90.TextSize = new System.Drawing.Size(73, 16);
            //
            // layoutControlItem91
            //
            resources.ApplyResources(this.layoutControlItem91, "layoutControlItem91");
            this.layoutControlItem91.Control = this.simpleButtonTestMessage;
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(805, 168);
            this.layoutControlItem91.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem91.TextVisible = false;
            //
            // checkEditMailSmtpEnableSsl
            //
            resources.ApplyResources(this.checkEditMailSmtpEnableSsl, "checkEditMailSmtpEnableSsl");
            this.checkEditMailSmtpEnableSsl.Name = "checkEditMailSmtpEnableSsl";
            this.checkEditMailSmtpEnableSsl.Properties.Caption = resources.GetString("checkEditMailSmtpEnableSsl.Properties.Caption");
            this.checkEditMailSmtpEnableSsl.Properties.DisplayValueChecked = resources.GetString("checkEditMailSmtpEnableSsl.Properties.DisplayValueChecked");
            this.checkEditMailSmtpEnableSsl.Properties.DisplayValueGrayed = resources.GetString("checkEditMailSmtpEnableSsl.Properties.DisplayValueGrayed");
            this.checkEditMailSmtpEnableSsl.Properties.DisplayValueUnchecked = resources.GetString("checkEditMailSmtpEnableSsl.Properties.DisplayValueUnchecked");
            this.checkEditMailSmtpEnableSsl.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditMailSmtpEnableSsl.Properties.GlyphVerticalAlignment")));
            this.checkEditMailSmtpEnableSsl.StyleController = this.layoutControl22;
            //
            // textEditMailSmtpPort
            //
            resources.ApplyResources(this.textEditMailSmtpPort, "textEditMailSmtpPort");
            this.textEditMailSmtpPort.Name = "textEditMailSmtpPort";
            this.textEditMailSmtpPort.Properties.Mask.EditMask = resources.GetString("textEditMailSmtpPort.Properties.Mask.EditMask");
            this.textEditMailSmtpPort.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditMailSmtpPort.Properties.Mask.MaskType")));
            this.textEditMailSmtpPort.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditMailSmtpPort.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditMailSmtpPort.StyleController = this.layoutControl22;
            //
            // textEditMailSmtpHost
            //
            resources.ApplyResources(this.textEditMailSmtpHost, "textEditMailSmtpHost");
            this.textEditMailSmtpHost.Name = "textEditMailSmtpHost";
            this.textEditMailSmtpHost.StyleController = this.layoutControl22;
            //
            // textEditMailFromPassword
            //
            resources.ApplyResources(this.textEditMailFromPassword, "textEditMailFromPassword");
            this.textEditMailFromPassword.Name = "textEditMailFromPassword";
            this.textEditMailFromPassword.Properties.PasswordChar = '*';
            this.textEditMailFromPassword.StyleController = this.layoutControl22;
            //
            // textEditMailFromName
            //
            resources.ApplyResources(this.textEditMailFromName, "textEditMailFromName");
            this.textEditMailFromName.Name = "textEditMailFromName";
            this.textEditMailFromName.StyleController = this.layoutControl22;
            //
            // textEditMailFromAddress
            //
            resources.ApplyResources(this.textEditMailFromAddress, "textEditMailFromAddress");
            this.textEditMailFromAddress.Name = "textEditMailFromAddress";
            this.textEditMailFromAddress.StyleController = this.layoutControl22;
            //
            // layoutControlGroup22
            //
            this.layoutControlGroup22.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup22.GroupBordersVisible = false;
            this.layoutControlGroup22.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem83,
            this.layoutControlItem84,
            this.layoutControlItem85,
            this.layoutControlItem86,
            this.layoutControlItem87,
            this.layoutControlItem88,
            this.layoutControlItem89});
            this.layoutControlGroup22.Name = "layoutControlGroup22";
            this.layoutControlGroup22.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup22.Size = new System.Drawing.Size(853, 454);
            this.layoutControlGroup22.TextVisible = false;
            //
            // layoutControlItem83
            //
            resources.ApplyResources(this.layoutControlItem83, "layoutControlItem83");
            this.layoutControlItem83.Control = this.textEditMailFromAddress;
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem83.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem83.TextSize = new System.Drawing.Size(92, 16);
            //
            // layoutControlItem84
            //
            resources.ApplyResources(this.layoutControlItem84, "layoutControlItem84");
            this.layoutControlItem84.Control = this.textEditMailFromName;
            this.layoutControlItem84.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem84.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem84.TextSize = new System.Drawing.Size(92, 16);
            //
            // layoutControlItem85
            //
            resources.ApplyResources(this.layoutControlItem85, "layoutControlItem85");
            this.layoutControlItem85.Control = this.textEditMailFromPassword;
            this.layoutControlItem85.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem85.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem85.TextSize = new System.Drawing.Size(92, 16);
            //
            // layoutControlItem86
            //
            resources.ApplyResources(this.layoutControlItem86, "layoutControlItem86");
            this.layoutControlItem86.Control = this.textEditMailSmtpHost;
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem86.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(92, 16);
            //
            // layoutControlItem87
            //
            resources.ApplyResources(this.layoutControlItem87, "layoutControlItem87");
            this.layoutControlItem87.Control = this.textEditMailSmtpPort;
            this.layoutControlItem87.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem87.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem87.TextSize = new System.Drawing.Size(92, 16);
            //
            // layoutControlItem88
            //
            resources.ApplyResources(this.layoutControlItem88, "layoutControlItem88");
            this.layoutControlItem88.Control = this.checkEditMailSmtpEnableSsl;
            this.layoutControlItem88.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem88.Name = "layoutControlItem88";
            this.layoutControlItem88.Size = new System.Drawing.Size(833, 32);
            this.layoutControlItem88.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem88.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem88.TextVisible = false;
            //
            // layoutControlItem89
            //
            resources.ApplyResources(this.layoutControlItem89, "layoutControlItem89");
            this.layoutControlItem89.Control = this.groupControlTestMessage;
            this.layoutControlItem89.Location = new System.Drawing.Point(0, 182);
            this.layoutControlItem89.Name = "layoutControlItem89";
            this.layoutControlItem89.Size = new System.Drawing.Size(833, 252);
            this.layoutControlItem89.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem89.TextVisible = false;
            #endregion

            #region xtraTabPageBarcodeReader
            resources.ApplyResources(this.xtraTabPageBarcodeReader, "xtraTabPageBarcodeReader");
            this.xtraTabPageBarcodeReader.Controls.Add(this.layoutControl18);
            this.xtraTabPageBarcodeReader.Name = "xtraTabPageBarcodeReader";
            resources.ApplyResources(this.layoutControl18, "layoutControl18");
            this.layoutControl18.Controls.Add(this.lookUpEditBarcodeReaderComPortNumber);
            this.layoutControl18.Controls.Add(this.checkEditBarcodeReaderUseComBarcodeReader);
            this.layoutControl18.Name = "layoutControl18";
            this.layoutControl18.Root = this.layoutControlGroup18;
            //
            // lookUpEditBarcodeReaderComPortNumber
            //
            resources.ApplyResources(this.lookUpEditBarcodeReaderComPortNumber, "lookUpEditBarcodeReaderComPortNumber");
            this.lookUpEditBarcodeReaderComPortNumber.Name = "lookUpEditBarcodeReaderComPortNumber";
            this.lookUpEditBarcodeReaderComPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditBarcodeReaderComPortNumber.Properties.Buttons"))))
            });
            this.lookUpEditBarcodeReaderComPortNumber.StyleController = this.layoutControl18;
            //
            // checkEditBarcodeReaderUseComBarcodeReader
            //
            resources.ApplyResources(this.checkEditBarcodeReaderUseComBarcodeReader, "checkEditBarcodeReaderUseComBarcodeReader");
            this.checkEditBarcodeReaderUseComBarcodeReader.Name = "checkEditBarcodeReaderUseComBarcodeReader";
            this.checkEditBarcodeReaderUseComBarcodeReader.Properties.Caption = resources.GetString("checkEditBarcodeReaderUseComBarcodeReader.Properties.Caption");
            this.checkEditBarcodeReaderUseComBarcodeReader.Properties.DisplayValueChecked = resources.GetString("checkEditBarcodeReaderUseComBarcodeReader.Properties.DisplayValueChecked");
            this.checkEditBarcodeReaderUseComBarcodeReader.Properties.DisplayValueGrayed = resources.GetString("checkEditBarcodeReaderUseComBarcodeReader.Properties.DisplayValueGrayed");
            this.checkEditBarcodeReaderUseComBarcodeReader.Properties.DisplayValueUnchecked = resources.GetString("checkEditBarcodeReaderUseComBarcodeReader.Properties.DisplayValueUnchecked");
            this.checkEditBarcodeReaderUseComBarcodeReader.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditBarcodeReaderUseComBarcodeReader.Properties.GlyphVerticalAlignment")));
            this.checkEditBarcodeReaderUseComBarcodeReader.StyleController = this.layoutControl18;
            //
            // layoutControlGroup18
            //
            resources.ApplyResources(this.layoutControlGroup18, "layoutControlGroup18");
            this.layoutControlGroup18.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup18.GroupBordersVisible = false;
            this.layoutControlGroup18.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem49,
            this.layoutControlItemBarcodeReaderSerialPortNumber});
            this.layoutControlGroup18.Name = "layoutControlGroup18";
            this.layoutControlGroup18.Size = new System.Drawing.Size(853, 454);
            this.layoutControlGroup18.TextVisible = false;
            //
            // layoutControlItem49
            //
            resources.ApplyResources(this.layoutControlItem49, "layoutControlItem49");
            this.layoutControlItem49.Control = this.checkEditBarcodeReaderUseComBarcodeReader;
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(833, 32);
            this.layoutControlItem49.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            //
            // layoutControlItemBarcodeReaderSerialPortNumber
            //
            resources.ApplyResources(this.layoutControlItemBarcodeReaderSerialPortNumber, "layoutControlItemBarcodeReaderSerialPortNumber");
            this.layoutControlItemBarcodeReaderSerialPortNumber.Control = this.lookUpEditBarcodeReaderComPortNumber;
            this.layoutControlItemBarcodeReaderSerialPortNumber.Location = new System.Drawing.Point(0, 32);
            this.layoutControlItemBarcodeReaderSerialPortNumber.Name = "layoutControlItemBarcodeReaderSerialPortNumber";
            this.layoutControlItemBarcodeReaderSerialPortNumber.Size = new System.Drawing.Size(833, 402);
            this.layoutControlItemBarcodeReaderSerialPortNumber.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItemBarcodeReaderSerialPortNumber.TextSize = new System.Drawing.Size(103, 16);
            #endregion

            #region xtraTabPageReceiptPrinter
            resources.ApplyResources(this.xtraTabPageReceiptPrinter, "xtraTabPageReceiptPrinter");
            this.xtraTabPageReceiptPrinter.Controls.Add(this.layoutControl7);
            this.xtraTabPageReceiptPrinter.Name = "xtraTabPageReceiptPrinter";
            resources.ApplyResources(this.layoutControl7, "layoutControl7");
            this.layoutControl7.Controls.Add(this.lookUpEditFiscalPrinterProtocol);
            this.layoutControl7.Controls.Add(this.simpleButtonSetReceiptHeader);
            this.layoutControl7.Controls.Add(this.simpleButtonPrintTestFiscalReceipt);
            this.layoutControl7.Controls.Add(this.lookUpEditIpAddress);
            this.layoutControl7.Controls.Add(this.lookUpEditPortNumber);
            this.layoutControl7.Controls.Add(this.checkEditReceiptPrinterUseFullCharacterstTable);
            this.layoutControl7.Controls.Add(this.lookUpEditReceiptPrinterEncoding);
            this.layoutControl7.Controls.Add(this.textEditReceiptPrinterMaxLineLenght);
            this.layoutControl7.Controls.Add(this.textEditReceiptPrinterVatRateD);
            this.layoutControl7.Controls.Add(this.textEditReceiptPrinterVatRateC);
            this.layoutControl7.Controls.Add(this.textEditReceiptPrinterVatRateB);
            this.layoutControl7.Controls.Add(this.textEditReceiptPrinterVatRateA);
            this.layoutControl7.Controls.Add(this.lookUpEditReceiptPrinterComPortNumber);
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.layoutControlGroup7;
            //
            // lookUpEditFiscalPrinterProtocol
            //
            resources.ApplyResources(this.lookUpEditFiscalPrinterProtocol, "lookUpEditFiscalPrinterProtocol");
            this.lookUpEditFiscalPrinterProtocol.Name = "lookUpEditFiscalPrinterProtocol";
            this.lookUpEditFiscalPrinterProtocol.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditFiscalPrinterProtocol.Properties.Buttons"))))
            });
            this.lookUpEditFiscalPrinterProtocol.StyleController = this.layoutControl7;
            this.lookUpEditFiscalPrinterProtocol.EditValueChanged += new System.EventHandler(this.lookUpEditFiscalPrinterProtocol_EditValueChanged);
            //
            // simpleButtonSetReceiptHeader
            //
            resources.ApplyResources(this.simpleButtonSetReceiptHeader, "simpleButtonSetReceiptHeader");
            this.simpleButtonSetReceiptHeader.Name = "simpleButtonSetReceiptHeader";
            this.simpleButtonSetReceiptHeader.StyleController = this.layoutControl7;
            this.simpleButtonSetReceiptHeader.Click += new System.EventHandler(this.simpleButtonSetReceiptHeader_Click);
            //
            // simpleButtonPrintTestFiscalReceipt
            //
            resources.ApplyResources(this.simpleButtonPrintTestFiscalReceipt, "simpleButtonPrintTestFiscalReceipt");
            this.simpleButtonPrintTestFiscalReceipt.Name = "simpleButtonPrintTestFiscalReceipt";
            this.simpleButtonPrintTestFiscalReceipt.StyleController = this.layoutControl7;
            this.simpleButtonPrintTestFiscalReceipt.Click += new System.EventHandler(this.simpleButtonPrintTestFiscalReceipt_Click);
            //
            // lookUpEditIpAddress
            //
            resources.ApplyResources(this.lookUpEditIpAddress, "lookUpEditIpAddress");
            this.lookUpEditIpAddress.Name = "lookUpEditIpAddress";
            this.lookUpEditIpAddress.Properties.Mask.EditMask = resources.GetString("lookUpEditIpAddress.Properties.Mask.EditMask");
            this.lookUpEditIpAddress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lookUpEditIpAddress.Properties.Mask.MaskType")));
            this.lookUpEditIpAddress.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lookUpEditIpAddress.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lookUpEditIpAddress.StyleController = this.layoutControl7;
            //
            // lookUpEditPortNumber
            //
            resources.ApplyResources(this.lookUpEditPortNumber, "lookUpEditPortNumber");
            this.lookUpEditPortNumber.Name = "lookUpEditPortNumber";
            this.lookUpEditPortNumber.Properties.Mask.EditMask = resources.GetString("lookUpEditPortNumber.Properties.Mask.EditMask");
            this.lookUpEditPortNumber.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("lookUpEditPortNumber.Properties.Mask.MaskType")));
            this.lookUpEditPortNumber.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("lookUpEditPortNumber.Properties.Mask.UseMaskAsDisplayFormat")));
            this.lookUpEditPortNumber.StyleController = this.layoutControl7;
            //
            // checkEditReceiptPrinterUseFullCharacterstTable
            //
            resources.ApplyResources(this.checkEditReceiptPrinterUseFullCharacterstTable, "checkEditReceiptPrinterUseFullCharacterstTable");
            this.checkEditReceiptPrinterUseFullCharacterstTable.Name = "checkEditReceiptPrinterUseFullCharacterstTable";
            this.checkEditReceiptPrinterUseFullCharacterstTable.Properties.Caption = resources.GetString("checkEditReceiptPrinterUseFullCharacterstTable.Properties.Caption");
            this.checkEditReceiptPrinterUseFullCharacterstTable.Properties.DisplayValueChecked = resources.GetString("checkEditReceiptPrinterUseFullCharacterstTable.Properties.DisplayValueChecked");
            this.checkEditReceiptPrinterUseFullCharacterstTable.Properties.DisplayValueGrayed = resources.GetString("checkEditReceiptPrinterUseFullCharacterstTable.Properties.DisplayValueGrayed");
            this.checkEditReceiptPrinterUseFullCharacterstTable.Properties.DisplayValueUnchecked = resources.GetString("checkEditReceiptPrinterUseFullCharacterstTable.Properties.DisplayValueUnchecked");
            this.checkEditReceiptPrinterUseFullCharacterstTable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditReceiptPrinterUseFullCharacterstTable.Properties.GlyphVerticalAlignment")));
            this.checkEditReceiptPrinterUseFullCharacterstTable.StyleController = this.layoutControl7;
            //
            // lookUpEditReceiptPrinterEncoding
            //
            resources.ApplyResources(this.lookUpEditReceiptPrinterEncoding, "lookUpEditReceiptPrinterEncoding");
            this.lookUpEditReceiptPrinterEncoding.Name = "lookUpEditReceiptPrinterEncoding";
            this.lookUpEditReceiptPrinterEncoding.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditReceiptPrinterEncoding.Properties.Buttons"))))
            });
            this.lookUpEditReceiptPrinterEncoding.StyleController = this.layoutControl7;
            //
            // textEditReceiptPrinterMaxLineLenght
            //
            resources.ApplyResources(this.textEditReceiptPrinterMaxLineLenght, "textEditReceiptPrinterMaxLineLenght");
            this.textEditReceiptPrinterMaxLineLenght.Name = "textEditReceiptPrinterMaxLineLenght";
            this.textEditReceiptPrinterMaxLineLenght.Properties.Mask.EditMask = resources.GetString("textEditReceiptPrinterMaxLineLenght.Properties.Mask.EditMask");
            this.textEditReceiptPrinterMaxLineLenght.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditReceiptPrinterMaxLineLenght.Properties.Mask.MaskType")));
            this.textEditReceiptPrinterMaxLineLenght.StyleController = this.layoutControl7;
            //
            // textEditReceiptPrinterVatRateD
            //
            resources.ApplyResources(this.textEditReceiptPrinterVatRateD, "textEditReceiptPrinterVatRateD");
            this.textEditReceiptPrinterVatRateD.Name = "textEditReceiptPrinterVatRateD";
            this.textEditReceiptPrinterVatRateD.Properties.Mask.EditMask = resources.GetString("textEditReceiptPrinterVatRateD.Properties.Mask.EditMask");
            this.textEditReceiptPrinterVatRateD.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditReceiptPrinterVatRateD.Properties.Mask.MaskType")));
            this.textEditReceiptPrinterVatRateD.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditReceiptPrinterVatRateD.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditReceiptPrinterVatRateD.StyleController = this.layoutControl7;
            //
            // textEditReceiptPrinterVatRateC
            //
            resources.ApplyResources(this.textEditReceiptPrinterVatRateC, "textEditReceiptPrinterVatRateC");
            this.textEditReceiptPrinterVatRateC.Name = "textEditReceiptPrinterVatRateC";
            this.textEditReceiptPrinterVatRateC.Properties.Mask.EditMask = resources.GetString("textEditReceiptPrinterVatRateC.Properties.Mask.EditMask");
            this.textEditReceiptPrinterVatRateC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditReceiptPrinterVatRateC.Properties.Mask.MaskType")));
            this.textEditReceiptPrinterVatRateC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditReceiptPrinterVatRateC.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditReceiptPrinterVatRateC.StyleController = this.layoutControl7;
            //
            // textEditReceiptPrinterVatRateB
            //
            resources.ApplyResources(this.textEditReceiptPrinterVatRateB, "textEditReceiptPrinterVatRateB");
            this.textEditReceiptPrinterVatRateB.Name = "textEditReceiptPrinterVatRateB";
            this.textEditReceiptPrinterVatRateB.Properties.Mask.EditMask = resources.GetString("textEditReceiptPrinterVatRateB.Properties.Mask.EditMask");
            this.textEditReceiptPrinterVatRateB.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditReceiptPrinterVatRateB.Properties.Mask.MaskType")));
            this.textEditReceiptPrinterVatRateB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditReceiptPrinterVatRateB.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditReceiptPrinterVatRateB.StyleController = this.layoutControl7;
            //
            // textEditReceiptPrinterVatRateA
            //
            resources.ApplyResources(this.textEditReceiptPrinterVatRateA, "textEditReceiptPrinterVatRateA");
            this.textEditReceiptPrinterVatRateA.Name = "textEditReceiptPrinterVatRateA";
            this.textEditReceiptPrinterVatRateA.Properties.Mask.EditMask = resources.GetString("textEditReceiptPrinterVatRateA.Properties.Mask.EditMask");
            this.textEditReceiptPrinterVatRateA.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditReceiptPrinterVatRateA.Properties.Mask.MaskType")));
            this.textEditReceiptPrinterVatRateA.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditReceiptPrinterVatRateA.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditReceiptPrinterVatRateA.StyleController = this.layoutControl7;
            //
            // lookUpEditReceiptPrinterComPortNumber
            //
            resources.ApplyResources(this.lookUpEditReceiptPrinterComPortNumber, "lookUpEditReceiptPrinterComPortNumber");
            this.lookUpEditReceiptPrinterComPortNumber.Name = "lookUpEditReceiptPrinterComPortNumber";
            this.lookUpEditReceiptPrinterComPortNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditReceiptPrinterComPortNumber.Properties.Buttons"))))
            });
            this.lookUpEditReceiptPrinterComPortNumber.StyleController = this.layoutControl7;
            //
            // layoutControlGroup7
            //
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem26,
            this.layoutControlItem27,
            this.layoutControlItem29,
            this.layoutControlItem74,
            this.layoutControlItem75,
            this.layoutControlItem76,
            this.layoutControlItem77,
            this.layoutControlItem79,
            this.layoutControlItem11,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItemProtocolType,
            this.layoutControlItem15});
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup7.Size = new System.Drawing.Size(853, 454);
            this.layoutControlGroup7.TextVisible = false;
            //
            // layoutControlItem26
            //
            resources.ApplyResources(this.layoutControlItem26, "layoutControlItem26");
            this.layoutControlItem26.Control = this.lookUpEditReceiptPrinterComPortNumber;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem26.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(119, 16);
            //
            // layoutControlItem27
            //
            resources.ApplyResources(this.layoutControlItem27, "layoutControlItem27");
            this.layoutControlItem27.Control = this.textEditReceiptPrinterVatRateA;
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem27.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(119, 16);
            //
            // layoutControlItem29
            //
            resources.ApplyResources(this.layoutControlItem29, "layoutControlItem29");
            this.layoutControlItem29.Control = this.textEditReceiptPrinterVatRateB;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem29.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(119, 16);
            //
            // layoutControlItem74
            //
            resources.ApplyResources(this.layoutControlItem74, "layoutControlItem74");
            this.layoutControlItem74.Control = this.textEditReceiptPrinterVatRateC;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem74.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem74.TextSize = new System.Drawing.Size(119, 16);
            //
            // layoutControlItem75
            //
            resources.ApplyResources(this.layoutControlItem75, "layoutControlItem75");
            this.layoutControlItem75.Control = this.textEditReceiptPrinterVatRateD;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem75.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(119, 16);
            //
            // layoutControlItem76
            //
            resources.ApplyResources(this.layoutControlItem76, "layoutControlItem76");
            this.layoutControlItem76.Control = this.textEditReceiptPrinterMaxLineLenght;
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem76.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(119, 16);
            //
            // layoutControlItem77
            //
            resources.ApplyResources(this.layoutControlItem77, "layoutControlItem77");
            this.layoutControlItem77.Control = this.lookUpEditReceiptPrinterEncoding;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 210);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(833, 30);
            this.layoutControlItem77.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(119, 16);
            //
            // layoutControlItem79
            //
            resources.ApplyResources(this.layoutControlItem79, "layoutControlItem79");
            this.layoutControlItem79.Control = this.checkEditReceiptPrinterUseFullCharacterstTable;
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(400, 194);
            this.layoutControlItem79.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem79.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem79.TextVisible = false;
            #endregion
        }
    }
}
