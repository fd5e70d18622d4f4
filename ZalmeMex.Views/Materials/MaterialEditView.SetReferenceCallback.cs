using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraWizard;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Refit;
using ZalmeMex.Common;
using ZalmeMex.Resources;
using ZalmeMex.ServiceInterfaces.MaterialService;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Helpers;
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ZalmeMex.Views.Materials
{
    public partial class MaterialEditView : BaseEditView<MaterialDto>
    {
        #region 回调
        /// <summary>
        /// 用来填充控件的操作
        /// </summary>
        /// <param name="text">The text.</param>
        private delegate void SetReferenceCallback(String text);
        #endregion
    }
}
