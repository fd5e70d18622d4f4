namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentPositionType
    {
        Manual,
        Derived,
        LogisticUnit,
        Sh,
        TargetDocumentPosition,
        Base = Manual,
        BasePosition = Manual,
        DerivedPosition = Derived,
        Regular = Manual
    }
}
