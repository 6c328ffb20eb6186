namespace Models.MMS.Enumeration
{
    /// <summary>
    /// The kind of media a folder file holds; stored as an int on FolderFile.FileType.
    /// </summary>
    public enum FileType
    {
        Image,
        Video,
        Document
    }
}
