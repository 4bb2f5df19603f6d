using SetApp.CListView;

namespace SetApp
{
    /// <summary>
    /// What a CustomCell reports to its row's Callback: the row, the cell code or text, the
    /// position touched and, for switches and entries, a state ("On"/"Off", focus codes).
    /// </summary>
    public class CallbackItem
    {
        public CustomCellModel Control { get; set; }

        public string Value { get; set; }

        public CustomCell.Position Position { get; set; }

        public string State { get; set; }
    }
}
