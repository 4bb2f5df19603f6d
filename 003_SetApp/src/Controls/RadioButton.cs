namespace SetApp.Controls
{
    /// <summary>
    /// A check box shown as a radio button: ButtonId names it in its group.
    /// </summary>
    public class RadioButton : CheckBox
    {
        /// <summary>
        /// Receives the new state after it has been stored, as CheckBox.CheckBoxCheckedChanged.
        /// </summary>
        public event System.EventHandler<EventArgs<bool>> CheckedChanged
        {
            add { CheckBoxCheckedChanged += value; }
            remove { CheckBoxCheckedChanged -= value; }
        }

        public int ButtonId
        {
            get { return CheckBoxId; }
            set { CheckBoxId = value; }
        }
    }
}
