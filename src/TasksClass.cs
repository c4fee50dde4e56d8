namespace DorlaVex
{
    /// <summary>
    /// a task row of the grid
    /// </summary>
    public class TasksClass
    {
        public string SenderName { get; set; }
        public string Serial { get; set; }
        public string Subject { get; set; }
    }
}
