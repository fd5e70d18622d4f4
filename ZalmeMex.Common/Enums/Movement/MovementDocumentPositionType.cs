namespace ZalmeMex.Common.Enums.Movement
{
    public enum MovementDocumentPositionType
    {
        Manual,
        Derived,
        LogisticUnit,
        TargetDocumentPosition,
        Base = Manual,
        BasePosition = Manual,
        DerivedPosition = Derived,
        Regular = Manual,
        // The handheld's take names the line it splits off a base line Sh; the desk's child grid,
        // the repository and the handheld layout read such lines as Derived.
        Sh = Derived
    }
}
