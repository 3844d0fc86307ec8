/*
 * Drives the editor's menu handlers with their modal dialogs answered in advance, then checks the
 * map data, fields and saved file that result. Each test creates an Editor in a using block and
 * queues dialog answers with Dialogs.Answer before calling the handler that shows them. Private
 * controls are read by name through Control or ed.Get. In these tests each sheet adds 30 to jmax
 * or imax and 31 lines before the end-of-map marker in the saved file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using マリオ風アクションマップエディタβ;

namespace MapEditor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Casts whatever Editor.Field returns for name to T, so a wrong type fails with
        /// InvalidCastException rather than with an assertion.
        /// </summary>
        private static T Control<T>(Form dialog, string name) => (T)Editor.Field(dialog, name);

        /// <summary>
        /// Builds the answer for one SelectFormDialog. It sets the category in the combo box first,
        /// then the entry in the list, and presses button, which is OKbutton unless a test passes
        /// Cancelbutton.
        /// </summary>
        private static Func<Form, bool> Select(int category, int entry, string button = "OKbutton") =>
            Dialogs.Form<SelectFormDialog>(d =>
            {
                Control<ComboBox>(d, "CategorycomboBox").SelectedIndex = category;
                Control<ListBox>(d, "ObjectlistBox").SelectedIndex = entry;
            }, button);

        [Fact]
        public void NewMapOfTwoByThreeSheetsIsWrittenAndShown()
        {
            using (var ed = new Editor())
            {
                string path = Path.Combine(ed.Dir, "new.txt");
                // Queued before the menu call because the dialogs are shown inside it: first the
                // file dialog for path, then the sheet counts.
                Dialogs.Answer(Dialogs.File(path), Dialogs.Form<MapSetNumDialog>(d =>
                {
                    Control<NumericUpDown>(d, "mapset_x_numnumericUpDown").Value = 2;
                    Control<NumericUpDown>(d, "mapset_y_numnumericUpDown").Value = 3;
                }));
                ed.Call("新規作成ToolStripMenuItem_Click");

                var lines = File.ReadAllLines(path, Editor.ShiftJis);
                // 2 × 3 sheets × 31 lines gives 186 lines before the end marker. Two sheets across
                // give jmax 60, and three down give imax 90.
                Assert.Equal(2 * 3 * 31, System.Array.IndexOf(lines, "<--- MAP DATA END --->"));
                Assert.Contains("[MAPCHIP NUM] = 2", lines);
                Assert.Contains("[MAPSET Y NUM] = 3", lines);
                Assert.Contains("[STRING BLOCKOIN] = \"Block⇔Coin :\"", lines);
                Assert.Equal(60, ed.Get<int>("jmax"));
                Assert.Equal(90, ed.Get<int>("imax"));
                Assert.True(ed.Get<TextBox>("Maptextbox").Visible);
                Assert.True(ed.Get<ToolStripMenuItem>("画像表示ToolStripMenuItem").Enabled);

                ed.Call("画像で表示ToolStripMenuItem_Click");
                Assert.True(ed.Get<PictureBox>("MappictureBox").Visible);
            }
        }

        [Fact]
        public void PlaceObjectAtThePressedCellAndChooseTheBrush()
        {
            using (var ed = new Editor())
            {
                ed.Open(ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => " 0", "[MAPCHIP NUM] = 1")));
                ed.Get<PictureBox>("MappictureBox").Refresh();
                ed.Call("toolStripButton1_Click");
                // 3 * 32 + 1 is one pixel inside cell (3, 2), so the press selects that cell for
                // オブジェクト配置 below.
                ed.Mouse("MappictureBox_MouseDown", 3 * 32 + 1, 2 * 32 + 1);
                ed.Mouse("MappictureBox_MouseUp", 3 * 32 + 1, 2 * 32 + 1);

                Dialogs.Answer(Select(2, 11));
                ed.Call("オブジェクト配置ToolStripMenuItem_Click");
                Assert.Equal(Module1.SelectObjectNum(2, 11, false), ed.Data[3, 2]);

                Dialogs.Answer(Select(1, 0));
                ed.Call("ブラシの選択ToolStripMenuItem1_Click");
                // 1401 is also the number a PL cell loads as in DrawTests.
                Assert.Equal(1401, ed.Get<int>("brushdata"));

                // Cancel after an OK: IsChanged starts false again, so nothing is written.
                Dialogs.Answer(Select(3, 0, "Cancelbutton"));
                ed.Call("オブジェクト配置ToolStripMenuItem_Click");
                Assert.Equal(Module1.SelectObjectNum(2, 11, false), ed.Data[3, 2]);
            }
        }

        [Fact]
        public void ChangedStageOptionsAreInTheFileAfterSaving()
        {
            using (var ed = new Editor())
            {
                string path = ed.Write("map.txt", Editor.StageMap(1, 1, (x, y) => " 0", "[MAPCHIP NUM] = 1"));
                ed.Open(path);

                // The answer sets six controls, and the three assertions after saving check the
                // fields they map to.
                Dialogs.Answer(Dialogs.Form<StageOptionFormDialog>(d =>
                {
                    Control<CheckBox>(d, "info_ckcheckBox").Checked = true;
                    Control<NumericUpDown>(d, "time_maxnumericUpDown").Value = 321;
                    Control<TextBox>(d, "stagetitletextBox").Text = "テスト面";
                    Control<NumericUpDown>(d, "RnumericUpDown").Value = 10;
                    Control<NumericUpDown>(d, "GnumericUpDown").Value = 20;
                    Control<NumericUpDown>(d, "BnumericUpDown").Value = 30;
                }));
                ed.Call("設定ToolStripMenuItem_Click");
                // 開く, then No to discarding the changes: the options are still written.
                Dialogs.Answer(Dialogs.Message(new List<string>(), "No"));
                ed.Call("開くToolStripMenuItem_Click");
                ed.Call("上書き保存ToolStripMenuItem_Click");

                var lines = File.ReadAllLines(path, Editor.ShiftJis);
                Assert.Contains("[TIME MAX] = 321", lines);
                Assert.Contains("[STRING STAGETITLE] = \"テスト面\"", lines);
                Assert.Contains("[BACKGROUND COLOR] = 10, 20, 30", lines);
                // Compared through ToArgb because Color equality also compares how a colour was
                // made, so a named colour with the same ARGB would not be Equal.
                Assert.Equal(System.Drawing.Color.FromArgb(10, 20, 30).ToArgb(), ed.Get<PictureBox>("MappictureBox").BackColor.ToArgb());
            }
        }

        [Fact]
        public void WideningBySheetOnTheLeftMovesTheTiles30ColumnsRight()
        {
            using (var ed = new Editor())
            {
                // Only cell (5, 7) holds 12 on this two-sheet map, so where it ends up after
                // widening shows how far the tiles moved.
                string path = ed.Write("map.txt", Editor.StageMap(2, 1, (x, y) => x == 5 && y == 7 ? "12" : " 0", "[MAPCHIP NUM] = 2"));
                ed.Open(path);

                // Two answers queued in order: the option dialog raises mapchip_num from 2 to 3,
                // and ShiftMapset chooses to add the sheet on the left.
                Dialogs.Answer(
                    Dialogs.Form<StageOptionFormDialog>(d => Control<NumericUpDown>(d, "mapchip_numnumericUpDown").Value = 3),
                    Dialogs.Form<ShiftMapset>(d => Control<RadioButton>(d, "LeftradioButton").Checked = true));
                ed.Call("設定ToolStripMenuItem_Click");

                // 5 + 30 = 35, because the new left sheet is 30 columns wide; jmax grows from 60
                // to 90.
                Assert.Equal(12, ed.Data[35, 7]);
                Assert.Equal(0, ed.Data[5, 7]);
                Assert.Equal(90, ed.Get<int>("jmax"));

                ed.Call("上書き保存ToolStripMenuItem_Click");
                // 3 sheets across × 1 down × 31 gives 93 lines before the marker.
                Assert.Equal(3 * 31, System.Array.IndexOf(File.ReadAllLines(path, Editor.ShiftJis), "<--- MAP DATA END --->"));

                // Narrowed to one sheet, the file gets one block.
                Dialogs.Answer(
                    Dialogs.Form<StageOptionFormDialog>(d => Control<NumericUpDown>(d, "mapchip_numnumericUpDown").Value = 1),
                    Dialogs.Form<ShiftMapset>(null));
                ed.Call("設定ToolStripMenuItem_Click");
                ed.Call("上書き保存ToolStripMenuItem_Click");
                Assert.Equal(31, System.Array.IndexOf(File.ReadAllLines(path, Editor.ShiftJis), "<--- MAP DATA END --->"));
            }
        }
    }
}
