/*
 * Drives two handlers with scripted dialog answers and checks their effects on disk. One rewrites
 * a Shift JIS character-edit file. The other launches an external executable with the opened map
 * and reads the report that executable writes beside itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MapEditor.Tests
{
    public class TestPlayTests
    {
        [Fact]
        public void OldCharEditFileIsRewrittenWithTheRateLines()
        {
            using (var ed = new Editor())
            {
                string item4 = "// 4　キノコ or ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が高確率で出る、緑亀からは出ない";
                // The first line carries the old version marker. The rewrite is expected to update
                // it and insert four lines right after item4, leaving the other lines unchanged.
                string path = ed.Write("chara.txt", new[] { "//ver0.95", "a", item4, "b" });

                Dialogs.Answer(Dialogs.File(path));
                ed.Call("キャラエディット書き換えToolStripMenuItem_Click");

                Assert.Equal(new[]
                {
                    "//ver0.962", "a", item4,
                    "// 5　ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が低確率で出る",
                    "// 6　ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が中確率で出る",
                    "// 7　ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が高確率で出る",
                    "// 8　コインx3 が高、スピードが中、オプション or キノコが低確率で出る",
                    "b",
                }, File.ReadAllLines(path, Editor.ShiftJis));
                Assert.False(ed.Get<ToolStripMenuItem>("キャラエディット書き換えマスターモード専用ToolStripMenuItem").Available);
            }
        }

        [Fact]
        public void TestPlayStartsTheGameWithTheOpenedMap()
        {
            string game = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GameStandIn.exe");
            string report = Path.Combine(Path.GetDirectoryName(game), "stagedebug.txt");
            // Removes any report left by an earlier run, so the wait loop below cannot succeed on
            // stale data.
            File.Delete(report);

            using (var ed = new Editor())
            {
                var seen = new List<string>();
                Dialogs.Answer(Dialogs.Message(seen));
                ed.Call("TestplaytoolStripButton_Click");
                // With no map open, this single message is the only effect the test expects.
                Assert.Equal(new[] { "マップデータを開いてください。" }, seen);

                string map = ed.Write("map.txt", Editor.StageMap(2, 1, (x, y) => " 0", "[MAPCHIP NUM] = 2", "[MAPSET Y NUM] = 1"));
                ed.Open(map);
                Dialogs.Answer(Dialogs.File(game));
                ed.Call("TestplaytoolStripButton_Click");

                var watch = Stopwatch.StartNew();
                // Polls for up to 30 seconds, because the game runs as a separate process. The
                // extra 200 ms lets it finish writing before the file is read.
                while (!File.Exists(report) && watch.ElapsedMilliseconds < 30000)
                {
                    Thread.Sleep(100);
                }
                Thread.Sleep(200);
                Assert.Equal(new[]
                {
                    "mode=stagedebug", "map=" + map, "folder=" + Path.GetDirectoryName(game),
                    "maplines=62", "mapchip_num=2", "mapset_y_num=1",
                }, File.ReadAllLines(report));
            }
        }
    }
}
