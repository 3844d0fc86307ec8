// ゲーム本体の代わりのスタンドイン。ゲームはこのリポジトリに無いため、テストプレイ
// (stagedebug "<マップファイル>" "<フォルダ>") で渡されたものを確かめるだけの小さなプログラム。
// 受け取ったモード、マップのパスとフォルダ、マップ部分の行数、[MAPCHIP NUM] と [MAPSET Y NUM] の値を
// 自分と同じフォルダの stagedebug.txt に書く。マップファイルが無ければ 1 で終わる。
using System;
using System.IO;
using System.Linq;

internal static class Program
{
    private static int Main(string[] args)
    {
        string map = args.Length > 1 ? args[1] : "";
        if (!File.Exists(map))
        {
            Console.Error.WriteLine("マップファイルがありません: " + map);
            return 1;
        }

        string[] lines = File.ReadAllLines(map);
        int maplines = Array.IndexOf(lines, "<--- MAP DATA END --->");
        string result = string.Join(Environment.NewLine,
            "mode=" + args[0],
            "map=" + map,
            "folder=" + (args.Length > 2 ? args[2] : ""),
            "maplines=" + (maplines < 0 ? lines.Length : maplines),
            "mapchip_num=" + OptionValue(lines, "[MAPCHIP NUM]"),
            "mapset_y_num=" + OptionValue(lines, "[MAPSET Y NUM]"));
        File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stagedebug.txt"), result);
        return 0;
    }

    // "[KEY] = 値" の行の '=' より後ろ。無ければ空
    private static string OptionValue(string[] lines, string key)
    {
        string line = lines.FirstOrDefault(l => l.StartsWith(key));
        return line == null ? "" : line.Substring(line.IndexOf('=') + 1).Trim();
    }
}
