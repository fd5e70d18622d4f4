namespace ZalmeMex.Web.Models;

/// <summary>
/// A data grid's saved layout (DxDataGrid.SaveLayout), read for the columns the user shows.
/// </summary>
public class Grid
{
    public int PageSize { get; set; }
    public string SortField { get; set; }
    public bool SortDesc { get; set; }
    public List<GridColumn> Columns { get; set; } = new();

    /// <summary>
    /// The fields of the visible data columns, in grid order.
    /// </summary>
    public string[] ToArray() => Columns
        .Where(x => x.Visible && !string.IsNullOrEmpty(x.Field))
        .Select(x => x.Field)
        .ToArray();
}

public class GridColumn
{
    public string Field { get; set; }
    public string Caption { get; set; }
    public bool Visible { get; set; }
}
