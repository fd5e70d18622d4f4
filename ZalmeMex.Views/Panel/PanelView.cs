using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalmeMex.Views.BaseViews;
using ZalmeMex.Views.Cache;
using ZalmeMex.Views.Common.Customization;

namespace ZalmeMex.Views.Panel
{
    /// <summary>
    /// The start panel of a workspace tab, the one view marked PanelView: it lists the latest news
    /// of the feed (ViewCache.GetRssFeeds). A feed that cannot be read leaves the list empty, as
    /// the update check never blocks the start either.
    /// </summary>
    [PanelView]
    public class PanelView : BaseView
    {
        private readonly LabelControl _labelControlNews;
        private readonly ListBox _listBoxNews;

        public PanelView()
        {
            _labelControlNews = new LabelControl { Text = "News", Dock = DockStyle.Top };
            _listBoxNews = new ListBox { Dock = DockStyle.Fill };
            Controls.Add(_listBoxNews);
            Controls.Add(_labelControlNews);
        }

        /// <summary>
        /// The panel is shown with its tab, never made visible by the main window, so the news are
        /// read when it is first shown.
        /// </summary>
        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            await LoadDataAsync();
        }

        protected override async Task LoadDataAsync()
        {
            _listBoxNews.Items.Clear();
            try
            {
                var feeds = await ViewCache.GetRssFeeds();
                _listBoxNews.Items.AddRange(feeds
                    .Select(x => (object)$"{x.PublishDate:yyyy-MM-dd}  {x.Title?.Text}").ToArray());
            }
            catch (Exception)
            {
            }
        }
    }
}
