/*
 * Asks for the map's width and height in map chip sets and, on OK, copies both into static fields
 * that the caller reads after the dialog closes.
 */
using System;
using System.Windows.Forms;

namespace マリオ風アクションマップエディタβ
{
    /// <summary>
    /// 新規作成するマップの横と縦のマップチップセット数を尋ねる。0 は 20 × 15 の一画面。
    /// </summary>
    public partial class MapSetNumDialog : Form
    {
        /// <summary>
        /// Set only by OK, so after a cancel these keep their earlier values.
        /// </summary>
        public static int mapset_x_num;
        public static int mapset_y_num;

        public MapSetNumDialog()
        {
            InitializeComponent();
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            mapset_x_num = (int)mapset_x_numnumericUpDown.Value;
            mapset_y_num = (int)mapset_y_numnumericUpDown.Value;
        }
    }
}
