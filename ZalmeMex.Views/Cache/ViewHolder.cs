/*
 * Caches lookup dialog windows in static dictionaries, one per context string for each kind:
 * supplier, recipient, material, material-or-service and service item. Each Initialize method
 * creates the window for a context on first use and reuses it afterwards, calling its Initialize
 * on every call. Each Get method runs the matching Initialize, shows the window modally and
 * returns the selected item, or null when the result is anything but OK. Windows stay in the
 * caches for the lifetime of the process and are not disposed here.
 */
using System.Collections.Concurrent;
using System.Threading.Tasks;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.ServiceInterfaces.RecipientService;
using ZalmeMex.ServiceInterfaces.ServiceItemService;
using ZalmeMex.ServiceInterfaces.SupplierService;
using ZalmeMex.Views.Materials;
using ZalmeMex.Views.Recipient;
using ZalmeMex.Views.Supplier;
using System;
using System.Windows.Forms;

namespace ZalmeMex.Views.Cache
{
    public class ViewHolder
    {
        private static readonly ConcurrentDictionary<string, SupplierListDialogView> SupplierDialogViews =
            new ConcurrentDictionary<string, SupplierListDialogView>();

        private static readonly ConcurrentDictionary<string, RecipientListDialogView> RecipientDialogViews =
            new ConcurrentDictionary<string, RecipientListDialogView>();

        private static readonly ConcurrentDictionary<string, MaterialListDialogView> MaterialDialogViews =
            new ConcurrentDictionary<string, MaterialListDialogView>();

        private static readonly ConcurrentDictionary<string, MaterialListDialogView> MaterialOrServiceDialogViews =
            new ConcurrentDictionary<string, MaterialListDialogView>();

        private static readonly ConcurrentDictionary<string, MaterialListDialogView> ServiceItemDialogViews =
            new ConcurrentDictionary<string, MaterialListDialogView>();

        public static async Task InitializeSuppliers(string context)
        {
            // AddOrUpdate with an update function that returns the existing view works as
            // get-or-add: a context keeps its first window, built with that context.
            SupplierDialogViews.AddOrUpdate(context, contextItem => new SupplierListDialogView(contextItem)
            {
                StartPosition = FormStartPosition.CenterParent
            }, (s, view) => view);


            // Runs on every call, including when the window is reused.
            SupplierDialogViews[context].Initialize();
        }

        public static async Task<SupplierDto> GetSupplier(string context)
        {
            await InitializeSuppliers(context);
            // Cancel or closing the window gives null; only OK returns the dialog's Supplier.
            return SupplierDialogViews[context].ShowDialog() == DialogResult.OK
                ? SupplierDialogViews[context].Supplier
                : null;
        }


        public static async Task InitializeRecipients(string context)
        {
            RecipientDialogViews.AddOrUpdate(context, contextItem => new RecipientListDialogView(contextItem)
            {
                StartPosition = FormStartPosition.CenterParent
            }, (s, view) => view);

            // Runs again on each call, so a reused window is initialized before each display.
            RecipientDialogViews[context].Initialize();
        }

        public static async Task<RecipientDto> GetRecipient(string context)
        {
            await InitializeRecipients(context);
            // Returns the dialog's Recipient only when the result is OK, otherwise null.
            return RecipientDialogViews[context].ShowDialog() == DialogResult.OK
                ? RecipientDialogViews[context].Recipient
                : null;
        }

        public static async Task InitializeMaterials(string context, bool showServices)
        {
            // Views with and without services are kept apart, so each flag gets its own window
            // for this context.
            var views = showServices ? MaterialOrServiceDialogViews : MaterialDialogViews;
            views.AddOrUpdate(context, contextItem => new MaterialListDialogView(contextItem, showServices, true)
            {
                StartPosition = FormStartPosition.CenterParent
            }, (s, view) => view);

            views[context].Initialize();
        }

        /// <summary>
        /// Uses the window built with showServices false, separate from the material-or-service
        /// window for the same context.
        /// </summary>
        public static async Task<MaterialDto> GetMaterial(string context)
        {
            await InitializeMaterials(context, false);
            return MaterialDialogViews[context].ShowDialog() == DialogResult.OK
                ? MaterialDialogViews[context].Material
                : null;
        }

        /// <summary>
        /// The tuple carries both the Material and ServiceItem properties as the dialog exposes
        /// them; the whole result is null when the dialog does not return OK.
        /// </summary>
        public static async Task<Tuple<MaterialDto, ServiceItemDto>> GetMaterialOrService(string context)
        {
            await InitializeMaterials(context, true);
            if (MaterialOrServiceDialogViews[context].ShowDialog() == DialogResult.OK)
            {
                return new Tuple<MaterialDto, ServiceItemDto>(MaterialOrServiceDialogViews[context].Material,
                    MaterialOrServiceDialogViews[context].ServiceItem);
            }

            return null;
        }

        public static async Task InitializeServiceItems(string context)
        {
            // Kept in its own cache because its third constructor argument differs from the
            // material-or-service window, although both show services.
            ServiceItemDialogViews.AddOrUpdate(context, contextItem => new MaterialListDialogView(contextItem, true, false)
            {
                StartPosition = FormStartPosition.CenterParent
            }, (s, view) => view);

            ServiceItemDialogViews[context].Initialize();
        }

        public static async Task<ServiceItemDto> GetServiceItem(string context)
        {
            await InitializeServiceItems(context);
            // Returns the dialog's ServiceItem on OK, otherwise null.
            return ServiceItemDialogViews[context].ShowDialog() == DialogResult.OK
                ? ServiceItemDialogViews[context].ServiceItem
                : null;
        }
    }
}
