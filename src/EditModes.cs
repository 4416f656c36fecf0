namespace JaltaTec
{
    /// <summary>
    /// The modes every screen's SetButtons takes: 1 after New, 2 after Edit, 3 when a record is viewed.
    /// </summary>
    public enum EditModes
    {
        Create = 1,
        Edit = 2,
        View = 3
    }
}
