namespace SolsaDex.Instance.Manager
{
    /// <summary>
    /// An item of the window's combo boxes: the value kept in the instance's settings and the text shown
    /// (DisplayMemberPath="DisplayText", SelectedValuePath="DisplayValue").
    /// </summary>
    public class StringMap
    {
        public string DisplayValue { get; set; }

        public string DisplayText { get; set; }
    }
}
