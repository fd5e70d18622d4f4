/*
 * Class-level attribute naming a ribbon page and page group; AllowMultiple is true, so one class
 * can carry several of them, one for each page and group pair. Both values live in readonly fields
 * and are exposed through getter-only properties.
 */
using System;
namespace ZalmeMex.Views.Common.Ribbon
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RibbonCommandsPublisherAttribute : Attribute
    {
        private readonly WmsRibbonPage ribbonPage;
        private readonly WmsRibbonPageGroup ribbonPageGroup;

        public RibbonCommandsPublisherAttribute(WmsRibbonPage ribbonPage, WmsRibbonPageGroup ribbonPageGroup)
        {
            this.ribbonPage = ribbonPage;
            this.ribbonPageGroup = ribbonPageGroup;
        }

        public WmsRibbonPage RibbonPage
        {
            get { return ribbonPage; }
        }

        public WmsRibbonPageGroup RibbonPageGroup
        {
            get { return ribbonPageGroup; }
        }
    }
}
