/*
 * Checks the editor's state on a fresh start, and checks that settings saved when its form closes
 * are read by the next editor instance. The second test depends on a fixed order: it opens a map,
 * closes the form, then builds a new editor with keepSettings and inspects its menus and fields.
 * It deletes the settings file afterwards.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MapEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowStartsThroughForm1Load()
        {
            using (var ed = new Editor())
            {
                Assert.StartsWith("Mapeditor ver", ed.Form.Text);
                Assert.Equal(0, ed.Get<ComboBox>("GrsizecomboBox").SelectedIndex);
                Assert.Equal(0, ed.Get<ListBox>("brushlistBox1").SelectedIndex);
                Assert.Equal(0, ed.Get<ComboBox>("SelectObjectcomboBox").SelectedIndex);
                Assert.Equal(-1, ed.Get<int[,]>("clipdata")[0, 0]);
                Assert.False(ed.Get<ToolStripMenuItem>("最近開いたファイルToolStripMenuItem").Enabled);
            }
        }

        [Fact]
        public void SettingsWrittenOnClosingAreReadByTheNextStart()
        {
            string map, dir;
            using (var ed = new Editor())
            {
                map = ed.Write("a.txt", Editor.StageMap(1, 1, (x, y) => " 0", "[MAPCHIP NUM] = 1"));
                ed.Open(map);
                // Read before closing, because the second instance must restore exactly this value
                // into lastdirfname.
                dir = ed.Dir;
                ed.Form.Close();
            }

            using (var ed = new Editor(keepSettings: true))
            {
                var item = ed.Get<ToolStripMenuItem>("最近開いたファイル0ToolStripMenuItem");
                Assert.Equal(map, item.Text);
                Assert.True(item.Available);
                // Only one map was opened, so the first recent-file slot shows it and the second
                // slot stays hidden.
                Assert.False(ed.Get<ToolStripMenuItem>("最近開いたファイル1ToolStripMenuItem").Available);
                Assert.True(ed.Get<ToolStripMenuItem>("最近開いたファイルToolStripMenuItem").Enabled);
                Assert.Equal(dir, ed.Get<string>("lastdirfname"));
                Assert.Equal(Application.StartupPath, ed.Get<string>("imgfname"));
            }
            File.Delete(Editor.SettingsFile);
        }
    }
}
