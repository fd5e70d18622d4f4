using System;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Users.ListLayout
{
    /// <summary>
    /// One line of a custom list layout: its name, text, width, colours, font size and alignment.
    /// The tree view keeps the edited line; nothing is sent to the server here.
    /// </summary>
    public partial class CustomLineFunctionEditView : BaseEditView<CustomLineFunctionDto>
    {
        public CustomLineFunctionEditView()
        {
            InitializeComponent();
            EnumBinder<ZalmeMex.ServiceInterfaces.Common.GravityText>.BindToLookup(lookUpEditAlignText);
        }

        /// <summary>
        /// The type of the list rows the line is built for.
        /// </summary>
        public Type DtoType { get; set; }
    }
}
