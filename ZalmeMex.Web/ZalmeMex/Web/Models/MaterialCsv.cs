namespace ZalmeMex.Web.Models;

/// <summary>
/// One row of a materials import file (semicolon-separated, a header row with these names).
/// </summary>
public class MaterialCsv
{
    public string Reference { get; set; }
    public string Ean { get; set; }
    public string Name { get; set; }
    public string Unit { get; set; }
    public string TaxRate { get; set; }
    public string Remarks { get; set; }
}
