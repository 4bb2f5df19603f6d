/*
 * Holds the row model's colors for the four positions and the cell background, five fields in all.
 */
using Xamarin.Forms;

namespace SetApp.CListView
{
    public partial class CustomCellModel
    {
        private Color _topColor;
        private Color _bottomColor;
        private Color _leftColor;
        private Color _rightColor;
        private Color _cellBackgroundColor;
    }
}
