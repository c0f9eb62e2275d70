namespace SPHelper
{
    /// <summary>
    /// What the table picker lists; stored in Settings.TableListSelection.
    /// </summary>
    public enum TableListSelection
    {
        TablesOnly,
        ViewsOnly,
        TablesAndViews
    }
}
