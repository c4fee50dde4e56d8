namespace DorlaVex
{
    /// <summary>
    /// a folder of the tree: its node text and the full path of its folder
    /// </summary>
    public class FolderInfoClass
    {
        public string FolderName { get; set; }
        public string Parent { get; set; }
    }
}
