/*
 * Checks the editor's drawing and mouse tools by calling its private paint and mouse handlers
 * directly, then reading pixels of the painted bitmap or cells of ed.Data. Generated sprite sheets
 * give every 32-pixel cell its own colour, so a single pixel shows which sheet rectangle was
 * drawn. Mouse positions are given as cell × 32 plus a small offset. A scroll bar Value shifts
 * which map column or row each window cell stands for.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MapEditor.Tests
{
    public class DrawTests
    {
        // Each 32-pixel cell (cx, cy) of sheet k has its own colour.
        private static Color SheetColor(int kind, int cx, int cy) => Color.FromArgb(20 + kind * 25, 10 + cx * 20, 5 + cy * 6);

        /// <summary>
        /// The position in this array is the kind passed to SheetColor, so sheet k is painted with
        /// kind k.
        /// </summary>
        private static readonly string[] SheetNames = { "player.png", "block.png", "enemy.png", "enemy2.png", "boss.png", "item.png", "object.png", "field.png" };

        /// <summary>Makes the eight sheets in a folder and chooses it through 画像ファイルディレクトリ設定.</summary>
        private static Editor WithSheets()
        {
            var ed = new Editor();
            string dir = Path.Combine(ed.Dir, "img");
            Directory.CreateDirectory(dir);
            for (int k = 0; k < 8; k++)
            {
                // 320 × 1280 pixels is 10 × 40 cells, matching the cx and cy loops below.
                using (var sheet = new Bitmap(320, 1280))
                using (var g = Graphics.FromImage(sheet))
                {
                    for (int cx = 0; cx < 10; cx++)
                    {
                        for (int cy = 0; cy < 40; cy++)
                        {
                            using (var brush = new SolidBrush(SheetColor(k, cx, cy)))
                            {
                                g.FillRectangle(brush, cx * 32, cy * 32, 32, 32);
                            }
                        }
                    }
                    sheet.Save(Path.Combine(dir, SheetNames[k]), ImageFormat.Png);
                }
            }
            // Returns false for any form whose owner field is not a FolderBrowserDialog. For the
            // folder dialog it sets the path, presses the dialog's OK button and returns true.
            Dialogs.Answer(f =>
            {
                if (!(Editor.Field(f, "owner") is FolderBrowserDialog fb))
                {
                    return false;
                }
                fb.SelectedPath = dir;
                ((Button)Editor.Field(fb, "okButton")).PerformClick();
                return true;
            });
            ed.Call("イメージファイルディレクトリ設定ToolStripMenuItem_Click");
            Assert.Equal(dir, ed.Get<string>("imgfname"));
            return ed;
        }

        private static Bitmap Paint(Editor ed, string handler, int width, int height)
        {
            // The caller disposes the bitmap. The black fill is what cells the handler draws
            // nothing on keep.
            var shot = new Bitmap(width, height);
            using (var g = Graphics.FromImage(shot))
            {
                g.Clear(Color.Black);
                ed.Call(handler, new PaintEventArgs(g, new Rectangle(0, 0, width, height)));
            }
            return shot;
        }

        [Fact]
        public void DrawnCellShowsTheSheetRectOfItsNumber()
        {
            using (var ed = WithSheets())
            {
                // Cell (2, 1) holds 12 and (0, 0) holds PL, which the second check reads as number
                // 1401.
                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => x == 2 && y == 1 ? "12" : x == 0 && y == 0 ? "PL" : " 0", "[MAPCHIP NUM] = 1")));

                using (var shot = Paint(ed, "MappictureBox_Paint", 640, 480))
                {
                    var rect = new Rectangle();
                    int kind = 0;
                    Assert.True(Module1.SelectObject(12, ref rect, ref kind, false));
                    // The middle pixel of cell (2, 1) must have the colour of the sheet rectangle
                    // SelectObject returns for 12. rect.X / 32 and rect.Y / 32 turn that
                    // rectangle's pixel position into the cell numbers SheetColor used.
                    Assert.Equal(SheetColor(kind, rect.X / 32, rect.Y / 32).ToArgb(), shot.GetPixel(2 * 32 + 16, 32 + 16).ToArgb());
                    Assert.True(Module1.SelectObject(1401, ref rect, ref kind, false));
                    Assert.Equal(SheetColor(kind, rect.X / 32, rect.Y / 32).ToArgb(), shot.GetPixel(16, 16).ToArgb());
                    // Cell (3, 1) holds 0 and stays black, so a 0 draws nothing.
                    Assert.Equal(Color.Black.ToArgb(), shot.GetPixel(3 * 32 + 16, 32 + 16).ToArgb());
                }

                // Scrolled to the scroll bar's Maximum, the cells past jmax are the stage's white edge.
                ed.Get<HScrollBar>("hScrollBar1").Value = 19;
                ed.Get<ToolStripButton>("GridtoolStripButton").PerformClick();
                using (var shot = Paint(ed, "MappictureBox_Paint", 640, 480))
                {
                    // x = 639 is the last pixel of window column 19, which at this scroll lies
                    // past jmax of the one-sheet map.
                    Assert.Equal(Color.White.ToArgb(), shot.GetPixel(639, 16).ToArgb());
                    // x = 32 is the first pixel of window column 1, where the grid draws its gray
                    // line.
                    Assert.Equal(Color.Gray.ToArgb(), shot.GetPixel(32, 100).ToArgb());
                }
            }
        }

        [Fact]
        public void GridAndLabelButtonsRepaintTheMap()
        {
            using (var ed = new Editor())
            {
                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => " 0", "[MAPCHIP NUM] = 1")));
                var box = ed.Get<PictureBox>("MappictureBox");
                int paints = 0;
                box.Paint += (s, e) => paints++;
                foreach (string button in new[] { "GridtoolStripButton", "EnphasistoolStripButton" })
                {
                    // Update paints anything already pending, so the count reset after it measures
                    // only the repaint the button causes. DoEvents then lets that repaint run.
                    box.Update();
                    paints = 0;
                    ed.Get<ToolStripButton>(button).PerformClick();
                    Application.DoEvents();
                    Assert.True(paints > 0, button);
                }
            }
        }

        [Fact]
        public void ObjectMovedPastTheRightEdgeStaysInTheLastColumn()
        {
            using (var ed = new Editor())
            {
                // The map is two sheets wide, columns 0 to 59, and only (59, 5) holds 12.
                ed.Open(ed.Write("map.txt", Editor.StageMap(2, 2, (x, y) => x == 59 && y == 5 ? "12" : " 0", "[MAPCHIP NUM] = 2", "[MAPSET Y NUM] = 2")));
                // With the window scrolled by 40, window column 19 (x = 613) is map column 59.
                ed.Get<HScrollBar>("hScrollBar1").Value = 40;
                ed.Get<PictureBox>("MappictureBox").Refresh();

                ed.Call("toolStripButton1_Click");      // 選択移動: from column 59 to the right of the map, same row
                ed.Mouse("MappictureBox_MouseDown", 19 * 32 + 5, 5 * 32 + 5);
                // x = 700 is past the 640-pixel window and beyond the map's last column.
                ed.Mouse("MappictureBox_MouseMove", 700, 5 * 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 700, 5 * 32 + 5);

                Assert.Equal(12, ed.Data[59, 5]);
                Assert.Equal(0, ed.Data[60, 5]);
                Assert.StartsWith("X = 59", ed.Get<ToolStripStatusLabel>("MaptoolStripStatusLabel").Text);
            }
        }

        [Fact]
        public void StrokeAfterAScrollLandsOnTheScrolledCell()
        {
            using (var ed = new Editor())
            {
                ed.Open(ed.Write("map.txt", Editor.StageMap(2, 2, (x, y) => " 0", "[MAPCHIP NUM] = 2", "[MAPSET Y NUM] = 2")));
                // Scrolled by 10 columns and 5 rows, the press in window cell (2, 1) must land on
                // map cell (12, 6), not on (2, 1).
                ed.Get<HScrollBar>("hScrollBar1").Value = 10;
                ed.Get<VScrollBar>("vScrollBar1").Value = 5;
                ed.Get<PictureBox>("MappictureBox").Refresh();

                ed.Call("toolStripButton2_Click");
                ed.Mouse("MappictureBox_MouseDown", 2 * 32 + 3, 32 + 3);

                Assert.Equal(ed.Get<int>("selecteddata"), ed.Data[12, 6]);
                Assert.Equal(0, ed.Data[2, 1]);
            }
        }

        [Fact]
        public void RectangleFillEraserAndRangeToolsChangeTheCellsUnderThePointer()
        {
            using (var ed = new Editor())
            {
                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => x == 10 && y == 10 ? " 9" : " 0", "[MAPCHIP NUM] = 1")));
                ed.Get<PictureBox>("MappictureBox").Refresh();
                int pen = ed.Get<int>("selecteddata");

                ed.Call("toolStripButton3_Click");      // 四角: (1, 1) to (3, 2)
                ed.Mouse("MappictureBox_MouseDown", 32 + 5, 32 + 5);
                ed.Mouse("MappictureBox_MouseMove", 3 * 32 + 5, 2 * 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 3 * 32 + 5, 2 * 32 + 5);
                // Both corner cells are filled, so the rectangle includes its end cells, while (4,
                // 2) and (1, 3) lie just outside it.
                Assert.Equal(pen, ed.Data[3, 2]);
                Assert.Equal(pen, ed.Data[1, 1]);
                Assert.Equal(0, ed.Data[4, 2]);
                Assert.Equal(0, ed.Data[1, 3]);

                ed.Call("toolStripButton14_Click");     // 消しゴム
                ed.Mouse("MappictureBox_MouseDown", 32 + 5, 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 32 + 5, 32 + 5);
                Assert.Equal(0, ed.Data[1, 1]);

                ed.Call("toolStripButton18_Click");     // 水塗りつぶし: the empty area of the window
                ed.Mouse("MappictureBox_MouseDown", 5, 5);
                ed.Mouse("MappictureBox_MouseUp", 5, 5);
                // The fill covers only the empty cells among the 20 × 15 visible cells. (19, 14)
                // is the last of them and (20, 0) lies just right of them. Painted cells keep
                // their numbers.
                Assert.Equal(80, ed.Data[0, 0]);
                Assert.Equal(80, ed.Data[19, 14]);
                Assert.Equal(pen, ed.Data[2, 1]);
                Assert.Equal(9, ed.Data[10, 10]);
                Assert.Equal(0, ed.Data[20, 0]);        // outside the window

                ed.Call("toolStripButton19_Click");     // 範囲選択, then delete
                ed.Mouse("MappictureBox_MouseDown", 2 * 32 + 5, 32 + 5);
                ed.Mouse("MappictureBox_MouseMove", 10 * 32 + 5, 10 * 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 10 * 32 + 5, 10 * 32 + 5);
                ed.Call("オブジェクト削除ToolStripMenuItem_Click");
                // Deleting the range (2, 1) to (10, 10) clears filled and painted cells alike,
                // while (11, 10), one column to the right, keeps 80.
                Assert.Equal(0, ed.Data[2, 1]);
                Assert.Equal(0, ed.Data[10, 10]);
                Assert.Equal(80, ed.Data[11, 10]);

                ed.Get<CheckBox>("brushcheckBox").Checked = true;      // ブラシの四角: from (1, 1) past the top left corner
                ed.Get<ListBox>("brushlistBox1").SelectedIndex = 1;
                ed.Mouse("MappictureBox_MouseDown", 32 + 5, 32 + 5);
                ed.Mouse("MappictureBox_MouseMove", -40, -40);
                ed.Mouse("MappictureBox_MouseUp", -40, -40);
                // The pointer at (-40, -40) is off the map and the rectangle stops at cell (0, 0),
                // so both (0, 0) and the start cell (1, 1) get brushdata.
                Assert.Equal(ed.Get<int>("brushdata"), ed.Data[0, 0]);
                Assert.Equal(ed.Get<int>("brushdata"), ed.Data[1, 1]);
            }
        }

        [Fact]
        public void UndoTwiceTakesBothEditsBackAndRedoGivesTheFirstAgain()
        {
            using (var ed = new Editor())
            {
                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => x == 5 && y == 5 ? " 9" : " 0", "[MAPCHIP NUM] = 1")));
                ed.Get<PictureBox>("MappictureBox").Refresh();
                int pen = ed.Get<int>("selecteddata");

                ed.Call("toolStripButton2_Click");      // ペン at (1, 1), then 消しゴム at (5, 5)
                ed.Mouse("MappictureBox_MouseDown", 32 + 5, 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 32 + 5, 32 + 5);
                ed.Call("toolStripButton14_Click");
                ed.Mouse("MappictureBox_MouseDown", 5 * 32 + 5, 5 * 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 5 * 32 + 5, 5 * 32 + 5);
                Assert.Equal(pen, ed.Data[1, 1]);
                Assert.Equal(0, ed.Data[5, 5]);

                var undo = ed.Get<ToolStripMenuItem>("元に戻すToolStripMenuItem");
                undo.PerformClick();
                undo.PerformClick();
                Assert.Equal(0, ed.Data[1, 1]);
                Assert.Equal(9, ed.Data[5, 5]);
                // After two undos nothing is left to undo, so the item is disabled.
                Assert.False(undo.Enabled);

                ed.Call("上書き保存ToolStripMenuItem_Click");
                ed.Get<ToolStripMenuItem>("やり直しToolStripMenuItem").PerformClick();
                Assert.Equal(pen, ed.Data[1, 1]);
                Assert.Equal(9, ed.Data[5, 5]);
                // Redo after a save marks the map unsaved again, and so does undo after the next
                // save.
                Assert.False(ed.Get<bool>("saved_flag"));
                ed.Call("上書き保存ToolStripMenuItem_Click");
                undo.PerformClick();
                Assert.False(ed.Get<bool>("saved_flag"));
            }
        }

        [Fact]
        public void CopyPasteAndCutOfARange()
        {
            using (var ed = new Editor())
            {
                // First a copy of (0, 0) to (49, 1) on a wider map: the smaller copy below pastes only its own cells.
                ed.Open(ed.Write("wide.txt", Editor.StageMap(2, 1, (x, y) => x == 2 && y == 1 ? " 9" : " 0", "[MAPCHIP NUM] = 2")));
                ed.Get<PictureBox>("MappictureBox").Refresh();
                ed.Call("toolStripButton19_Click");
                ed.Mouse("MappictureBox_MouseDown", 5, 5);
                // The drag starts at window (0, 0) with no scroll and ends at window column 19
                // after scrolling by 30, so the range reaches map column 49 on row 1.
                ed.Get<HScrollBar>("hScrollBar1").Value = 30;
                ed.Get<PictureBox>("MappictureBox").Refresh();
                ed.Mouse("MappictureBox_MouseMove", 19 * 32 + 5, 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 19 * 32 + 5, 32 + 5);
                ed.Get<ToolStripMenuItem>("コピーCToolStripMenuItem").PerformClick();
                ed.Get<HScrollBar>("hScrollBar1").Value = 0;

                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => x == 2 && y == 1 ? "12" : x == 3 && y == 2 ? "PL" : " 0", "[MAPCHIP NUM] = 1")));
                ed.Get<PictureBox>("MappictureBox").Refresh();

                ed.Call("toolStripButton19_Click");     // 範囲選択 of (2, 1) to (3, 2), コピー, then 貼り付け at (10, 10)
                ed.Mouse("MappictureBox_MouseDown", 2 * 32 + 5, 32 + 5);
                ed.Mouse("MappictureBox_MouseMove", 3 * 32 + 5, 2 * 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 3 * 32 + 5, 2 * 32 + 5);
                ed.Get<ToolStripMenuItem>("コピーCToolStripMenuItem").PerformClick();
                ed.Mouse("MappictureBox_MouseDown", 10 * 32 + 5, 10 * 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 10 * 32 + 5, 10 * 32 + 5);
                ed.Get<ToolStripMenuItem>("貼り付けToolStripMenuItem").PerformClick();
                // The 2 × 2 copy lands at (10, 10): 12 from (2, 1) and 1401 from the PL at (3, 2).
                // (12, 11) stays 0 because this copy replaced the 50-column one. The source cells
                // keep their values.
                Assert.Equal(12, ed.Data[10, 10]);
                Assert.Equal(1401, ed.Data[11, 11]);
                Assert.Equal(0, ed.Data[12, 11]);
                Assert.Equal(12, ed.Data[2, 1]);
                Assert.Equal(1401, ed.Data[3, 2]);

                // The pasted range is selected: 切り取り empties it, and 貼り付け at (0, 5) puts it there.
                ed.Get<ToolStripMenuItem>("切り取りToolStripMenuItem").PerformClick();
                Assert.Equal(0, ed.Data[10, 10]);
                Assert.Equal(0, ed.Data[11, 11]);
                ed.Mouse("MappictureBox_MouseDown", 5, 5 * 32 + 5);
                ed.Mouse("MappictureBox_MouseUp", 5, 5 * 32 + 5);
                ed.Get<ToolStripMenuItem>("貼り付けToolStripMenuItem").PerformClick();
                // 12 and 1401 move from (10, 10) and (11, 11) to (0, 5) and (1, 6), keeping their
                // offset of one column and one row.
                Assert.Equal(12, ed.Data[0, 5]);
                Assert.Equal(1401, ed.Data[1, 6]);

            }
        }

        [Fact]
        public void PaletteClickSelectsTheNumberAndTheBrushShowsIt()
        {
            using (var ed = WithSheets())
            {
                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => " 0", "[MAPCHIP NUM] = 1")));
                ed.Get<ComboBox>("SelectObjectcomboBox").SelectedIndex = 2;

                // Palette cells are 34 pixels apart and three fit across the 102-pixel panel, so
                // (40, 70) is column 1, row 2, and entry 2 × 3 + 1 = 7.
                ed.Mouse("SelectPanelpictureBox_MouseDown", 40, 70);
                ed.Mouse("SelectPanelpictureBox_MouseUp", 40, 70);

                int num = Module1.SelectObjectNum(2, 7, false);
                Assert.Equal(num, ed.Get<int>("selecteddata"));
                var rect = new Rectangle();
                int kind = 0;
                Assert.True(Module1.SelectObject(num, ref rect, ref kind, false));
                using (var shot = Paint(ed, "brushpictureBox_Paint", 96, 96))
                {
                    // (rect.Width / 2, rect.Height / 2) is the middle of the brush image drawn
                    // from the sheet rectangle of num.
                    Assert.Equal(SheetColor(kind, rect.X / 32, rect.Y / 32).ToArgb(), shot.GetPixel(rect.Width / 2, rect.Height / 2).ToArgb());
                }
                using (var shot = Paint(ed, "SelectPanelpictureBox_Paint", 102, 102))
                {
                    // The selected entry sits in the palette cell at column 1, row 2, whose middle
                    // is (50, 84).
                    Assert.Equal(SheetColor(kind, rect.X / 32, rect.Y / 32).ToArgb(), shot.GetPixel(34 + 16, 2 * 34 + 16).ToArgb());
                }
            }
        }

        [Fact]
        public void BackgroundImageShowsAndHidesWithItsCheckBox()
        {
            using (var ed = new Editor())
            {
                string bg = Path.Combine(ed.Dir, "bg.png");
                using (var image = new Bitmap(640, 480))
                {
                    using (var g = Graphics.FromImage(image))
                    {
                        g.Clear(Color.Olive);
                    }
                    image.Save(bg, ImageFormat.Png);
                }
                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => " 0", "[MAPCHIP NUM] = 1")));
                Dialogs.Answer(Dialogs.File(bg));
                ed.Call("背景画像設定ToolStripMenuItem_Click");

                ed.Get<CheckBox>("BgimgcheckBox").Checked = true;
                using (var shot = Paint(ed, "MappictureBox_Paint", 640, 480))
                {
                    Assert.Equal(Color.Olive.ToArgb(), shot.GetPixel(100, 100).ToArgb());
                }
                ed.Get<CheckBox>("BgimgcheckBox").Checked = false;
                using (var shot = Paint(ed, "MappictureBox_Paint", 640, 480))
                {
                    // Unchecked, the pixel is the black of Paint's fill, though bgimgname still
                    // holds the chosen file.
                    Assert.Equal(Color.Black.ToArgb(), shot.GetPixel(100, 100).ToArgb());
                }
                Assert.Equal(bg, ed.Get<string>("bgimgname"));
            }
        }
    }
}
