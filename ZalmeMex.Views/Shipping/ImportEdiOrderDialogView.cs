/*
 * Lets the user pick one order file, parse it with EdiFactConverter and turn it into a shipping
 * order through the API clients. Import resolves the recipient and delivery address from the
 * file's location numbers, asks about possible duplicates, then matches every line to a material
 * before calling Create. After a successful create it moves the file into an archive folder beside
 * it. Error and Success only append to _memoText, and RefreshMemo copies that text into the
 * read-only log box. InitializeViewAsync fills the number field that Import reads, and Import
 * calls it again after each attempt.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.Common.Enums.Shipping;
using ZalmeMex.Common.Exceptions;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ShipmentService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Views.Helpers.Edi;
using ZalmeMex.Views.Helpers.Edi.Model;
using _OrderEdiFact = ZalmeMex.Views.Helpers.Edi.Model.OrderEdiFact;
namespace ZalmeMex.Views.Shipping
{
    /// <summary>
    /// Apart from its controls, the dialog's only state is _memoText, which grows across imports
    /// for the dialog's lifetime.
    /// </summary>
    public class ImportEdiOrderDialogView : BaseEditView<ShippingDocumentDto>
    {
        private global::System.ComponentModel.IContainer components;
        private LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReadFile;
        private DevExpress.XtraEditors.MemoEdit memoEditError;
        private DevExpress.XtraEditors.MemoEdit memoEditDetails;
        private DevExpress.XtraEditors.TextEdit textEditDocumentNumber;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// Shows the Next value of the shipping-document number descriptor in the number field. It
        /// clears only the visible log box, not _memoText, so the next RefreshMemo brings the full
        /// history back.
        /// </summary>
        protected override async Task InitializeViewAsync()
        {
            Text = Captions.EDIOrderImport;
            var number = await NumberClientHelper.GetUserBaseType(DocumentType.ShippingDocument);
            textEditDocumentNumber.EditValue = number.Next;
            memoEditError.Text = string.Empty;
        }

        /// <summary>
        /// Appended to by Error and Success and never reset, so the log keeps growing while the
        /// dialog is open.
        /// </summary>
        private string _memoText = string.Empty;

        public ImportEdiOrderDialogView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Imports one order file chosen by the user, builds a shipping order from it and creates
        /// it, logging each step; any failure before creation returns without saving anything.
        /// </summary>
        private async Task Import()
        {
            // Without Multiselect set, the dialog returns a single file, which Import reads
            // through FileName and SafeFileName.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = Captions.XMLFiles,
                Title = Captions.SelectingFileToImport
            };
            // Cancelling skips the whole import but still reaches the reload and refresh at the
            // end of the method.
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                _OrderEdiFact ediData;
                try
                {
                    // The whole file is read into memory, and any exception from reading or
                    // parsing is logged with the file path.
                    var ediOrder = EdiFactConverter.Import(File.ReadAllBytes(openFileDialog.FileName));
                    ediData = ediOrder as _OrderEdiFact;
                }
                catch (Exception)
                {
                    Error(ErrorMessages.FileReadingError_ + openFileDialog.FileName);
                    return;
                }
                // The as-cast gives null when the file parses but is not an order, and that case
                // is reported like a read failure.
                if (ediData == null)
                {
                    Error(ErrorMessages.FileReadingError_ + openFileDialog.FileName);
                    return;
                }
                // Number is taken from the field's text at import time, so a number the user typed
                // over the suggested one is kept.
                ShippingDocumentDto result = new ShippingDocumentDto
                {
                    Number = textEditDocumentNumber.Text,
                    UserComment = memoEditDetails.Text,
                    DocumentType = ShippingDocumentType.Order,
                };
                RecipientDto recipient;
                ShippingAddressDto shippingAddress;
                try
                {

                    // The buyer's location number is always searched; the headquarters number is
                    // added only when present, and the first recipient returned by either is used.
                    var glnList = new List<string>
                    {
                        ediData.BuyerAddress.Iln
                    };

                    if (ediData.BuyerHeadquarters != null && !string.IsNullOrEmpty(ediData.BuyerHeadquarters.Iln))
                    {
                        glnList.Add(ediData.BuyerHeadquarters.Iln);
                    }

                    // IncludeAllGln is false, so only recipients matching glnList are listed, and
                    // an empty result makes FirstOrDefault return null.
                    recipient = (await ClientProvider.Provide<IRecipientClient>().List(
                        new RecipientFilterDto
                        {
                            IncludeAllGln = false,
                            GlnFilterList = glnList
                        })
                    ).Items.FirstOrDefault();
                    // The missing-recipient exception lists every searched number joined by
                    // spaces. For example, a buyer number and a headquarters number both appear
                    // after the message, and the catch below logs it like any lookup failure.
                    if (recipient == null)
                    {
                        throw new WmsException(ErrorMessages.NoRecipientWithGLNILNNnumbers + " " + string.Join(" ", glnList));
                    }
                    // Recipient and address lookup share one handler so any failure here is logged
                    // and stops the import before a document is built.
                    shippingAddress = await ShippingAddressHelper.FindByGlnIln(recipient, ediData.DeliveryAddress.Iln);
                }
                catch (Exception ex)
                {
                    Error(ex.Message);
                    return;
                }

                // DocumentNumber is a fresh descriptor from the same call InitializeViewAsync
                // uses, while Number keeps the text from the field.
                result.DocumentNumber = await NumberClientHelper.GetUserBaseType(DocumentType.ShippingDocument);
                result.Recipient = recipient;
                result.ShippingAddress = shippingAddress;
                result.Positions = new List<ShippingDocumentPositionDto>();
                // Planned and issue dates both take the expected delivery date from the file.
                result.PlannedDate = result.IssueDate = ediData.ExpectedDeliveryDate;
                result.ExternalOrder = ediData.OrderNumber;
                // The currency always comes from the view cache default and is not read from the
                // file.
                result.Currency = await ViewCache.GetDefaultCurrencyAsync();


                // The duplicate filter restricts the document type, the issue date and the
                // external order number, and sets no recipient.
                var filter = new ShippingDocumentFilterDto
                {
                    IncludeAllTypes = false,
                    Types = new List<ShippingDocumentType> { ShippingDocumentType.Order },
                    IssueDate = new DateFilterDto
                    {
                        DateFromAvailable = true,
                        DateFrom = new DateTime(DateTime.Now.Year, 1, 1)
                    },
                    ExternalOrderLike = result.ExternalOrder
                };
                // Any order of this type from January 1 of the current year whose external number
                // matches counts as a possible duplicate; the user decides, and declining ends the
                // import before anything is created.
                var items = await ClientProvider.Provide<IShippingDocumentClient>().FindAll(filter);
                if (items.Count > 0)
                {
                    if (MessageBoxHelper.Question(Messages.AnOrderWithTheSameExternalNumberForShisRecipientExistsInTheSystemThisYear_AreYouSureYouWantToAddTheOrder)!=DialogResult.Yes)
                    {
                        return;
                    }
                }


                // The source file name is appended to the user's comment on its own line, or used
                // alone when the comment is empty.
                result.UserComment += (string.IsNullOrEmpty(result.UserComment) ? "" : "\r\n")
                                      + openFileDialog.SafeFileName;
                // Set by any failed line and checked only after the loop, so one bad line does not
                // stop the others from being tried.
                bool errorInMaterials = false;
                // Every line is attempted even after one fails, so the log lists all unmatched
                // materials at once; nothing is saved if any line failed.
                foreach (var ediDataItem in ediData.Items)
                {
                    try
                    {
                        // The buyer code, EAN and supplier code are all offered to the lookup, so
                        // a line matches if any of the three identifies a material for this
                        // recipient.
                        var filterList =
                            new List<string>
                            { ediDataItem.BuyerItemCode, ediDataItem.Ean, ediDataItem.SupplierItemCode };
                        // ThrowException is true, so a line with no matching material raises an
                        // exception that the catch below logs by message.
                        var material = await ClientProvider.Provide<IMaterialClient>().Single(
                            new SingleMaterialFilterDto
                            {
                                ThrowException = true,
                                RecipientId = recipient.Id,
                                FilterList = filterList,
                                SearchExternalReference = true,
                                SearchReference = true
                            });

                        // The file price fills both the net unit price and the price in currency,
                        // while the tax rate and unit are copied from the matched material.
                        var position = new ShippingDocumentPositionDto
                        {
                            Material = material,
                            PlannedQuantity = ediDataItem.Quantity,
                            TaxRate = material.TaxRate,
                            Unit = material.Unit,
                            NetUnitPrice = ediDataItem.Price,
                            NetUnitPriceInCurrency = ediDataItem.Price
                        };
                        // The file quantity is multiplied by the pack size only for recipients
                        // with this flag; a missing, zero or negative pack size leaves the
                        // quantity unchanged, e.g. 3 with pack size 12 becomes 36.
                        if (recipient.MultiplyQuantityWhileImportEdi)
                        {
                            if (ediDataItem.Packsize.HasValue)
                            {
                                if (ediDataItem.Packsize>0m)
                                {
                                    position.PlannedQuantity *= ediDataItem.Packsize;
                                }
                            }
                        }
                        
                        result.Positions.Add(position);
                    }
                    catch (Exception exc)
                    {
                        // The loop goes on to the next line after logging, and the flag makes the
                        // method return before Create.
                        Error(exc.Message);
                        errorInMaterials = true;
                    }
                }

                // Any unmatched line aborts the whole import, so a document is never created with
                // only some of the file's lines.
                if (errorInMaterials)
                {
                    return;
                }

                try
                {
                    // Create returns the new document's id, which is stored on result before the
                    // success message is logged.
                    result.Id = await ClientProvider.Provide<IShippingDocumentClient>().Create(result);
                }
                catch (Exception ex)
                {
                    Error(ex.Message);
                    return;
                }

                // The success message quotes the number field's text, the same value sent as
                // Number.
                Success(string.Format(Messages.SuccessfullyAddedDocumentWithNumer0, textEditDocumentNumber.Text));
                // The file is moved only after the document has been created, so a failed import
                // leaves it in place to retry; a move failure is only logged because the document
                // already exists.
                try
                {
                    // The archive folder sits next to the source file and is created on first use;
                    // a file of the same name already there makes the move fail.
                    string archdir = Path.Combine(Path.GetDirectoryName(openFileDialog.FileName), "WMS-Archiwum");
                    if (!Directory.Exists(archdir))
                    {
                        Directory.CreateDirectory(archdir);
                    }
                    string archivepath = Path.Combine(archdir, Path.GetFileName(openFileDialog.FileName));
                    File.Move(openFileDialog.FileName, archivepath);
                    Success(string.Format(Messages.MovedFileToLocation0, archivepath));
                }
                catch (Exception)
                {
                    // The document already exists at this point, so a failed move is only reported
                    // and nothing is undone.
                    Error(ErrorMessages.ErrorMovingFileToArchiveLocation);
                }
            }

            // Reloaded after every attempt, including a cancelled dialog, so the number field
            // shows the next free number for the following import.
            await InitializeViewAsync();
            // Shows everything logged during this attempt together with the earlier history.
            RefreshMemo();
        }
        /// <summary>
        /// Messages accumulate in a field and appear only when the log is refreshed, so one run's
        /// errors and successes are shown together.
        /// </summary>
        private void Error(string message)
        {
            // For a message X, this appends the Error caption, then ": X" and a line break, so
            // each entry takes its own line in the log box.
            _memoText += Captions.Error + ": " + message + "\r\n";
        }
        private void Success(string message)
        {
            _memoText += message + "\r\n";
        }
        /// <summary>
        /// Log text is never cleared, so the box keeps the history of every import made in this
        /// dialog.
        /// </summary>
        private void RefreshMemo()
        {
            memoEditError.Text = _memoText;
        }

        /// <summary>
        /// Import returns early on handled failures, but calls outside its try blocks, such as the
        /// currency lookup or the duplicate search, can still throw out of this async void handler.
        /// </summary>
        private async void simpleButtonReadFile_Click(object sender, EventArgs e)
        {
            await Import();
            RefreshMemo();
        }
        /// <summary>
        /// Disposes the designer container only when it was created, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components!=null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout with the number field on top, then the details memo, then the
        /// read-button, with the read-only log box last. Captions, masks and prompts come from the
        /// form's resources, and the button's Click handler is connected here.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ImportEdiOrderDialogView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.simpleButtonReadFile = new DevExpress.XtraEditors.SimpleButton();
            this.memoEditError = new DevExpress.XtraEditors.MemoEdit();
            this.memoEditDetails = new DevExpress.XtraEditors.MemoEdit();
            this.textEditDocumentNumber = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((global::System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEditDetails.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEditDocumentNumber.Properties)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.simpleButtonReadFile);
            this.layoutControl1.Controls.Add(this.memoEditError);
            this.layoutControl1.Controls.Add(this.memoEditDetails);
            this.layoutControl1.Controls.Add(this.textEditDocumentNumber);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // simpleButtonReadFile
            // 
            resources.ApplyResources(this.simpleButtonReadFile, "simpleButtonReadFile");
            this.simpleButtonReadFile.Name = "simpleButtonReadFile";
            this.simpleButtonReadFile.StyleController = this.layoutControl1;
            this.simpleButtonReadFile.Click += new System.EventHandler(this.simpleButtonReadFile_Click);
            // 
            // memoEditError
            // 
            resources.ApplyResources(this.memoEditError, "memoEditError");
            this.memoEditError.Name = "memoEditError";
            this.memoEditError.Properties.NullValuePrompt = resources.GetString("memoEditError.Properties.NullValuePrompt");
            this.memoEditError.Properties.ReadOnly = true;
            this.memoEditError.StyleController = this.layoutControl1;
            // 
            // memoEditDetails
            // 
            resources.ApplyResources(this.memoEditDetails, "memoEditDetails");
            this.memoEditDetails.Name = "memoEditDetails";
            this.memoEditDetails.Properties.NullValuePrompt = resources.GetString("memoEditDetails.Properties.NullValuePrompt");
            this.memoEditDetails.StyleController = this.layoutControl1;
            // 
            // textEditDocumentNumber
            // 
            resources.ApplyResources(this.textEditDocumentNumber, "textEditDocumentNumber");
            this.textEditDocumentNumber.Name = "textEditDocumentNumber";
            this.textEditDocumentNumber.Properties.Mask.EditMask = resources.GetString("textEditDocumentNumber.Properties.Mask.EditMask");
            this.textEditDocumentNumber.Properties.NullValuePrompt = resources.GetString("textEditDocumentNumber.Properties.NullValuePrompt");
            this.textEditDocumentNumber.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 4;
            this.layoutControlGroup1.Size = new System.Drawing.Size(455, 291);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditDocumentNumber;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(435, 28);
            this.layoutControlItem1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEditDetails;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(435, 103);
            this.layoutControlItem2.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.memoEditError;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 161);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(435, 110);
            this.layoutControlItem3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.TextSize = new System.Drawing.Size(87, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButtonReadFile;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 131);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(435, 30);
            this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 2, 2);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // ImportEdiOrderDialogView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "ImportEdiOrderDialogView";
            ((global::System.ComponentModel.ISupportInitialize)(this.defaultBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEditError.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.memoEditDetails.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.textEditDocumentNumber.Properties)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
