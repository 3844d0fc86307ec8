/*
 * Tests that open, save and edit maps by driving a real Form1 through Editor and Dialogs. Each
 * test writes a Shift_JIS map file into its own temporary directory, opens it through the 開く
 * handler, a recent-file item or a simulated drop, then checks the form's private fields by
 * reflection and compares saved files line for line. A test queues the answers to every modal
 * dialog with Dialogs.Answer before it calls the handler that opens them, in the order the dialogs
 * appear. Module1.fieldmode is static and outlives each form, so every test builds a new Editor,
 * which also deletes the settings file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using マリオ風アクションマップエディタβ;

namespace MapEditor.Tests
{
    public class OpenSaveTests
    {
        // 2 × 2 sheets: a number in the lower right sheet, two-letter cells in the lower left and upper right ones.
        private static List<string> TwoByTwo() => Editor.StageMap(2, 2, (x, y) =>
            x == 35 && y == 40 ? "12" : x == 3 && y == 31 ? "PL" : x == 40 && y == 2 ? "BB" : " 0",
            "[MAPCHIP NUM] = 2", "[MAPSET Y NUM] = 2", "[TIME MAX] = 300", "[FILENAME BACKGROUND] = \"\"");

        // A field map: 20 × 15 cells, cell(x, y) gives a cell's text.
        private static List<string> FieldMap(Func<int, int, string> cell)
        {
            var lines = new List<string> { "<--- FIELD DATA BEGIN --->", "/*j    =   0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,16,17,18,19 */" };
            for (int y = 0; y < 15; y++)
            {
                lines.Add(string.Format("/*i={0,3:D}*/{{", y) + string.Concat(Enumerable.Range(0, 20).Select(x => cell(x, y) + ",")) + "},");
            }
            // No option lines sit between the two end markers, so a saved field map can only match
            // this list if it also writes none.
            lines.Add("<--- MAP DATA END --->");
            lines.Add("<---STAGE INFOMATION END --->");
            return lines;
        }

        [Fact]
        public void StageMapOpensWithItsCellsWhereTheFilePutsThem()
        {
            using (var ed = new Editor())
            {
                string path = ed.Write("map.txt", TwoByTwo());
                ed.Open(path);

                // StageMap puts x = 35 in the second column of sheets and row 40 in the second
                // sheet down, so "12" lies in the lower right sheet; the letter cells decode to
                // 1401 and 1027, and reading Data[x, y] checks both axes.
                Assert.False(Module1.fieldmode);
                Assert.Equal(12, ed.Data[35, 40]);
                Assert.Equal(1401, ed.Data[3, 31]);
                Assert.Equal(1027, ed.Data[40, 2]);
                // The cell beside the 12 stays 0, so the number was not moved sideways while being
                // read.
                Assert.Equal(0, ed.Data[36, 40]);
                // Two sheets of 30 cells each way give 60 columns and 60 rows.
                Assert.Equal(60, ed.Get<int>("jmax"));
                Assert.Equal(60, ed.Get<int>("imax"));
                Assert.Equal(300, ed.Get<WindowsApplication2.Stage_Options>("sopt").time_max);
                Assert.Equal("", ed.Get<WindowsApplication2.Stage_Options>("sopt").fnameBG);
                Assert.True(ed.Get<PictureBox>("MappictureBox").Visible);
                Assert.False(ed.Get<TextBox>("Maptextbox").Visible);
                // The window title ends with the opened path in brackets.
                Assert.EndsWith("[" + path + "]", ed.Form.Text);
            }
        }

        [Fact]
        public void SheetCountZeroIsOneScreenAndIsSavedAsZero()
        {
            using (var ed = new Editor())
            {
                // With both sheet counts at 0 the file still holds one full 30 × 30 sheet, every
                // cell " 1".
                var lines = Editor.StageMap(1, 1, (x, y) => " 1", "[MAPCHIP NUM] = 0", "[MAPSET Y NUM] = 0");
                string path = ed.Write("one.txt", lines);
                ed.Open(path);

                // A count of 0 opens as one 20 × 15 screen instead of a 30 × 30 sheet.
                Assert.Equal(20, ed.Get<int>("jmax"));
                Assert.Equal(15, ed.Get<int>("imax"));
                // Cancelled, the options dialog leaves the one screen as it was, and the map still saves.
                Dialogs.Answer(Dialogs.Form<StageOptionFormDialog>(null, "Cancelbutton"));
                ed.Call("設定ToolStripMenuItem_Click");
                ed.Call("上書き保存ToolStripMenuItem_Click");
                // Cancelling changes nothing, so saving over the file reproduces every original
                // line, options included.
                Assert.Equal(lines, File.ReadAllLines(path, Editor.ShiftJis));
                // The options dialog shows the counts as 0, and the file keeps them as 0.
                Dialogs.Answer(Dialogs.Form<StageOptionFormDialog>(d =>
                {
                    Assert.Equal(0, ((NumericUpDown)Editor.Field(d, "mapchip_numnumericUpDown")).Value);
                    ((CheckBox)Editor.Field(d, "info_ckcheckBox")).Checked = true;
                }));
                ed.Call("設定ToolStripMenuItem_Click");
                // Confirming the dialog with the counts left at 0 keeps the single 20-column
                // screen.
                Assert.Equal(20, ed.Get<int>("jmax"));
                ed.Call("上書き保存ToolStripMenuItem_Click");
                var saved = File.ReadAllLines(path, Editor.ShiftJis);
                Assert.Contains("[MAPCHIP NUM] = 0", saved);
                Assert.Contains("[MAPSET Y NUM] = 0", saved);
                // The header and all 30 rows still match, so the cells outside the 20 × 15 screen
                // come back unchanged.
                Assert.Equal(lines.Take(31), saved.Take(31));
            }
        }

        [Fact]
        public void SaveGivesBackTheSameMapLinesAndOptions()
        {
            using (var ed = new Editor())
            {
                var lines = TwoByTwo();
                string path = ed.Write("map.txt", lines);
                ed.Open(path);
                // Deleting the file means only the save can put these lines back, so the
                // comparison below tests writing and not a file left in place.
                File.Delete(path);

                ed.Call("上書き保存ToolStripMenuItem_Click");

                Assert.Equal(lines, File.ReadAllLines(path, Editor.ShiftJis));
            }
        }

        [Fact]
        public void SaveWithNoMapOpenGivesTheMessage()
        {
            using (var ed = new Editor())
            {
                var seen = new List<string>();
                Dialogs.Answer(Dialogs.Message(seen));
                ed.Call("上書き保存ToolStripMenuItem_Click");
                // With no map open, saving only shows this message.
                Assert.Equal(new[] { "マップデータを開いてください。" }, seen);
            }
        }

        [Fact]
        public void SaveAsWritesTheNewFileFirstInTheRecentList()
        {
            using (var ed = new Editor())
            {
                var lines = TwoByTwo();
                string a = ed.Write("a.txt", lines);
                string b = Path.Combine(ed.Dir, "b.txt");
                ed.Open(a);

                Dialogs.Answer(Dialogs.File(b));
                ed.Call("名前を付けて保存ToolStripMenuItem_Click");

                Assert.Equal(lines, File.ReadAllLines(b, Editor.ShiftJis));
                // Saving as b puts b at the head of the recent list and moves a down one place;
                // the third slot keeps what it held before.
                Assert.Equal(new[] { b, a, "ぬるぽ" }, ed.Get<string[]>("savedfname").Take(3));
                Assert.Equal(b, ed.Get<ToolStripMenuItem>("最近開いたファイル0ToolStripMenuItem").Text);
                Assert.Equal(a, ed.Get<ToolStripMenuItem>("最近開いたファイル1ToolStripMenuItem").Text);
                Assert.EndsWith("[" + b + "]", ed.Form.Text);
            }
        }

        [Fact]
        public void RecentItemAndDroppedFileOpen()
        {
            using (var ed = new Editor())
            {
                // Each file fills all its cells with a single number, so any cell shows which file
                // is open.
                string a = ed.Write("a.txt", Editor.StageMap(1, 1, (x, y) => " 5", "[MAPCHIP NUM] = 1"));
                string b = ed.Write("b.txt", Editor.StageMap(1, 1, (x, y) => " 6", "[MAPCHIP NUM] = 1"));
                string c = ed.Write("c.txt", Editor.StageMap(1, 1, (x, y) => " 7", "[MAPCHIP NUM] = 1"));
                ed.Open(a);
                ed.Open(b);

                // a is listed second; opening it moves it to the top without a second entry.
                ed.Call("最近開いたファイル1ToolStripMenuItem_Click");
                // 5 is a's number, so the second recent item opened a.
                Assert.Equal(5, ed.Data[0, 0]);
                // a goes back to the top and b drops to second, with no copy of a left further
                // down.
                Assert.Equal(new[] { a, b, "ぬるぽ" }, ed.Get<string[]>("savedfname").Take(3));

                var drop = new DataObject(DataFormats.FileDrop, new[] { c });
                ed.Call("Form1_DragDrop", new DragEventArgs(drop, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                // Cell (29, 29), the last of the sheet, holds c's 7, so the dropped file was read
                // to its end.
                Assert.Equal(7, ed.Data[29, 29]);
                Assert.Equal(c, ed.Get<string>("fname"));
            }
        }

        [Fact]
        public void FieldMapOpensInFieldModeAndSavesAsAFieldMap()
        {
            // The diagonal holds 12 and (4, 14) holds PL; (4, 4) stays 12 because the diagonal
            // test comes second.
            var lines = FieldMap((x, y) => x == 4 && y == 14 ? "PL" : x == y ? "12" : " 1");

            using (var ed = new Editor())
            {
                // Over a stage map whose palette shows 敵キャラ: the palette then lists the field's categories.
                ed.Open(ed.Write("map.txt", TwoByTwo()));
                var categories = ed.Get<ComboBox>("SelectObjectcomboBox");
                // Index 3 is past the end of the three-item list a field map gets, so this checks
                // that the list is replaced even with a selection out of its range.
                categories.SelectedIndex = 3;
                string path = ed.Write("field.txt", lines);
                ed.Open(path);

                Assert.True(Module1.fieldmode);
                Assert.Equal(new[] { "空白", "プレイヤー", "フィールド" }, categories.Items.Cast<string>());
                categories.SelectedIndex = 2;
                Assert.Equal(20, ed.Get<int>("jmax"));
                Assert.Equal(15, ed.Get<int>("imax"));
                // Row 7, column 7 lies on the diagonal, and PL decodes to 1401 as it does in a
                // stage map.
                Assert.Equal(12, ed.Data[7, 7]);
                Assert.Equal(1401, ed.Data[4, 14]);

                ed.Call("上書き保存ToolStripMenuItem_Click");
                // Saving writes the field layout again: begin marker, 15 rows of 20 cells and no
                // options.
                Assert.Equal(lines, File.ReadAllLines(path, Editor.ShiftJis));
            }
        }

        [Fact]
        public void BadCellGivesTheMessageAndTheMapIsNotOpened()
        {
            using (var ed = new Editor())
            {
                var good = TwoByTwo();
                string map = ed.Write("map.txt", good);
                ed.Open(map);
                string title = ed.Form.Text;

                // A stage map through 開く, then a field map dropped on the window.
                var bad = Editor.StageMap(1, 1, (x, y) => x == 3 && y == 3 ? "A1" : " 0", "[MAPCHIP NUM] = 1");
                string path = ed.Write("bad.txt", bad);
                string field = ed.Write("badfield.txt", FieldMap((x, y) => x == 3 && y == 3 ? "1x" : " 0"));
                var seen = new List<string>();
                // Opening through 開く needs two answers in turn: the file dialog, then the error
                // message.
                Dialogs.Answer(Dialogs.File(path), Dialogs.Message(seen));
                ed.Call("開くToolStripMenuItem_Click");
                Dialogs.Answer(Dialogs.Message(seen));
                ed.Call("Form1_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { field }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                Assert.Equal(new[] { "マップデータに規定外の文字列が入力されています。", "マップデータに規定外の文字列が入力されています。" }, seen);
                // After both failures the earlier stage map is still loaded, with its mode, data,
                // size, file name and title.
                Assert.False(Module1.fieldmode);
                Assert.Equal(12, ed.Data[35, 40]);
                Assert.Equal(60, ed.Get<int>("jmax"));
                Assert.Equal(map, ed.Get<string>("fname"));
                Assert.Equal(title, ed.Form.Text);
                // Saving now rewrites map.txt as it was and leaves bad.txt untouched.
                ed.Call("上書き保存ToolStripMenuItem_Click");
                Assert.Equal(good, File.ReadAllLines(map, Editor.ShiftJis));
                Assert.Equal(bad, File.ReadAllLines(path, Editor.ShiftJis));
            }
        }

        [Fact]
        public void CellChangedInTheTextViewIsOnTheMapAfterImageView()
        {
            using (var ed = new Editor())
            {
                ed.Open(ed.Write("map.txt", TwoByTwo()));
                ed.Call("テキスト表示ToolStripMenuItem_Click");
                var text = ed.Get<TextBox>("Maptextbox");
                Assert.True(text.Visible);
                Assert.True(ed.Get<ToolStripMenuItem>("画像表示ToolStripMenuItem").Enabled);

                // Row 40 is line 42; its cell 35 holds 12, written as "12,".
                string[] rows = text.Lines;
                // Splitting a text row at '|' and then at ',' gives cells indexed by column, so
                // cells[35] is column 35.
                string[] parts = rows[42].Split('|');
                string[] cells = parts[1].Split(',');
                Assert.Equal("12", cells[35]);
                // BB is a valid cell and XYZ is not, so the switch back to the image view is
                // refused with one message and the text view stays.
                cells[35] = "BB";
                cells[36] = "XYZ";
                parts[1] = string.Join(",", cells);
                rows[42] = string.Join("|", parts);
                text.Lines = rows;

                var seen = new List<string>();
                Dialogs.Answer(Dialogs.Message(seen));
                ed.Call("画像で表示ToolStripMenuItem_Click");
                Assert.Single(seen);
                Assert.True(text.Visible);

                // With XYZ replaced by " 3", the row is valid again; rows now holds the corrected
                // text.
                cells[36] = " 3";
                parts[1] = string.Join(",", cells);
                rows[42] = string.Join("|", parts);

                // A row or two cells deleted from the text give the same message.
                Dialogs.Answer(Dialogs.Message(seen), Dialogs.Message(seen));
                // Keeping only 50 lines drops rows, and removing " 0, 0," before each '|' takes
                // two cells out of every row that ends that way; each gives one more message.
                text.Lines = rows.Take(50).ToArray();
                ed.Call("画像で表示ToolStripMenuItem_Click");
                text.Lines = rows.Select(r => r.Replace(" 0, 0,|", "|")).ToArray();
                ed.Call("画像で表示ToolStripMenuItem_Click");
                Assert.Equal(3, seen.Count);
                Assert.True(text.Visible);

                text.Lines = rows;
                // Only the full, corrected text switches to the image view.
                ed.Call("画像で表示ToolStripMenuItem_Click");

                // The BB typed into column 35 of row 40 now decodes to 1027 in the data, and " 3"
                // gives 3.
                Assert.Equal(1027, ed.Data[35, 40]);
                Assert.Equal(3, ed.Data[36, 40]);
                Assert.True(ed.Get<PictureBox>("MappictureBox").Visible);
                Assert.False(text.Visible);
            }
        }

        [Fact]
        public void EditMenuDeleteClearsThePressedCell()
        {
            using (var ed = new Editor())
            {
                ed.Open(ed.Write("map.txt", TwoByTwo()));
                ed.Call("toolStripButton1_Click");
                ed.Get<HScrollBar>("hScrollBar1").Value = 30;
                ed.Get<VScrollBar>("vScrollBar1").Value = 30;
                ed.Get<PictureBox>("MappictureBox").Refresh();
                // With both scroll bars at 30 and 32-pixel cells, the press at pixel (161, 321)
                // lands on screen cell (5, 10), which is map cell (35, 40), the one holding 12.
                ed.Mouse("MappictureBox_MouseDown", 5 * 32 + 1, 10 * 32 + 1);

                ed.Get<ToolStripMenuItem>("削除DToolStripMenuItem").PerformClick();

                // 削除 clears only the pressed cell, which held 12.
                Assert.Equal(0, ed.Data[35, 40]);
            }
        }
    }
}
