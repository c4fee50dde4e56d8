namespace DorlaVex
{
    /// <summary>
    /// a calendar row of the grid
    /// </summary>
    public class CalendarClass
    {
        public string SenderName { get; set; }
        public string Serial { get; set; }
        public string Subject { get; set; }
    }
}
