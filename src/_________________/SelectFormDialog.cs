/*
 * Lets the user pick an object by category and entry, previews its image, and on OK stores the
 * object number in the static datanum. The categories offered depend on Module1.fieldmode.
 * Choosing a category refills the entry list, and each entry change repaints the preview, which
 * draws nothing until SendFormParentdata has supplied the bitmaps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace マリオ風アクションマップエディタβ
{
    /// <summary>
    /// オブジェクトの種類と項目を選ばせ、その画像を見せる。OK で datanum に番号を入れ、IsChanged を立てる。
    /// </summary>
    public partial class SelectFormDialog : Form
    {
        public static int datanum;
        public static bool IsChanged;
        private Bitmap[] bmp;

        public SelectFormDialog()
        {
            InitializeComponent();
            // Reset for each new dialog because the field is static, so a cancel reads as no
            // change.
            IsChanged = false;

            if (Module1.fieldmode)
            {
                CategorycomboBox.Items.AddRange(new object[] { "空白", "プレイヤー", "フィールド" });
            }
            else
            {
                CategorycomboBox.Items.AddRange(new object[] { "空白", "プレイヤー", "ブロック", "敵キャラ", "アイテム", "アイテムブロック", "固定オブジェクト", "可動オブジェクト", "ボスキャラ" });
            }
            // Setting the index raises CategorycomboBox_SelectedIndexChanged, so the entry list is
            // filled here before any bitmaps arrive.
            CategorycomboBox.SelectedIndex = 0;
        }

        public void SendFormParentdata(string imgfname, Bitmap[] bmp)
        {
            this.bmp = bmp;
        }

        private void CategorycomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ObjectlistBox.Items.Clear();
            ObjectlistBox.Items.AddRange(Module1.GetListBoxText(CategorycomboBox.SelectedIndex, Module1.fieldmode));
            ObjectlistBox.SelectedIndex = 0;
        }

        private void ObjectlistBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ObjectpictureBox.Invalidate();
        }

        private void ObjectpictureBox_Paint(object sender, PaintEventArgs e)
        {
            Rectangle rect = new Rectangle();
            int kind = 0;

            // SelectImage fills rect with the source area and kind with the bitmap index, and the
            // area is drawn at the box's top left in its own size.
            if ((bmp != null) && Module1.SelectImage(CategorycomboBox.SelectedIndex, ObjectlistBox.SelectedIndex, ref rect, ref kind, Module1.fieldmode) && (bmp[kind] != null))
            {
                e.Graphics.DrawImage(bmp[kind], new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            }
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            datanum = Module1.SelectObjectNum(CategorycomboBox.SelectedIndex, ObjectlistBox.SelectedIndex, Module1.fieldmode);
            IsChanged = true;
        }
    }
}
