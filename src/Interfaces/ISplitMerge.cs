namespace DesktopFileSplitter.SplitterProject.Interfaces
{
    // The form calls the members of SplitFile and MergeFile by reflection, so this declares none.
    public interface ISplitMerge
    {
    }
}
