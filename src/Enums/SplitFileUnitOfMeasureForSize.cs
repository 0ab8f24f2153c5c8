namespace DesktopFileSplitter.SplitterProject.Enums
{
    // Each value is the number of bytes in one unit, counted in thousands as the form counts them.
    public enum SplitFileUnitOfMeasureForSize
    {
        B = 1,
        KB = 1000,
        MB = 1000000
    }
}
