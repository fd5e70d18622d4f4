/*
 * Supplies a nullable-decimal extension that treats a missing value as zero.
 */
namespace ZalmeMex.Logic.Helpers.Objects
{
  public static class DecimalHelper
  {
    public static decimal NullToZero(this decimal? item)
    {
      return item.GetValueOrDefault();
    }
  }
}
