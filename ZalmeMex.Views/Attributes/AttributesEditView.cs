/*
 * Builds one editor per custom attribute that is defined for a document type, fills each from
 * stored values, checks required ones and turns them back into attribute values on save. Both init
 * hooks call CreateFields, which loads the attribute definitions, shows or hides the host tab
 * through the callbacks, and adds one layout item per attribute with its AttributeDto in Tag.
 * ValidateAttributes and PerformSaveAsync later walk the same items and use that Tag to choose how
 * to read each control. InitValues is both the source of the prefilled values and the source of
 * existing value Ids on save, while Values holds what the last save produced.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraLayout;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.Common.Enums.Attribute;
using ZalmeMex.Common.Enums.Document;
using ZalmeMex.ServiceInterfaces.AttributeService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Resources;
using System;
using DevExpress.Utils;


namespace ZalmeMex.Views.Attributes
{
    public partial class AttributesEditView : BaseEditView<EmptyEntityDto>
    {
        /// <summary>
        /// Callbacks from the host, run by CreateFields so the attributes tab is visible only when
        /// the document type has attributes.
        /// </summary>
        private Action _hideTab;
        private Action _showTab;

        /// <summary>
        /// Document whose stored values are fetched when InitValues doesn't match the attribute
        /// count.
        /// </summary>
        public long Id { get; set; }

        public DocumentType Type { get; set; }
        /// <summary>
        /// Filled by PerformSaveAsync and read by callers after the save.
        /// </summary>
        public IList<AttributeValueDto> Values = new List<AttributeValueDto>();

        /// <summary>
        /// Stored values used to prefill the editors and to carry existing Ids into Values;
        /// CreateFields may replace this list.
        /// </summary>
        public IList<AttributeValueDto> InitValues = new List<AttributeValueDto>();
        public bool Succes = true;


        /// <summary>
        /// The passed values become InitValues as given, and InitializeComponent runs last, after
        /// the fields are set.
        /// </summary>
        public AttributesEditView(long id, DocumentType type, IList<AttributeValueDto> values, Action HideTab, Action showTab)
        {
            Id = id;
            Type = type;

            InitValues = values;
            _hideTab = HideTab;
            _showTab = showTab;

            InitializeComponent();
        }

        protected override async Task InitializeViewAsync() => await CreateFields();

        protected override async Task InitializeEditingViewAsync() => await CreateFields();

        /// <summary>
        /// Values is cleared first so repeated saves don't pile up entries, then gets one entry per
        /// layout item; an attribute type with no case adds nothing.
        /// </summary>
        protected override async Task PerformSaveAsync()
        {
            Values.Clear();
            foreach (LayoutControlItem item in layoutControlGroup11.Items)
            {
                var attributeValueDto = new AttributeValueDto();
                // Tag always holds the AttributeDto set in CreateFields, and the item's control
                // class follows from its AttributeType.
                var attribute = (AttributeDto)item.Tag;
                attributeValueDto.Attribute = attribute;
                attributeValueDto.DocumentType = attribute.DocumentType;

                switch (attribute.AttributeType)
                {
                    case AttributeType.String:
                        var stringedit = ((TextEdit)item.Control)?.EditValue;
                        if (stringedit == null)
                        {
                            attributeValueDto.TextValue = null;
                            attributeValueDto.Value = null;
                        }
                        else
                        {
                            attributeValueDto.TextValue = (string)stringedit;
                            attributeValueDto.Value = attributeValueDto.TextValue;
                        }


                        Values.Add(attributeValueDto);
                        break;
                    case AttributeType.Boolean:
                        var status = ((CheckEdit)item.Control)?.EditValue;
                        attributeValueDto.BoolValue = (bool?)status;
                        // Gives "True" or "False", or null when the check box is in its
                        // indeterminate state.
                        attributeValueDto.Value = attributeValueDto.BoolValue?.ToString();
                        Values.Add(attributeValueDto);
                        break;
                    case AttributeType.Date:
                    case AttributeType.DateTime:
                        var datetimeedit = ((DateEdit)item.Control)?.EditValue;
                        if (datetimeedit == null)
                        {
                            attributeValueDto.DateValue = null;
                            attributeValueDto.Value = null;
                        }
                        else
                        {
                            // Both Date and DateTime attributes are sent in DateValue and Value here;
                            // the server reads a DateTime value back into DateTimeValue, from which
                            // CreateFields prefills DateTime inputs.
                            attributeValueDto.DateValue = Convert.ToDateTime(datetimeedit);
                            attributeValueDto.Value = attributeValueDto.DateValue.ToString();

                        }

                        Values.Add(attributeValueDto);
                        break;
                    case AttributeType.Decimal:
                        var decimaledit = ((TextEdit)item.Control)?.EditValue;
                        if (decimaledit == null)
                        {
                            attributeValueDto.DecimalValue = null;
                            attributeValueDto.Value = null;
                        }
                        else
                        {
                            // The N4 mask limits input to four decimals, so 12.3456 is saved as
                            // DecimalValue 12.3456 and Value "12.3456".
                            attributeValueDto.DecimalValue = Convert.ToDecimal(decimaledit);
                            attributeValueDto.Value = attributeValueDto.DecimalValue.ToString();

                        }

                        Values.Add(attributeValueDto);
                        break;
                    case AttributeType.Numeric:
                        var numbericedit = ((TextEdit)item.Control)?.EditValue;
                        if (numbericedit == null)
                        {
                            attributeValueDto.NumericValue = null;
                            attributeValueDto.Value = null;
                        }
                        else
                        {
                            // The N0 mask keeps the input whole, so the conversion only changes
                            // the value's type.
                            attributeValueDto.NumericValue = Convert.ToInt64(numbericedit);
                            attributeValueDto.Value = attributeValueDto.NumericValue.ToString();

                        }

                        Values.Add(attributeValueDto);
                        break;
                }
            }
            // Each new value takes the Id of the stored value for the same attribute, so existing
            // rows keep their identity; attributes with no stored value keep the default Id.
            if (InitValues != null && InitValues.Any())
            {
                foreach (var value in Values)
                {
                    var correct = InitValues?.FirstOrDefault(x => x.Attribute.Id == value.Attribute.Id);
                    if (correct != null)
                    {
                        value.Id = correct.Id;
                    }
                }
            }
        }

        /// <summary>
        /// Passing a type rebuilds the form for that type, while calling with no type builds fields
        /// for the current Type.
        /// </summary>
        public async Task CreateFields(DocumentType? type = null)
        {
            if (type != null)
            {
                // Items are removed from the end, and each control is disposed with its item; the
                // loop condition reads the group's Items, so it relies on Dispose taking the item
                // out of the group.
                int i = layoutControlGroup11.Items.Count - 1;
                if (i >= 0)
                {
                    do
                    {
                        if (layoutControlGroup11.Items[i] is LayoutControlItem controlItem)
                        {
                            var control = controlItem.Control;
                            controlItem.Dispose();
                            control.Dispose();
                            i--;
                        }
                    } while (layoutControlGroup11.Items.Any());
                }
                Type = type.Value;
            }

            // The client takes a list of types; here it holds just the one being edited.
            var attributeDtos = await ClientProvider.Provide<IAttributeClient>().Get(new List<DocumentType> { Type });
            
            if (attributeDtos == null || !attributeDtos.Any())
            {
                _hideTab?.Invoke();
            }
            else
            {
                _showTab?.Invoke();
            }

            if (attributeDtos != null && attributeDtos.Any())
            {
                // Values are fetched again by Id and Type when none were given or their count
                // differs from the definitions. For example, 3 attributes with 2 supplied values
                // triggers the fetch.
                if (InitValues == null || InitValues.Count!=attributeDtos?.Count)
                {
                    InitValues = await ClientProvider.Provide<IAttributeClient>().GetValues(Id, Type);
                }
                foreach (var attribute in attributeDtos)
                {
                    var item = new LayoutControlItem();
                    item.Text = attribute.Name;
                    item.Tag = attribute;
                    switch (attribute.AttributeType)
                    {
                        case AttributeType.Numeric:
                            // N0 allows whole numbers only, and AllowNullInput lets the field be
                            // cleared back to null.
                            item.Control = new TextEdit
                            {
                                Properties =
                                {
                                    Mask =
                                    {
                                        MaskType=MaskType.Numeric,
                                        EditMask = "N0"
                                    },
                                    AllowNullInput = DefaultBoolean.True
                                },
                                EditValue = InitValues?.FirstOrDefault(x => x.Attribute.Id == attribute.Id)?.NumericValue
                                
                            };
                            break;
                        case AttributeType.Date:
                            var controlDate = new DateEdit()
                            {
                                EditValue = null,
                                Properties = { AllowNullInput = DefaultBoolean.True }
                            };
                            // A missing stored value leaves the date empty instead of a default
                            // date.
                            controlDate.EditValue = InitValues?.FirstOrDefault(x => x.Attribute.Id == attribute.Id)?.DateValue;


                            item.Control = controlDate;
                            break;
                        case AttributeType.String:
                            item.Control = new TextEdit() { Properties = { AllowNullInput = DefaultBoolean.True },  EditValue = InitValues?.FirstOrDefault(x => x.Attribute.Id == attribute.Id)?.TextValue};
                            break;
                        case AttributeType.Decimal:
                            item.Control = new TextEdit()
                            {
                                Properties =
                                {
                                    Mask = {MaskType = MaskType.Numeric, EditMask = "N4"},
                                    AllowNullInput = DefaultBoolean.True
                                },
                                
                                EditValue = InitValues?.FirstOrDefault(x => x.Attribute.Id == attribute.Id)?.DecimalValue
                            };
                            break;
                        case AttributeType.DateTime:
                            var controlDateTime = new DateEdit() { EditValue = null, Properties = { AllowNullInput = DefaultBoolean.True } };
                            // DateTime attributes prefill from DateTimeValue, unlike Date, which
                            // uses DateValue.
                            controlDateTime.EditValue = InitValues?.FirstOrDefault(x => x.Attribute.Id == attribute.Id)?.DateTimeValue;
                            // "g" is the culture's short date plus short time, used for both the
                            // input mask and the display so they match.
                            controlDateTime.Properties.Mask.EditMask = "g";
                            controlDateTime.Properties.Mask.MaskType = MaskType.DateTimeAdvancingCaret;
                            controlDateTime.Properties.DisplayFormat.FormatString = "g";
                            item.Control = controlDateTime;
                            break;
                        case AttributeType.Boolean:
                            // AllowGrayed gives a third, null state so an unanswered flag stays
                            // distinct from false; NullStyle draws that state as an indeterminate
                            // check.
                            var check = new CheckEdit() { Text = null, Properties = { AllowGrayed = true, NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Checked } ,  EditValue= InitValues?.FirstOrDefault(x => x.Attribute.Id == attribute.Id)?.BoolValue };
                            item.Control =check;
                            item.TextVisible = true;
                            break;
                        default:
                            // An attribute type with no editor stops the whole build, and items
                            // added before it stay in the group.
                            throw new ArgumentOutOfRangeException();
                    }

                    // Items are added in the order the client returns the definitions, which is
                    // also the order of Values on save.
                    layoutControlGroup11.Add(item);
                }
            }

        }

        /// <summary>
        /// Returns true when some required attribute is empty, marking only the first such control,
        /// and returns false when all are filled.
        /// </summary>
        public bool ValidateAttributes()
        {


            foreach (LayoutControlItem item in layoutControlGroup11.Items)
            {
                var attribute = (AttributeDto)item.Tag;

                if (attribute.Required)
                {
                    switch (attribute.AttributeType)
                    {
                        case AttributeType.Numeric:

                            var control = (TextEdit)item.Control;
                            // Every type is tested on the text of EditValue, so only null or an
                            // empty string counts as missing; a string of spaces passes.
                            if (string.IsNullOrEmpty(control.EditValue?.ToString()))
                            {
                                SetValidationError(item.Control, ErrorMessages.The_field_is_required);
                                return true;

                            }
                            break;
                        case AttributeType.String:
                            var controlString = (TextEdit)item.Control;
                            if (string.IsNullOrEmpty(controlString.EditValue?.ToString()))
                            {
                                SetValidationError(item.Control, ErrorMessages.The_field_is_required);
                                return true;
                            }
                            break;
                        case AttributeType.Date:
                            var controlDate = (DateEdit)item.Control;
                            if (string.IsNullOrEmpty(controlDate.EditValue?.ToString()))
                            {
                                SetValidationError(item.Control, ErrorMessages.The_field_is_required);
                                return true;
                            }
                            break;
                        case AttributeType.Decimal:
                            var controlDecimal = (TextEdit)item.Control;
                            if (string.IsNullOrEmpty(controlDecimal.EditValue?.ToString()))
                            {
                                SetValidationError(item.Control, ErrorMessages.The_field_is_required);
                                return true;
                            }
                            break;
                        case AttributeType.DateTime:
                            var controlDateTime = (DateEdit)item.Control;
                            if (string.IsNullOrEmpty(controlDateTime.EditValue?.ToString()))
                            {
                                SetValidationError(item.Control, ErrorMessages.The_field_is_required);
                                return true;
                            }
                            break;
                        case AttributeType.Boolean:
                            // For a required flag, the indeterminate (null) state counts as
                            // missing even though it is drawn checked, while an explicit false
                            // passes.
                            var controlBool = (CheckEdit)item.Control;
                            if (string.IsNullOrEmpty(controlBool.EditValue?.ToString()))
                            {
                                SetValidationError(item.Control, ErrorMessages.The_field_is_required);
                                return true;
                            }
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }
            // Reached only when no required field was found empty, including when the group has no
            // items.
            return false;
        }
    }
}
