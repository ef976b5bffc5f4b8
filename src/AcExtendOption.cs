namespace ValteNor
{
    /// <summary>
    /// Which operands of IntersectWith are extended to find the intersection.
    /// </summary>
    public enum AcExtendOption
    {
        acExtendNone = 0,
        acExtendThisEntity = 1,
        acExtendOtherEntity = 2,
        acExtendBoth = 3
    }
}
