namespace ZalmeMex.Views.BaseViews
{
    /// <summary>
    /// A closed BaseEditView the designer can create in place of the open generic one (see
    /// ConcreteClassProvider).
    /// </summary>
    internal class ConcreteUserControl : BaseEditView<EmptyEntityDto>
    {
    }
}
