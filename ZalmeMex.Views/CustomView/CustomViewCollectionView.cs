/*
 * Lists the custom grid layouts saved on disk and lets the user delete one. LoadDataAsync walks a
 * two-level folder tree under the custom grid layout folder: each top folder stands for an entity
 * type, each subfolder is one saved layout, and each subfolder becomes a CustomViewDto bound to
 * the grid. The delete command removes the selected layout's folder, reloads the list and requests
 * a rebuild of the custom views.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using ZalmeMex.Common.Helpers;
using ZalmeMex.ServiceInterfaces.Common;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Common.Ribbon;
using ZalmeMex.Views.Common.Customization;
using ZalmeMex.Common.RightSystem;
using ZalmeMex.Views.Helpers;
using ZalmeMex.Resources;

namespace ZalmeMex.Views.CustomView
{
    [RibbonStandardCommands(StandardRibbonCommand.All)]
    [RibbonCommandsPublisher(WmsRibbonPage.Operations, WmsRibbonPageGroup.UserViews)]
    [MainView(RightEnum.CustomView,"Settings16",1000,"Settings")]
    [MainViewGroup(Group.CustomView, Group.None)]
    [RibbonGridCommand]
    public partial class CustomViewCollectionView : BaseView
    {
        public CustomViewCollectionView()
        {
            InitializeComponent();
            DefaultGridView = gridView;
            Text = Captions.UserViews;
        }

        protected override Task LoadDataAsync()
        {
            var collection = new List<CustomViewDto>();

            var basePath = FolderHelper.FromApplicationInfo.GetCustomGridLayoutFolderPath();
            // Creating a missing folder lets the scan below return an empty list instead of
            // throwing.
            if (!Directory.Exists(basePath))
            {
                Directory.CreateDirectory(basePath);
            }


            var allEntityTypes = Directory.GetDirectories(basePath);
            foreach (var entityFolder in allEntityTypes)
            {
                var entityGridLayoutGuidCollection = Directory.GetDirectories(entityFolder);
                foreach (var item in entityGridLayoutGuidCollection)
                {
                    // A failure on one layout folder skips only that entry.
                    try
                    {
                        // Only the text after the last dot is used as the Captions key, so
                        // "A.B.Order" gives "Order"; an unknown key leaves ViewType null.
                        var entityTypeName = new DirectoryInfo(entityFolder).Name.Split('.').Last();

                        var newItem = new CustomViewDto {
                            Name = new DirectoryInfo(item).Name,
                            Path = item,
                            ViewType = new System.Resources.ResourceManager(typeof(Captions)).GetString(entityTypeName),
                        };
                        collection.Add(newItem);
                    }
                    catch
                    {
                    }
                }
            }

            // The list is assigned directly, replacing the designer's binding source as data
            // source.
            gridControl.DataSource = collection;
            return Task.CompletedTask;
        }

        CustomViewDto Current => gridView.GetSelectedItem<CustomViewDto>();

        [RibbonCommand(WmsRibbonPage.Operations, WmsRibbonPageGroup.UserViews, "DeleteUserView", "Remove", System.Windows.Forms.Shortcut.None, Right = RightEnum.DeleteCustomView)]
        void DeleteCustomViewCommand()
        {
            if (Current == null)
            {
                MessageBoxHelper.Warning(ErrorMessages.NoItemSelected);
                return;
            }

            if (Directory.Exists(Current.Path))
            {
                Directory.Delete(Current.Path, true);
            }
            // LoadDataAsync completes synchronously, so the list is refreshed before the rebuild
            // request and toast.
            LoadDataAsync();
            InvokeRebuildCustomViewsRequest();
            PushToastMessage(Captions.ItemRemovedProperly);
        }
    }
}
