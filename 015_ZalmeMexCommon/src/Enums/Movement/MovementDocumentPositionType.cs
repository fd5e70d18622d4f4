namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentPositionType
    {
        Manual,
        Derived,
        LogisticUnit,
        Sh,
        TargetDocumentPosition,
        Base,
        BasePosition,
        DerivedPosition,
        Regular
    }
}
