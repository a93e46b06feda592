/*
 * Shows SMART rows passed in as a string grid, one list-view item per row, and sizes the window to
 * fit them. Columns 0 to 5 are ID, name, raw, value, worst and threshold. A row whose first cell
 * is null is skipped, so a partly filled fixed-size grid works.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriroRa
{
    public partial class FormSMART : Form
    {
        public FormSMART(string[,] data)
        {
            InitializeComponent();
            for (int row = 0; row < data.GetLength(0); row++)
            {
                if (data[row, 0] != null)
                {
                    ListViewItem listviewitem = new ListViewItem(data[row, 0]);
                    listviewitem.SubItems.AddRange(new string[] { 
                        data[row, 1], data[row, 2], data[row, 3], data[row, 4], data[row, 5] });
                    listView_SMART.Items.AddRange(new ListViewItem[] { listviewitem });
                }
            }
            listView_SMART.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
            listView_SMART.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            this.Height = ResizeListView() + 30;
        }

        /// <summary>
        /// Sets the list height to the item count times the first item's height, plus the header
        /// and border gap (Height minus ClientSize.Height), plus 50. Example: 20 rows of 17 pixels
        /// with a 25-pixel gap gives 415, and the form becomes 445. At least one item must exist.
        /// </summary>
        private int ResizeListView()
        {
            int h = 0;
            int LineHeight = listView_SMART.Items[0].Bounds.Height;
            int itemheight = LineHeight * listView_SMART.Items.Count;
            int headerheight = listView_SMART.Height - listView_SMART.ClientSize.Height;
            h += itemheight;
            h += headerheight;
            h += 50;
            listView_SMART.Height = h;
            return h;
        }

        private void showSMART()
        {

        }
    }
}
