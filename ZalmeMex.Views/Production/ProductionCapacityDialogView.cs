using System;
using System.Collections.Generic;
using System.Linq;
using ZalmeMex.Api.Client.Interfaces;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;

namespace ZalmeMex.Views.Production
{
    /// <summary>
    /// The materials the positions of a production document need, against the stock (the same demand as the production capacity report).
    /// </summary>
    public partial class ProductionCapacityDialogView : BaseDialogView
    {
        private readonly List<MaterialRecipeDto> _products;

        public ProductionCapacityDialogView(string number, List<MaterialRecipeDto> products)
        {
            InitializeComponent();
            Text = $"{Text} {number}";
            _products = products;
        }

        protected override async void OnShown(EventArgs e)
        {
            base.OnShown(e);

            try
            {
                bindingSourceItems.DataSource = await ClientProvider.Provide<IReportClient>().ProductDemand(_products);
            }
            catch (Exception exception)
            {
                MessageBoxHelper.ExceptionError(exception);
            }
        }
    }
}
