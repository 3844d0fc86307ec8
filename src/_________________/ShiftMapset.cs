/*
 * Asks on which side the map grows or shrinks, giving 1 in shift_x for the left side and 1 in
 * shift_y for the top, else 0. SendFormParentdata must run before showing.
 */
using System;
using System.Windows.Forms;

namespace マリオ風アクションマップエディタβ
{
    /// <summary>
    /// マップの大きさが変わるとき、増減する列を左側に、行を上側にするかを尋ねる。
    /// 変わらない向きは尋ねず、その値は 0 のまま。
    /// </summary>
    public partial class ShiftMapset : Form
    {
        public static int shift_x;
        public static int shift_y;

        public ShiftMapset()
        {
            InitializeComponent();
        }

        public void SendFormParentdata(bool widthChanged, bool heightChanged)
        {
            // Reset here so that a cancel, or a direction left disabled, yields 0.
            shift_x = 0;
            shift_y = 0;
            XgroupBox.Enabled = widthChanged;
            YgroupBox.Enabled = heightChanged;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            shift_x = (XgroupBox.Enabled && LeftradioButton.Checked) ? 1 : 0;
            shift_y = (YgroupBox.Enabled && TopradioButton.Checked) ? 1 : 0;
        }
    }
}
