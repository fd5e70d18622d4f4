using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using ZalmeMex.Views.BaseViews;

namespace ZalmeMex.Views.Users.ListLayout
{
    /// <summary>
    /// Chooses the fields of the list's DTO that the list search looks in. The given fields start
    /// checked; GetData returns the checked ones.
    /// </summary>
    public partial class SearchEditView : BaseDialogView
    {
        public SearchEditView(Type dtoType, List<string> fields)
        {
            InitializeComponent();
            foreach (var property in dtoType.GetProperties())
            {
                checkedListBoxControlFields.Items.Add(new CheckedListBoxItem(property.Name, property.Name,
                    fields.Contains(property.Name) ? CheckState.Checked : CheckState.Unchecked));
            }
        }

        public List<string> GetData()
        {
            return checkedListBoxControlFields.CheckedItems.Select(x => (string) x.Value).ToList();
        }
    }
}
