// Stand-in for DevExpress Blazor (used by ZalmeMex.Web): the enumerations the pages pass to the
// components, with the values they use.
namespace DevExpress.Blazor
{
    public enum BindValueMode
    {
        OnLostFocus,
        OnInput
    }

    public enum ButtonIconPosition
    {
        BeforeText,
        AfterText
    }

    /// <summary>
    /// Only these styles exist in this stub, while DevExpress also has Info, Success, Warning and
    /// Light.
    /// </summary>
    public enum ButtonRenderStyle
    {
        None,
        Primary,
        Secondary,
        Link,
        Danger,
        Dark
    }

    public enum CheckBoxContentAlignment
    {
        Left,
        Center,
        Right
    }

    public enum DataEditorClearButtonDisplayMode
    {
        Never,
        Auto
    }

    public enum DataGridColumnResizeMode
    {
        Disabled,
        NextColumn,
        Component
    }

    public enum DataGridFilteringMode
    {
        None,
        StartsWith,
        Contains
    }

    public enum DataGridSelectionMode
    {
        None,
        SingleSelectedDataRow
    }

    public enum MenuDisplayMode
    {
        Auto,
        Desktop,
        Mobile
    }

    public enum TabsRenderMode
    {
        Default,
        AllTabs,
        OnDemand
    }

    public enum ToolbarItemAlignment
    {
        Default,
        Left,
        Right
    }

    public enum ToolbarItemRenderStyleMode
    {
        Default,
        Contained,
        Plain
    }

    public enum ToolbarRenderStyleMode
    {
        Contained,
        Plain
    }

    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom
    }
}

namespace DevExpress.Blazor
{
    public enum SummaryItemType
    {
        Count,
        Sum
    }
}
