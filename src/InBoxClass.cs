namespace DorlaVex
{
    /// <summary>
    /// a mail row of the grid
    /// </summary>
    public class InBoxClass
    {
        public string Att { get; set; }
        public string Serial { get; set; }
        public string Subject { get; set; }
    }
}
