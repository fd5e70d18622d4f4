/*
 * Two panel kinds: Normal, value 0 and the default, and EndTrial, value 1.
 */
namespace ZalmeMex.Views.Common.Customization
{
    public enum PanelType
    {
        Normal,
        EndTrial
    }
}
