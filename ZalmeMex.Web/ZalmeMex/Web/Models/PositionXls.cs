namespace ZalmeMex.Web.Models;

/// <summary>
/// One row of a document positions sheet (columns Kod, Ilość, Cena jednostkowa, Długość, Uwagi).
/// </summary>
public class PositionXls
{
    public string Code { get; set; }
    public decimal? Quantity { get; set; }
    public decimal? NetUnitPirce { get; set; }
    public decimal? Lenght { get; set; }
    public string Remarks { get; set; }
}
