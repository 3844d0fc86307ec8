/*
 * Turns palette choices into numeric object codes, those codes into a rectangle plus a kind number
 * or a short label, and reads or rewrites keyed option lines in text held as a string array with a
 * separate line count. GetListBoxText supplies the names for one category, and the chosen position
 * and category go to SelectObjectNum. Its code then feeds SelectObject, directly or through
 * SelectImage, and CommentObject, so a new entry needs a name slot, a position rule and a matching
 * SelectObject case. SelectObjectNum, SelectObject, SelectImage and GetListBoxText take a
 * fieldmode flag that switches to a second, smaller table. The writers change the array in place
 * and report how the line count moved, through a pointer or a return value, and Main starts the
 * Windows Forms message loop.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

internal class Module1 {

    internal static bool fieldmode = false;

    /// <summary>
    /// Walks the first *inlns lines, rewriting version-marker lines and expanding one known comment
    /// line into a block of four more. It writes the grown count back through the pointer, so the
    /// caller's count stays in step with the array. Because the insert shifts lines within the same
    /// array, the array needs four spare slots past the current count for each expanded line. A
    /// count of zero or less leaves everything untouched, and the return value is 0 on every path.
    /// </summary>
    internal static unsafe int Save_CharEdit(string[] info, int* inlns)
    {
        if (0 < *inlns)
        {
            int i = 0;
            do
            {
                // Ordinal prefix match on the first 8 characters: any line beginning with
                // //ver0.9, including one already reading //ver0.962, is replaced by the full
                // //ver0.962 text, so anything after the prefix is dropped and a second run gives
                // the same marker.
                string before1 = "//ver0.9";
                if (string.CompareOrdinal(info[i], 0, before1, 0, before1.Length) == 0)
                {
                    info[i] = "//ver0.962";
                }


                string before2 = "// 4　キノコ or ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が高確率で出る、緑亀からは出ない";
                // Another prefix match, so trailing text after the known comment still counts. On
                // a match the count grows by four first, the later lines slide down four slots,
                // and the freed slots i + 1 to i + 4 receive the four fixed lines that begin // 5
                // to // 8.
                if (string.CompareOrdinal(info[i], 0, before2, 0, before2.Length) == 0)
                {
                    *inlns += 4;
                    // j is the new count. The copy moves j-i-5 elements, which equals the old
                    // count minus (i+1), so every old line after i is moved. For example, with an
                    // old count of 10 and i = 3, the new count is 14 and 6 lines (4..9) move to
                    // 8..13. ConstrainedCopy handles the overlapping ranges inside one array
                    // correctly.
                    var j = *inlns;
                    var start = i + 1;
                    Array.ConstrainedCopy(info, start, info, i + 5, j - i - 5);
                    info[start] = "// 5　ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が低確率で出る";
                    info[(start + 1)] = "// 6　ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が中確率で出る";
                    info[(start + 2)] = "// 7　ｲｴﾛｰｶﾌﾟｾﾙ or コインx3 が高確率で出る";
                    info[(start + 3)] = "// 8　コインx3 が高、スピードが中、オプション or キノコが低確率で出る";
                }



                // The loop condition rereads *inlns, so after an insert the walk goes on over the
                // moved lines. The inserted lines begin with // 5 to // 8 and match neither
                // prefix, so they are passed over.
                i++;
            }
            while (i < *inlns);
        }


        return 0;
    }

    /// <summary>
    /// Looks up an object code and, on success, writes a rectangle and a kind number into the ref
    /// arguments and returns true. On false, which comes from code 0 and from any code without a
    /// case, rect and kind keep whatever the caller passed in, so callers must check the result
    /// before using them. The fieldmode parameter, not the static field of the same name, picks the
    /// table. Most rectangles are 32 by 32 at multiples of 32; a few are 64 or 96 pixels, and case
    /// 29 uses a 48-wide rectangle at x 80.
    /// </summary>
    internal static bool SelectObject(int datanum, ref Rectangle rect, ref int kind, bool fieldmode)
    {
        if (!fieldmode)
        {
            // Codes up to 1000, including the negative codes, go to the first switch. Codes from
            // 1001 up go to the second, which switches on datanum - 1001.
            if (datanum <= 1000)
            {
                switch (datanum)
                {
                    // 1000 is handled here because the split test is datanum <= 1000.
                    case 1000:
                        kind = 1;
                        rect = new Rectangle(128, 128, 32, 32);
                        break;

                    // The negative codes come from SelectObjectNum: -1 to -4 for category 2
                    // positions 20 to 23, -6 to -9 for positions 33 to 36, and -5 for category 6
                    // position 6. -6 and -7 share their rectangles with 18 and 19.
                    case -9:
                        kind = 1;
                        rect = new Rectangle(192, 160, 64, 32);
                        break;

                    case -8:
                        kind = 1;
                        rect = new Rectangle(192, 128, 64, 32);
                        break;

                    case -7:
                    case 19:
                        kind = 1;
                        rect = new Rectangle(192, 96, 64, 32);
                        break;

                    case -6:
                    case 18:
                        kind = 1;
                        rect = new Rectangle(192, 64, 64, 32);
                        break;

                    case -5:
                        kind = 1;
                        rect = new Rectangle(32, 64, 32, 64);
                        break;

                    case -4:
                        kind = 1;
                        rect = new Rectangle(96, 128, 32, 32);
                        break;

                    case -3:
                        kind = 1;
                        rect = new Rectangle(64, 128, 32, 32);
                        break;

                    case -2:
                        kind = 1;
                        rect = new Rectangle(32, 128, 32, 32);
                        break;

                    case -1:
                        kind = 1;
                        rect = new Rectangle(0, 128, 32, 32);
                        break;

                    // Returns false with rect and kind unchanged, the same result as an unknown
                    // code.
                    case 0:
                        return false;             //空白

                    #region ブロック1～15
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                        kind = 1;
                        // Codes 1 to 15 index a 10-wide grid of 32-pixel cells: i = datanum - 1
                        // gives column i % 10 and row i / 10. For example 12 gives i = 11, column
                        // 1, row 1, so rect is (32, 32, 32, 32). 15 gives i = 14 and lands at
                        // (128, 32).
                        int i = datanum - 1;
                        rect = new Rectangle((i % 10) * 32, (i / 10) * 32, 32, 32);
                        break;
                    #endregion

                    case 16:
                        kind = 1;
                        rect = new Rectangle(256, 64, 64, 32);
                        break;

                    case 17:
                        kind = 1;
                        rect = new Rectangle(256, 96, 64, 32);
                        break;

                    case 20:
                        kind = 1;
                        rect = new Rectangle(96, 96, 32, 32);
                        break;

                    case 21:
                        kind = 2;
                        rect = new Rectangle(0, 0, 32, 32);
                        break;

                    case 22:
                        kind = 2;
                        rect = new Rectangle(96, 0, 32, 32);
                        break;

                    case 23:
                        kind = 2;
                        rect = new Rectangle(0, 224, 32, 32);
                        break;

                    case 24:
                        kind = 2;
                        rect = new Rectangle(128, 224, 32, 32);
                        break;

                    case 25:
                        kind = 2;
                        rect = new Rectangle(0, 32, 32, 32);
                        break;

                    case 26:
                        kind = 2;
                        rect = new Rectangle(96, 32, 32, 32);
                        break;

                    case 27:
                        kind = 2;
                        rect = new Rectangle(0, 96, 32, 32);
                        break;

                    case 28:
                        kind = 2;
                        rect = new Rectangle(0, 160, 32, 32);
                        break;

                    case 29:
                        kind = 2;
                        rect = new Rectangle(80, 64, 48, 32);
                        break;

                    case 30:
                        kind = 2;
                        rect = new Rectangle(0, 192, 32, 32);
                        break;

                    case 31:
                        kind = 2;
                        rect = new Rectangle(0, 128, 32, 32);
                        break;

                    case 32:
                        kind = 2;
                        rect = new Rectangle(0, 256, 32, 32);
                        break;

                    case 33:
                        kind = 2;
                        rect = new Rectangle(0, 288, 32, 32);
                        break;

                    case 34:
                        kind = 3;
                        rect = new Rectangle(0, 0, 64, 64);
                        break;

                    case 35:
                        kind = 2;
                        rect = new Rectangle(0, 352, 32, 32);
                        break;

                    // 36 and 37, and below them 45 and 46, each share one rectangle and are told
                    // apart only by CommentObject's labels.
                    case 36:
                    case 37:
                        kind = 2;
                        rect = new Rectangle(96, 256, 32, 32);
                        break;

                    case 38:
                        kind = 2;
                        rect = new Rectangle(0, 384, 32, 32);
                        break;

                    case 39:
                        kind = 3;
                        rect = new Rectangle(0, 64, 64, 64);
                        break;

                    case 40:
                        kind = 2;
                        rect = new Rectangle(0, 416, 32, 32);
                        break;

                    case 41:
                        kind = 2;
                        rect = new Rectangle(32, 416, 32, 32);
                        break;

                    case 42:
                        kind = 2;
                        rect = new Rectangle(0, 448, 32, 32);
                        break;

                    case 43:
                        kind = 2;
                        rect = new Rectangle(0, 480, 32, 32);
                        break;

                    case 44:
                        kind = 2;
                        rect = new Rectangle(128, 448, 32, 32);
                        break;

                    case 45:
                    case 46:
                        kind = 2;
                        rect = new Rectangle(128, 480, 32, 32);
                        break;

                    case 47:
                        kind = 2;
                        rect = new Rectangle(128, 416, 32, 32);
                        break;

                    case 48:
                        kind = 2;
                        rect = new Rectangle(0, 320, 32, 32);
                        break;

                    case 49:
                        kind = 2;
                        rect = new Rectangle(0, 544, 32, 32);
                        break;

                    // 50 to 59 step down one 64-pixel column, y 0 to 576, all with kind 4.
                    // SelectObjectNum gives them to category 8 positions 0 to 9.
                    case 50:
                        kind = 4;
                        rect = new Rectangle(0, 0, 64, 64);
                        break;

                    case 51:
                        kind = 4;
                        rect = new Rectangle(0, 64, 64, 64);
                        break;

                    case 52:
                        kind = 4;
                        rect = new Rectangle(0, 128, 64, 64);
                        break;

                    case 53:
                        kind = 4;
                        rect = new Rectangle(0, 192, 64, 64);
                        break;

                    case 54:
                        kind = 4;
                        rect = new Rectangle(0, 256, 64, 64);
                        break;

                    case 55:
                        kind = 4;
                        rect = new Rectangle(0, 320, 64, 64);
                        break;

                    case 56:
                        kind = 4;
                        rect = new Rectangle(0, 384, 64, 64);
                        break;

                    case 57:
                        kind = 4;
                        rect = new Rectangle(0, 448, 64, 64);
                        break;

                    case 58:
                        kind = 4;
                        rect = new Rectangle(0, 512, 64, 64);
                        break;

                    case 59:
                        kind = 4;
                        rect = new Rectangle(0, 576, 64, 64);
                        break;

                    case 60:
                    case 61:
                    case 70:
                        kind = 5;
                        rect = new Rectangle(0, 0, 32, 32);
                        break;

                    case 62:
                        // Kind 0 is shared with the player code 1401 and with codes such as 1053
                        // and 1140; the other entries in this switch use kinds 1 to 6.
                        kind = 0;
                        rect = new Rectangle(0, 384, 32, 32);
                        break;

                    case 63:
                        kind = 0;
                        rect = new Rectangle(32, 384, 32, 32);
                        break;

                    case 64:
                        kind = 5;
                        rect = new Rectangle(256, 0, 32, 32);
                        break;

                    case 65:
                        kind = 5;
                        rect = new Rectangle(192, 0, 32, 32);
                        break;

                    case 66:
                        kind = 5;
                        rect = new Rectangle(224, 0, 32, 32);
                        break;

                    case 67:
                    case 68:
                    case 69:
                        // 67, 68 and 69 are category 5 positions 8 to 10 (+ 59). They draw the
                        // same rectangle, and CommentObject gives each its own label.
                        kind = 1;
                        rect = new Rectangle(0, 96, 32, 32);
                        break;

                    case 71:
                        kind = 5;
                        rect = new Rectangle(128, 0, 32, 32);
                        break;

                    case 72:
                        kind = 5;
                        rect = new Rectangle(0, 32, 64, 64);
                        break;

                    case 73:
                        kind = 5;
                        rect = new Rectangle(128, 32, 32, 32);
                        break;

                    case 74:
                        kind = 5;
                        rect = new Rectangle(160, 32, 32, 32);
                        break;

                    case 75:
                        kind = 5;
                        rect = new Rectangle(128, 64, 32, 32);
                        break;

                    case 76:
                        kind = 5;
                        rect = new Rectangle(256, 64, 32, 32);
                        break;

                    case 77:
                        kind = 5;
                        rect = new Rectangle(0, 224, 32, 32);
                        break;

                    case 79:
                        kind = 5;
                        rect = new Rectangle(160, 224, 32, 32);
                        break;

                    case 80:
                        kind = 6;
                        rect = new Rectangle(0, 96, 32, 32);
                        break;

                    case 81:
                        kind = 6;
                        rect = new Rectangle(0, 0, 64, 32);
                        break;

                    case 82:
                        kind = 6;
                        rect = new Rectangle(96, 0, 32, 32);
                        break;

                    case 83:
                        kind = 6;
                        rect = new Rectangle(128, 0, 32, 32);
                        break;

                    case 84:
                        kind = 6;
                        rect = new Rectangle(224, 0, 32, 32);
                        break;

                    case 85:
                    case 86:
                    case 87:
                    case 88:
                        kind = 6;
                        rect = new Rectangle(0, 64, 96, 32);
                        break;

                    case 89:
                    case 90:
                        kind = 6;
                        rect = new Rectangle(0, 32, 96, 32);
                        break;

                    case 91:
                        kind = 6;
                        rect = new Rectangle(96, 32, 96, 64);
                        break;

                    case 92:
                        kind = 6;
                        rect = new Rectangle(160, 0, 32, 32);
                        break;

                    case 93:
                        kind = 6;
                        rect = new Rectangle(64, 0, 32, 32);
                        break;

                    case 94:
                        kind = 6;
                        rect = new Rectangle(160, 96, 32, 32);
                        break;

                    case 95:
                        kind = 6;
                        rect = new Rectangle(224, 96, 96, 96);
                        break;

                    case 96:
                        kind = 6;
                        rect = new Rectangle(192, 96, 32, 32);
                        break;

                    case 97:
                        kind = 6;
                        rect = new Rectangle(32, 96, 32, 32);
                        break;

                    case 98:
                        kind = 6;
                        rect = new Rectangle(96, 96, 32, 32);
                        break;

                    case 99:
                        kind = 6;
                        rect = new Rectangle(0, 320, 64, 64);
                        break;

                    // Any other code up to 1000, such as 78, 100 or -10, has no case and returns
                    // false.
                    default:
                        return false;

                }
            }


            else
            {
                // Case k stands for code 1001 + k, so case 0 is 1001, case 400 is the player code
                // 1401 and case 475 is 1476.
                switch (datanum - 1001)
                {
                    case 0:
                        kind = 1;
                        rect = new Rectangle(160, 128, 32, 32);
                        break;

                    case 1:
                    case 2:
                    case 3:
                        kind = 1;
                        // Codes 1002 to 1004 continue the block grid after block 15: i = datanum -
                        // 987 gives 15 to 17. So 1002 lands at column 5, row 1, which is (160,
                        // 32), and 1004 at (224, 32). SelectObjectNum makes these codes from
                        // category 2 positions 15 to 17 with + 987, so the grid index equals the
                        // position, as it does for blocks 1 to 15.
                        var i = datanum - 987;
                        rect = new Rectangle((i % 10) * 32, (i / 10) * 32, 32, 32);
                        break;

                    case 4:
                        kind = 1;
                        rect = new Rectangle(96, 64, 32, 32);
                        break;

                    case 5:
                        kind = 1;
                        rect = new Rectangle(64, 64, 32, 64);
                        break;

                    case 6:
                        kind = 1;
                        rect = new Rectangle(192, 64, 64, 32);
                        break;

                    case 7:
                        kind = 1;
                        rect = new Rectangle(192, 96, 64, 32);
                        break;

                    case 8:
                        kind = 1;
                        rect = new Rectangle(192, 128, 64, 32);
                        break;

                    case 9:
                        kind = 1;
                        rect = new Rectangle(192, 160, 64, 32);
                        break;

                    case 10:
                        kind = 1;
                        rect = new Rectangle(0, 160, 32, 64);
                        break;

                    case 11:
                        kind = 1;
                        rect = new Rectangle(32, 160, 32, 64);
                        break;

                    case 12:
                        kind = 1;
                        rect = new Rectangle(64, 160, 32, 64);
                        break;

                    case 13:
                        kind = 1;
                        rect = new Rectangle(96, 160, 32, 64);
                        break;

                    case 14:
                        kind = 1;
                        rect = new Rectangle(128, 160, 32, 64);
                        break;

                    case 15:
                        kind = 1;
                        rect = new Rectangle(160, 160, 32, 64);
                        break;

                    case 16:
                        kind = 1;
                        rect = new Rectangle(0, 224, 32, 64);
                        break;

                    case 17:
                        kind = 1;
                        rect = new Rectangle(32, 224, 32, 64);
                        break;

                    case 18:
                        kind = 1;
                        rect = new Rectangle(64, 224, 32, 64);
                        break;

                    case 19:
                        kind = 1;
                        rect = new Rectangle(96, 224, 32, 64);
                        break;

                    case 20:
                        kind = 1;
                        rect = new Rectangle(128, 224, 32, 64);
                        break;

                    case 21:
                        kind = 1;
                        rect = new Rectangle(160, 224, 32, 64);
                        break;

                    case 22:
                        kind = 1;
                        rect = new Rectangle(128, 64, 32, 32);
                        break;

                    case 23:
                        kind = 1;
                        rect = new Rectangle(256, 32, 32, 32);
                        break;

                    case 24:
                        kind = 1;
                        rect = new Rectangle(288, 32, 32, 32);
                        break;

                    case 25:
                        kind = 2;
                        rect = new Rectangle(64, 544, 32, 32);
                        break;

                    case 26:
                        kind = 2;
                        rect = new Rectangle(0, 576, 32, 32);
                        break;

                    case 27:
                        kind = 3;
                        rect = new Rectangle(0, 192, 64, 64);
                        break;

                    case 28:
                        kind = 3;
                        rect = new Rectangle(128, 256, 64, 64);
                        break;

                    case 29:
                        kind = 2;
                        rect = new Rectangle(0, 672, 32, 32);
                        break;

                    case 30:
                        kind = 2;
                        rect = new Rectangle(0, 640, 32, 32);
                        break;

                    case 31:
                        kind = 2;
                        rect = new Rectangle(0, 608, 32, 32);
                        break;

                    case 32:
                        kind = 2;
                        rect = new Rectangle(64, 672, 32, 32);
                        break;

                    case 33:
                        kind = 2;
                        rect = new Rectangle(0, 704, 32, 32);
                        break;

                    case 34:
                        kind = 2;
                        rect = new Rectangle(0, 736, 32, 32);
                        break;

                    case 35:
                        kind = 3;
                        rect = new Rectangle(0, 320, 64, 64);
                        break;

                    case 36:
                    case 37:
                        kind = 2;
                        rect = new Rectangle(96, 736, 32, 32);
                        break;

                    case 38:
                        kind = 2;
                        rect = new Rectangle(0, 768, 32, 32);
                        break;

                    case 39:
                        kind = 2;
                        rect = new Rectangle(0, 800, 32, 32);
                        break;

                    case 40:
                        kind = 2;
                        rect = new Rectangle(0, 832, 32, 32);
                        break;

                    case 41:
                        kind = 2;
                        rect = new Rectangle(0, 864, 32, 32);
                        break;

                    case 42:
                        kind = 2;
                        rect = new Rectangle(128, 768, 32, 32);
                        break;

                    case 43:
                        kind = 2;
                        rect = new Rectangle(0, 544, 32, 32);
                        break;

                    case 44:
                        kind = 3;
                        rect = new Rectangle(0, 384, 64, 64);
                        break;

                    case 45:
                        kind = 2;
                        rect = new Rectangle(128, 832, 32, 32);
                        break;

                    case 46:
                        kind = 2;
                        rect = new Rectangle(0, 896, 32, 32);
                        break;

                    case 47:
                        kind = 2;
                        rect = new Rectangle(128, 896, 32, 32);
                        break;

                    case 48:
                        kind = 2;
                        rect = new Rectangle(0, 928, 32, 32);
                        break;

                    case 49:
                        kind = 2;
                        rect = new Rectangle(0, 960, 32, 32);
                        break;

                    case 50:
                        kind = 2;
                        rect = new Rectangle(96, 992, 32, 32);
                        break;

                    case 51:
                        kind = 5;
                        rect = new Rectangle(288, 0, 32, 32);
                        break;

                    case 52:
                        rect = new Rectangle(0, 352, 32, 32);
                        kind = 0;
                        break;

                    // 1054 and 1147 share this rectangle, as 1055 and 1148 share the next one and
                    // 1062 and 1146 share the one at case 61. CommentObject gives each code its
                    // own label.
                    case 53:
                    case 146:
                        rect = new Rectangle(32, 352, 32, 32);
                        kind = 0;
                        break;

                    case 54:
                    case 147:
                        rect = new Rectangle(64, 352, 32, 32);
                        kind = 0;
                        break;

                    case 55:
                        kind = 5;
                        rect = new Rectangle(288, 32, 32, 32);
                        break;

                    case 56:
                        kind = 5;
                        rect = new Rectangle(0, 128, 32, 32);
                        break;

                    case 57:
                        kind = 5;
                        rect = new Rectangle(32, 128, 32, 32);
                        break;

                    case 58:
                        kind = 5;
                        rect = new Rectangle(64, 128, 32, 32);
                        break;

                    case 59:
                        kind = 5;
                        rect = new Rectangle(96, 128, 32, 32);
                        break;

                    case 60:
                        kind = 5;
                        rect = new Rectangle(128, 128, 32, 32);
                        break;

                    case 61:
                    case 145:
                        rect = new Rectangle(64, 384, 32, 32);
                        kind = 0;
                        break;

                    case 62:
                        kind = 5;
                        rect = new Rectangle(64, 96, 32, 32);
                        break;

                    case 63:
                        kind = 5;
                        rect = new Rectangle(256, 32, 32, 32);
                        break;

                    case 64:
                        kind = 5;
                        rect = new Rectangle(160, 128, 32, 32);
                        break;

                    case 65:
                        kind = 5;
                        rect = new Rectangle(192, 128, 32, 32);
                        break;

                    case 66:
                        kind = 5;
                        rect = new Rectangle(224, 128, 32, 32);
                        break;

                    case 67:
                        kind = 5;
                        rect = new Rectangle(256, 128, 32, 32);
                        break;

                    case 68:
                        kind = 5;
                        rect = new Rectangle(288, 128, 32, 32);
                        break;

                    case 69:
                        kind = 5;
                        rect = new Rectangle(128, 224, 32, 32);
                        break;

                    case 70:
                        kind = 5;
                        rect = new Rectangle(160, 96, 32, 32);
                        break;

                    case 71:
                        kind = 5;
                        rect = new Rectangle(96, 96, 32, 32);
                        break;

                    case 72:
                        kind = 5;
                        rect = new Rectangle(128, 96, 32, 32);
                        break;

                    case 77:
                        kind = 6;
                        rect = new Rectangle(0, 128, 32, 32);
                        break;

                    case 78:
                        kind = 6;
                        rect = new Rectangle(64, 128, 32, 32);
                        break;

                    case 79:
                        kind = 6;
                        rect = new Rectangle(0, 160, 32, 32);
                        break;

                    case 80:
                        kind = 6;
                        rect = new Rectangle(64, 160, 32, 32);
                        break;

                    case 81:
                        kind = 6;
                        rect = new Rectangle(96, 128, 32, 32);
                        break;

                    case 82:
                        kind = 6;
                        rect = new Rectangle(96, 160, 32, 32);
                        break;

                    case 83:
                        kind = 6;
                        rect = new Rectangle(192, 32, 32, 32);
                        break;

                    case 84:
                        kind = 6;
                        rect = new Rectangle(224, 32, 32, 32);
                        break;

                    case 85:
                        kind = 6;
                        rect = new Rectangle(256, 32, 32, 32);
                        break;

                    case 86:
                        kind = 6;
                        rect = new Rectangle(288, 32, 32, 32);
                        break;

                    case 87:
                    // 1088 and 1234 draw the same picture. CommentObject labels them differently.
                    case 233:
                        kind = 6;
                        rect = new Rectangle(288, 64, 32, 32);
                        break;

                    case 88:
                        kind = 6;
                        rect = new Rectangle(0, 192, 32, 32);
                        break;

                    case 89:
                        kind = 6;
                        rect = new Rectangle(32, 192, 32, 32);
                        break;

                    case 90:
                        kind = 6;
                        rect = new Rectangle(64, 192, 32, 32);
                        break;

                    case 91:
                        kind = 6;
                        rect = new Rectangle(96, 192, 32, 32);
                        break;

                    case 92:
                        kind = 6;
                        rect = new Rectangle(128, 192, 32, 32);
                        break;

                    case 93:
                        kind = 6;
                        rect = new Rectangle(160, 192, 32, 32);
                        break;

                    case 94:
                        kind = 6;
                        rect = new Rectangle(0, 224, 32, 32);
                        break;

                    case 95:
                        kind = 6;
                        rect = new Rectangle(64, 224, 32, 32);
                        break;

                    case 96:
                        kind = 6;
                        rect = new Rectangle(128, 224, 32, 32);
                        break;

                    case 97:
                        kind = 6;
                        rect = new Rectangle(192, 224, 32, 32);
                        break;

                    case 98:
                        kind = 6;
                        rect = new Rectangle(128, 256, 64, 64);
                        break;

                    case 99:
                        kind = 6;
                        rect = new Rectangle(192, 256, 64, 64);
                        break;

                    case 100:
                        kind = 6;
                        rect = new Rectangle(256, 256, 32, 64);
                        break;

                    case 101:
                        kind = 6;
                        rect = new Rectangle(288, 256, 32, 64);
                        break;

                    case 102:
                        kind = 6;
                        rect = new Rectangle(64, 320, 64, 64);
                        break;

                    case 104:
                    case 105:
                        kind = 1;
                        rect = new Rectangle(192, 192, 32, 32);
                        break;

                    case 106:
                        kind = 6;
                        rect = new Rectangle(0, 256, 64, 64);
                        break;

                    case 107:
                        kind = 6;
                        rect = new Rectangle(192, 320, 64, 64);
                        break;

                    case 108:
                        kind = 6;
                        rect = new Rectangle(128, 352, 32, 32);
                        break;

                    case 109:
                        kind = 6;
                        rect = new Rectangle(256, 320, 64, 64);
                        break;

                    case 110:
                        kind = 6;
                        rect = new Rectangle(160, 352, 32, 32);
                        break;

                    case 129:
                    case 130:
                    case 131:
                    case 132:
                    case 133:
                    case 134:
                    case 135:
                    case 136:
                    case 137:
                    case 138:
                        kind = 5;
                        // Codes 1130 to 1139 fill one 10-cell row: x = (datanum - 1130) * 32, so
                        // 1130 is at x 0 and 1139 at x 288, all at y 128. SelectObjectNum reaches
                        // them from category 4 positions 21 to 30.
                        rect = new Rectangle((datanum - 1130) * 32, 128, 32, 32);
                        break;

                    case 139:
                        kind = 0;
                        rect = new Rectangle(96, 352, 32, 32);
                        break;

                    case 140:
                    case 141:
                    case 142:
                        kind = 5;
                        // 1141 to 1143 give x 0, 32 and 64 at y 256.
                        rect = new Rectangle((datanum - 1141) * 32, 256, 32, 32);
                        break;

                    case 143:
                        kind = 0;
                        rect = new Rectangle(0, 384, 32, 32);
                        break;

                    case 144:
                        kind = 0;
                        rect = new Rectangle(32, 384, 32, 32);
                        break;

                    case 148:
                    case 149:
                        kind = 5;
                        // 1149 and 1150 sit two cells apart: 1149 * 64 - 73312 = 224 and 1150 * 64
                        // - 73312 = 288, both at y 224.
                        rect = new Rectangle((datanum * 64) - 73312, 224, 32, 32);
                        break;

                    case 150:
                        kind = 5;
                        rect = new Rectangle(256, 96, 32, 32);
                        break;

                    case 155:
                        kind = 1;
                        rect = new Rectangle(160, 64, 32, 32);
                        break;

                    case 156:
                        kind = 1;
                        rect = new Rectangle(224, 192, 32, 32);
                        break;

                    case 157:
                    case 158:
                    case 159:
                    case 160:
                    case 161:
                    case 162:
                    case 163:
                    case 164:
                    case 165:
                    case 166:
                        kind = 1;
                        // 1158 to 1167 map to x 0 through 288 at y 288. SelectObjectNum reaches
                        // them from category 2 positions 67 to 76 with + 1091.
                        rect = new Rectangle((datanum - 1158) * 32, 288, 32, 32);
                        break;

                    case 167:
                    case 168:
                    case 169:
                        kind = 1;
                        // The offset 1162 is six less than the first code, so 1168, 1169 and 1170
                        // start at column 6: x 192, 224 and 256 at y 224.
                        rect = new Rectangle((datanum - 1162) * 32, 224, 32, 32);
                        break;

                    case 170:
                        kind = 6;
                        rect = new Rectangle(160, 320, 32, 32);
                        break;

                    case 171:
                    case 172:
                    case 173:
                    case 174:
                        kind = 1;
                        // Same pattern with offset 1166: 1172 to 1175 give x 192 to 288 at y 256.
                        // These are the four codes that CommentObject numbers 1 to 4 with datanum
                        // - 1171.
                        rect = new Rectangle((datanum - 1166) * 32, 256, 32, 32);
                        break;

                    case 175:
                        kind = 1;
                        rect = new Rectangle(288, 224, 32, 32);
                        break;

                    case 176:
                    case 177:
                        kind = 1;
                        // 1177 and 1178 give x 0 and 32 at y 384.
                        rect = new Rectangle((datanum - 1177) * 32, 384, 32, 32);
                        break;

                    case 180:
                        kind = 1;
                        rect = new Rectangle(64, 384, 32, 32);
                        break;

                    case 181:
                        kind = 2;
                        rect = new Rectangle(0, 992, 32, 32);
                        break;

                    case 182:
                        kind = 2;
                        rect = new Rectangle(0, 1056, 32, 32);
                        break;

                    case 183:
                        kind = 2;
                        rect = new Rectangle(128, 1056, 32, 32);
                        break;

                    case 184:
                        kind = 2;
                        rect = new Rectangle(0, 1152, 32, 32);
                        break;

                    case 185:
                        kind = 2;
                        rect = new Rectangle(96, 1152, 32, 32);
                        break;

                    case 186:
                        kind = 2;
                        rect = new Rectangle(0, 1184, 32, 32);
                        break;

                    case 187:
                        kind = 2;
                        rect = new Rectangle(128, 480, 32, 32);
                        break;

                    case 188:
                        kind = 2;
                        rect = new Rectangle(0, 1120, 32, 32);
                        break;

                    case 189:
                        kind = 2;
                        rect = new Rectangle(0, 1216, 32, 32);
                        break;

                    case 190:
                        kind = 2;
                        rect = new Rectangle(0, 1248, 32, 32);
                        break;

                    case 207:
                    case 208:
                    case 209:
                    case 210:
                    case 211:
                    case 212:
                    case 213:
                    case 214:
                    case 215:
                    case 216:
                        kind = 5;
                        // 1208 to 1217 fill the row at y 160 with x 0 to 288. SelectObjectNum
                        // reaches them, and the next row's codes, from category 5 positions 32 to
                        // 51.
                        rect = new Rectangle((datanum - 1208) * 32, 160, 32, 32);
                        break;

                    case 217:
                    case 218:
                    case 219:
                    case 220:
                    case 221:
                    case 222:
                    case 223:
                    case 224:
                    case 225:
                    case 226:
                        kind = 5;
                        // 1218 to 1227 fill the next row at y 192, with the offset chosen so that
                        // x restarts at 0.
                        rect = new Rectangle((datanum - 1218) * 32, 192, 32, 32);
                        break;

                    case 227:
                        kind = 1;
                        rect = new Rectangle(0, 64, 32, 32);
                        break;

                    case 234:
                        kind = 6;
                        rect = new Rectangle(128, 320, 32, 32);
                        break;

                    case 235:
                        kind = 6;
                        rect = new Rectangle(128, 384, 32, 32);
                        break;

                    case 285:
                    case 286:
                    case 287:
                    case 288:
                    case 289:
                    case 290:
                    case 291:
                    case 292:
                    case 293:
                    case 294:
                        kind = 1;
                        // 1286 to 1295 fill the row at y 320, and 1296 to 1305 below fill the row
                        // at y 352. Together with 1158 to 1167, they are the 30 numbered entries
                        // at the end of the category 2 list, positions 67 to 96.
                        rect = new Rectangle((datanum - 1286) * 32, 320, 32, 32);
                        break;

                    case 295:
                    case 296:
                    case 297:
                    case 298:
                    case 299:
                    case 300:
                    case 301:
                    case 302:
                    case 303:
                    case 304:
                        kind = 1;
                        rect = new Rectangle((datanum - 1296) * 32, 352, 32, 32);
                        break;

                    case 400:
                        // 1401 is the code SelectObjectNum gives category 1 in either mode. It
                        // returns kind 0 at (0, 0), and the field table repeats the same case.
                        kind = 0;
                        rect = new Rectangle(0, 0, 32, 32);
                        break;

                    case 415:
                    case 416:
                    case 417:
                    case 418:
                    case 419:
                    case 420:
                    case 421:
                    case 422:
                    case 423:
                    case 424:
                        kind = 5;
                        // 1416 to 1425 and 1426 to 1435 reuse the y 160 and y 192 rows and the
                        // kind 5 of 1208 to 1227. SelectObjectNum reaches them from category 4
                        // positions 31 to 50.
                        rect = new Rectangle((datanum - 1416) * 32, 160, 32, 32);
                        break;

                    case 425:
                    case 426:
                    case 427:
                    case 428:
                    case 429:
                    case 430:
                    case 431:
                    case 432:
                    case 433:
                    case 434:
                        kind = 5;
                        rect = new Rectangle((datanum - 1426) * 32, 192, 32, 32);
                        break;

                    //ボス
                    case 467:
                    case 468:
                    case 469:
                    case 470:
                    case 471:
                    case 472:
                    case 473:
                    case 474:
                    case 475:
                    case 476:
                        kind = 4;
                        // Codes 1468 to 1477 continue the 64-pixel column of 50 to 59: y =
                        // (datanum - 1458) * 64, so 1468 starts at y 640 and 1477 at y 1216.
                        rect = new Rectangle(0, (datanum - 1458) * 64, 64, 64);
                        break;

                    default:
                        // Unlisted codes above 1000, such as 1075 or 1152, return false with rect
                        // and kind unchanged.
                        return false;
                }

            }

            // Reached only after a case breaks, and every such case sets both rect and kind, so
            // true comes with freshly written values.
            return true;
        }


        else
        {
            // The field table is its own code space: numbers 1 to 55 here have their own
            // rectangles, unrelated to the same numbers in the normal table. Every hit writes kind
            // 7 except the player code 1401.
            switch (datanum)
            {
                case 0:
                    return false;  //空白
                #region ﾌｨｰﾙﾄﾞﾌﾞﾛｯｸ
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                case 6:
                case 7:
                case 11:
                case 12:
                case 13:
                case 14:
                case 15:
                case 16:
                case 17:
                case 18:
                case 19:
                case 20:
                case 21:
                case 22:
                case 23:
                case 24:
                case 25:
                case 26:
                case 27:
                case 28:
                case 29:
                case 30:
                    kind = 7;
                    // Same 10-wide grid rule as blocks 1 to 15: i = datanum - 1, so 11 gives i =
                    // 10, which is (0, 32), and 30 gives i = 29, which is (288, 64). Codes 8 to 10
                    // have no case, matching SelectObjectNum's jump from + 1 to + 4 at field
                    // position 7.
                    var i = datanum - 1;
                    rect = new Rectangle((i % 10) * 32, (i / 10) * 32, 32, 32);
                    break;

                case 41:
                    kind = 7;
                    rect = new Rectangle(0, 128, 32, 32);
                    break;

                case 42:
                    kind = 7;
                    rect = new Rectangle(128, 128, 32, 32);
                    break;
                #endregion


                case 51:
                case 52:
                case 54:
                case 55:
                    kind = 7;
                    // The grid rule again with k = datanum - 1: 51 gives (0, 160), 52 gives (32,
                    // 160), 54 gives (96, 160) and 55 gives (128, 160). 53 has no case and returns
                    // false.
                    var k = datanum - 1;
                    rect = new Rectangle((k % 10) * 32, (k / 10) * 32, 32, 32);
                    break;

                case 1401:
                    kind = 0;
                    rect = new Rectangle(0, 0, 32, 32);
                    break;

                default:
                    return false;

            }
        }
        return true;

    }

    /// <summary>
    /// Looks up a short label for an object code, writes it to antt and returns true. Codes without
    /// a label return false and leave antt as passed in. Codes up to 1010 go to the first switch,
    /// 1468 to 1477 build a numbered label, and the rest go to the second switch. There is no
    /// fieldmode parameter, so the label depends on the number alone.
    /// </summary>
    internal static bool CommentObject(int datanum, ref string antt)
    {
        string newantt;
        // The split is at 1010 rather than 1000, so 1007 to 1010 get their label in this first
        // switch.
        if (datanum <= 1010)
        {
            switch (datanum)
            {
                // -6 to -9 are the four codes SelectObjectNum gives category 2 positions 33 to 36.
                case -9:
                case -8:
                case -7:
                case -6:
                    newantt = "ﾜｰﾌﾟ土管";
                    break;

                case 36:
                    newantt = "上下移動";
                    break;

                case 37:
                    newantt = "左右移動";
                    break;

                case 45:
                    newantt = "with\n緑亀";
                    break;

                case 46:
                    newantt = "with\nﾀｹｿﾞｰ";
                    break;

                case 49:
                    newantt = "←左回り";
                    break;

                case 50:
                    newantt = "噴火";
                    break;

                case 51:
                    newantt = "水の波動";
                    break;

                case 52:
                    newantt = "グレネード";
                    break;

                case 53:
                    newantt = "大文字";
                    break;

                case 54:
                    newantt = "吹雪";
                    break;

                case 55:
                    newantt = "雷";
                    break;

                case 56:
                    newantt = "ｴｱﾛﾌﾞﾗｽﾄ";
                    break;

                // 57 to 59 carry the labels for bosses 8 to 10, matching the names at positions 7
                // to 9 of the category 8 list (+ 50).
                case 57:
                    newantt = "ボス8";
                    break;

                case 58:
                    newantt = "ボス9";
                    break;

                case 59:
                    newantt = "ボス10";
                    break;

                case 60:
                case 65:
                    newantt = "?ﾌﾞﾛｯｸ";
                    break;

                case 61:
                    newantt = "×５\n?ﾌﾞﾛｯｸ";
                    break;

                case 62:
                    newantt = "装備1\n?ﾌﾞﾛｯｸ";
                    break;

                case 63:
                    newantt = "装備2\n?ﾌﾞﾛｯｸ";
                    break;

                case 67:
                    // The leading newline leaves the first line of this label empty.
                    newantt = "\n孔明";
                    break;

                case 68:
                    newantt = "孔明\n（キノコ）";
                    break;

                case 69:
                    newantt = "孔明\n（1upキノコ）";
                    break;

                case 85:
                    newantt = "←→水平";
                    break;

                case 86:
                    newantt = "↑垂直\n↓";
                    break;

                case 87:
                    newantt = "←左回り";
                    break;

                case 88:
                    newantt = "→右回り";
                    break;

                case 89:
                    newantt = "すぐ落ちる";
                    break;

                case 90:
                    newantt = "しばらく乗ると\n落ちる";
                    break;

                case 96:
                case 99:
                    newantt = "背景";
                    break;

                case 97:
                    newantt = "突風\n左方向";
                    break;

                case 98:
                    newantt = "突風\n右方向";
                    break;

                case 1007:
                case 1008:
                case 1009:
                case 1010:
                    newantt = "ｽﾃｰｼﾞ間\nﾜｰﾌﾟ土管";
                    break;

                default:
                    return false;
            }
        }

        else if (datanum >= 1468 && datanum <= 1477)
        {
            // Bosses from position 10 of category 8 onward get codes 1468 to 1477, and datanum -
            // 1457 turns those into 11 to 20, so 1470 is labelled ボス13. The format {0:D} prints
            // the plain decimal number.
            newantt = string.Format("ボス{0:D}", datanum - 1457);
        }

        else
        {
            // Only codes from 1011 up, outside 1468 to 1477, arrive here. Anything unlisted, such
            // as 1012, returns false.
            switch (datanum)
            {
                case 1011:
                case 1014:
                case 1017:
                case 1019:
                case 1020:
                case 1022:
                    newantt = "ﾜｰﾌﾟ土管";
                    break;

                case 1037:
                    newantt = "上下移動";
                    break;

                case 1038:
                    newantt = "左右移動";
                    break;

                case 1044:
                    newantt = "→右回り";
                    break;

                case 1053:
                    newantt = "残像\nｼﾞｬﾝﾌﾟ";
                    break;

                case 1054:
                    newantt = "ｸﾞﾚﾈｰﾄﾞ\n?ﾌﾞﾛｯｸ";
                    break;

                case 1055:
                    newantt = "ｸﾞﾚﾈｰﾄﾞ\n×3\n?ﾌﾞﾛｯｸ";
                    break;

                // 1057 to 1061 and 1065 to 1069 come from category 5 positions 22 to 31, 1070 from
                // position 18, and 1208 to 1227 from positions 32 to 51. All of them share one
                // label.
                case 1057:
                case 1058:
                case 1059:
                case 1060:
                case 1061:
                case 1065:
                case 1066:
                case 1067:
                case 1068:
                case 1069:
                case 1070:
                case 1208:
                case 1209:
                case 1210:
                case 1211:
                case 1212:
                case 1213:
                case 1214:
                case 1215:
                case 1216:
                case 1217:
                case 1218:
                case 1219:
                case 1220:
                case 1221:
                case 1222:
                case 1223:
                case 1224:
                case 1225:
                case 1226:
                case 1227:
                    newantt = "?ﾌﾞﾛｯｸ";
                    break;

                case 1062:
                    newantt = "装備3\n?ﾌﾞﾛｯｸ";
                    break;

                case 1088:
                    newantt = "停電\n 地帯";
                    break;

                case 1103:
                    newantt = "背景";
                    break;

                case 1105:
                    newantt = "←左回り";
                    break;

                case 1106:
                    newantt = "→右回り";
                    break;

                case 1140:
                    newantt = "ｵﾌﾟｼｮﾝ";
                    break;

                case 1144:
                    newantt = "装備1";
                    break;

                case 1145:
                    newantt = "装備2";
                    break;

                case 1146:
                    newantt = "装備3";
                    break;

                case 1147:
                    newantt = "ｸﾞﾚﾈｰﾄﾞ";
                    break;

                case 1148:
                    newantt = "ｸﾞﾚﾈｰﾄﾞ\n×3";
                    break;

                //消える床1～4
                case 1172:
                case 1173:
                case 1174:
                case 1175:
                    // datanum - 1171 numbers the four codes 1 to 4, so 1173 gets 床2 on its second
                    // line. This matches the list names at category 2 positions 59 to 62.
                    newantt = string.Format("消える\n床{0:D}", datanum - 1171);
                    break;

                case 1188:
                    newantt = "with\n雷";
                    break;

                case 1228:
                    newantt = "ﾙｰﾚｯﾄ\n?ﾌﾞﾛｯｸ";
                    break;

                case 1234:
                    newantt = "緑亀\n湧き出る";
                    break;

                default:
                    return false;
            }
        }

        // Reached only after a match, so antt changes only when true is returned.
        antt = newantt;
        return true;
    }


    /// <summary>
    /// Chains the two lookups: the palette position becomes an object code, then a rectangle and
    /// kind. The same fieldmode goes to both, so they read matching tables. The result is
    /// SelectObject's, so false leaves rect and kind unchanged, as for the blank category 0, which
    /// maps to code 0.
    /// </summary>
    internal static bool SelectImage(int CIndexnum, int LIndexnum, ref Rectangle rect, ref int kind, bool fieldmode)
    {

        if (SelectObject(SelectObjectNum(CIndexnum, LIndexnum, fieldmode), ref rect, ref kind, fieldmode))
        {
            return true;
        }
        else
        {
            return false;
        }
    }



    /// <summary>
    /// Turns a category index and a position in that category's list into an object code. Positions
    /// follow the order of the names GetListBoxText builds for the same category and mode. Most
    /// ranges add a fixed offset so that consecutive positions land on consecutive codes, and
    /// irregular spots use small switches. Wherever no rule applies, num keeps its initial 0, the
    /// blank code that SelectObject and CommentObject reject.
    /// </summary>
    internal static int SelectObjectNum(int CIndexnum, int LIndexnum, bool fieldmode)
    {
        int num = default;
        if (!fieldmode)
        {
            switch (CIndexnum)
            {
                //case 0 空白
                case 0:
                    num = 0;
                    break;

                //case 1 プレイヤー
                case 1:
                    // 1401 is used in both modes; SelectObject finds it as case 400 of its second
                    // switch or in the field switch.
                    num = 1401;
                    break;

                //case 2 オブジェクト
                case 2:
                    // Positions 0 to 14 give codes 1 to 15, so list entry n is the block whose
                    // name carries the number n + 1.
                    if (LIndexnum < 15)
                    {
                        num = LIndexnum + 1;
                    }
                    else if (LIndexnum < 18)
                    {
                        // Positions 15 to 17 give 1002 to 1004.
                        num = LIndexnum + 987;
                    }
                    else if (LIndexnum < 29)
                    {
                        // Positions 18 to 28 are picked one by one; 20 to 23 give the negative
                        // codes -1 to -4.
                        switch (LIndexnum - 18)
                        {
                            case 0:
                                num = 1024;
                                break;

                            case 1:
                                num = 1025;
                                break;

                            case 2:
                                num = -1;
                                break;

                            case 3:
                                num = -2;
                                break;

                            case 4:
                                num = -3;
                                break;

                            case 5:
                                num = -4;
                                break;

                            case 6:
                                num = 1000;
                                break;

                            case 7:
                                num = 1001;
                                break;

                            case 8:
                                num = 20;
                                break;

                            case 9:
                                num = 1005;
                                break;

                            case 10:
                                num = 1006;
                                break;

                        }
                    }
                    else if (LIndexnum < 33)
                    {
                        // Positions 29 to 32 give 16 to 19 (29 - 13 = 16).
                        num = LIndexnum - 13;
                    }
                    else if (LIndexnum < 37)
                    { 
                        // Positions 33 to 36 count down from -6 to -9.
                        switch(LIndexnum - 33)
                        {
                            case 0:
                                num = -6;
                                break;

                            case 1:
                                num = -7;
                                break;

                            case 2:
                                num = -8;
                                break;

                            case 3:
                                num = -9;
                                break;
                        }
                    }
                    else if (LIndexnum <= 53)
                    {
                        // Positions 37 to 53 give 1007 to 1023 (37 + 970 = 1007).
                        num = LIndexnum + 970;
                    }
                    else if (LIndexnum <= 55)
                    {
                        // Positions 54 and 55 give 1156 and 1157.
                        num = LIndexnum + 1102;
                    }
                    else if (LIndexnum <= 58)
                    {
                        // Positions 56 to 58 give 1168 to 1170, the cells SelectObject places from
                        // column 6.
                        num = LIndexnum + 1112;
                    }
                    else if (LIndexnum <= 65)
                    {
                        // Positions 59 to 65 give 1172 to 1178: first the four codes CommentObject
                        // numbers 1 to 4, then 1176 to 1178.
                        num = LIndexnum + 1113;
                    }
                    else if (LIndexnum == 66)
                    {
                        num = 1181;
                    }
                    else if (LIndexnum <= 76)
                    {
                        // Positions 67 to 76 give 1158 to 1167.
                        num = LIndexnum + 1091;
                    }
                    else
                    {
                        // Everything from position 77 on adds 1209, so 77 gives 1286 and the last
                        // list entry, 96, gives 1305.
                        num = LIndexnum + 1209;
                    }

                    break;

                //case 3 キャラ
                case 3:
                    // Character positions 0 to 28 give 21 to 49, and 29 to 54 give 1026 to 1051
                    // (29 + 997). From 55 on the codes are 1182 and up, so the last of the 65
                    // names, position 64, gives 1191.
                    if (LIndexnum <= 28)
                    {
                        num = LIndexnum + 21;
                    }
                    else if (LIndexnum <= 54)
                    {
                        num = LIndexnum + 997;
                    }
                    else
                    {
                        num = LIndexnum + 1127;
                    }
                    break;

                //case 4 アイテム
                case 4:
                    // 0 to 7 give 70 to 77, and position 8 skips 78 to give 79. 9 to 20 give 1140
                    // to 1151, 21 to 30 give 1130 to 1139, and 31 to 50 give 1416 to 1435.
                    // Positions past 50 match no branch, so num stays 0.
                    if (LIndexnum <= 7)
                    {
                        num = LIndexnum + 70;
                    }
                    else if (LIndexnum == 8)
                    {
                        num = 79;
                    }
                    else if (LIndexnum <= 20)
                    {
                        num = LIndexnum + 1131;
                    }
                    else if (LIndexnum <= 30)
                    {
                        num = LIndexnum + 1109;
                    }
                    else if (LIndexnum >= 31 && LIndexnum <= 50)
                    {
                        num = LIndexnum + 1385;
                    }
                    break;

                #region case 5 チェンジブロック
                //case 5 チェンジブロック
                case 5:
                    // Low and high codes alternate: 0 to 3 give 60 to 63, 4 gives 1062, 5 to 10
                    // give 64 to 69, 11 to 15 give 1052 to 1056, and 16 and 17 give 1063 and 1064.
                    // Then 18 to 21 give 1070 to 1073, 22 to 26 give 1057 to 1061, 27 to 31 give
                    // 1065 to 1069, and 32 to 52 give 1208 to 1228. Past 52, num stays 0.
                    if (LIndexnum <= 3)
                    {
                        num = LIndexnum + 60;
                    }
                    else if (LIndexnum == 4)
                    {
                        num = 1062;
                    }
                    else if (LIndexnum <= 10)
                    {
                        num = LIndexnum + 59;
                    }
                    else if (LIndexnum <= 15)  
                    {
                        num = LIndexnum + 1041;
                    }
                    else if (LIndexnum <= 17)
                    {
                        num = LIndexnum + 1047;
                    }
                    else if (LIndexnum <= 21)
                    {
                        num = LIndexnum + 1052;
                    }
                    else if (LIndexnum <= 26)
                    {
                        num = LIndexnum + 1035;
                    }
                    else if (LIndexnum <= 31)
                    {
                        num = LIndexnum + 1038;
                    }
                    else if (LIndexnum <= 52)
                    {
                        num = LIndexnum + 1176;
                    }
                    
                    break;
                    #endregion

                #region case 6 その他
                //case 6 その他
                case 6:
                    // Positions 0 to 13 are listed one by one, including -5 at position 6 and 1171
                    // at position 8; the default handles the rest.
                    switch (LIndexnum)
                    {
                        case 0:
                            num = 81;
                            break;

                        case 1:
                            num = 92;
                            break;

                        case 2:
                            num = 93;
                            break;

                        case 3:
                            num = 80;
                            break;

                        case 4:
                            num = 82;
                            break;

                        case 5:
                            num = 83;
                            break;

                        case 6:
                            num = -5;
                            break;

                        case 7:
                            num = 94;
                            break;

                        case 8:
                            num = 1171;
                            break;

                        case 9:
                            num = 95;
                            break;

                        case 10:
                            num = 96;
                            break;

                        case 11:
                            num = 97;
                            break;

                        case 12:
                            num = 98;
                            break;

                        case 13:
                            num = 99;
                            break;

                        default:
                            // Negative positions give the blank 0, and 14 to 39 give 1078 to 1103.
                            // From 40 on the codes are 1234 and up, so the last name, position 42,
                            // gives 1236.
                            if (LIndexnum < 0)
                            {
                                num = 0;
                            }
                            else if (LIndexnum <= 39)
                            {
                                num = LIndexnum + 1064;
                            }
                            else
                            {
                                num = LIndexnum + 1194;
                            }
                            break;
                    }
                    break;
                    #endregion

                #region case 7 ケア
                //case 7 ケア
                case 7:
                    // Positions 0 to 6 give 85 to 91.
                    if (LIndexnum <= 6)
                    {
                        num = LIndexnum + 85;
                    }
                    else
                    {
                        // Positions 7 to 14 are listed one by one. 12 gives 1110 and 13 gives
                        // 1109, which is not in rising order. Positions past 14 match no case, so
                        // num stays 0.
                        switch (LIndexnum - 7)
                        {
                            case 0:
                                num = 84;
                                break;

                            case 1:
                                num = 1105;
                                break;

                            case 2:
                                num = 1106;
                                break;

                            case 3:
                                num = 1107;
                                break;

                            case 4:
                                num = 1108;
                                break;

                            case 5:
                                num = 1110;
                                break;

                            case 6:
                                num = 1109;
                                break;

                            case 7:
                                num = 1111;
                                break;

                        }
                    }
                    break;
                #endregion

                // case 8 ボス
                case 8:
                    // Positions 0 to 9 give 50 to 59, and from 10 on the codes are 1468 and up.
                    // Position 19, the last name, therefore gives 1477, the highest boss code that
                    // SelectObject and CommentObject accept.
                    if (LIndexnum <= 9)
                    {
                        num = LIndexnum + 50;
                    }
                    else
                    {
                        num = LIndexnum + 1458;
                    }
                    break;

                default:
                    num = 0;
                    break;
            }
        }


        else
        {
            switch (CIndexnum)
            {
                //case 0 空白
                case 0:
                    num = 0;
                    break;

                //case 1 プレイヤー
                case 1:
                    num = 1401;
                    break;

                //case 2 フィールド
                case 2:
                    // Field positions 0 to 6 give 1 to 7, 7 to 26 give 11 to 30, 27 and 28 give 41
                    // and 42, 29 and 30 give 51 and 52, and 31 and 32 give 54 and 55. The gaps,
                    // such as 8 to 10 and 53, are codes the field table has no case for. Positions
                    // past 32 give 0.
                    if (LIndexnum <= 6)
                    {
                        num = LIndexnum + 1;
                    }
                    else if (LIndexnum <= 26)
                    {
                        num = LIndexnum + 4;
                    }
                    else if (LIndexnum <= 28)
                    {
                        num = LIndexnum + 14;
                    }
                    else if (LIndexnum <= 30)
                    {
                        num = LIndexnum + 22;
                    }
                    else if (LIndexnum <= 32)
                    {
                        num = LIndexnum + 23;
                    }
                    else
                    {
                        num = 0;
                    }
                    break;

                default:
                    num = 0;
                    break;
            }
        }

        return num;
    }

    /// <summary>
    /// Builds the names for one palette category in the order SelectObjectNum reads positions, so
    /// index n of the returned array is position n for that category and mode. The normal
    /// categories are 0 to 8 and the field categories 0 to 2. Any other index returns null, since
    /// list keeps its initial value. A new array is built on each call.
    /// </summary>
    internal static string[] GetListBoxText(int Indexnum, bool fieldmode)
    {
        string[] list = null;

        //レジ側
        if (!fieldmode)
        {
            switch (Indexnum)
            {
                //ブランク
                case 0:
                    list = new string[1];
                    list[0] = "空白";
                    break;

                //キャラ
                case 1:
                    list = new string[1];
                    list[0] = "プレイヤー";
                    break;

                //オブジェクト
                case 2:
                    {
                        // 33 + 43 + 21 = 97 slots, positions 0 to 96. The three loops and the
                        // fixed lines below fill every slot, and SelectObjectNum's highest rule
                        // for this category reaches position 96 as code 1305.
                        list = new string[33 + 43 + 21];
                        //ブロック1～15
                        int i = 0;
                        do
                        {
                            // The concatenation turns position i into the number i + 1, so slot 0
                            // reads ブロック1, the name for code 1.
                            list[i] = "ブロック" + (i + 1);
                            i++;
                        }
                        while (i < 15);

                        //ブロック16～20
                        int j = 15;
                        // j_t counts down five passes while j runs from 15 to 19, so these slots
                        // read ブロック16 to ブロック20.
                        uint j_t = 5;
                        do
                        {
                            list[j] = "ブロック" + (j + 1);
                            j++;
                            j_t--;
                        }
                        while (j_t > 0);

                        list[20] = "斜めブロック1";
                        list[21] = "斜めブロック2";
                        list[22] = "斜めブロック3";
                        list[23] = "斜めブロック4";
                        list[24] = "斜めブロック5";
                        list[25] = "斜めブロック6";
                        list[26] = "滑る床";
                        list[27] = "乗れる雲";
                        list[28] = "下からすり抜けられる板";
                        list[29] = "土管1側面";
                        list[30] = "土管2側面";
                        list[31] = "土管1入口";
                        list[32] = "土管2入口";
                        list[33] = "ワープ土管1";
                        list[34] = "ワープ土管2";
                        list[35] = "ワープ土管3";
                        list[36] = "ワープ土管4";
                        list[37] = "ステージ間ワープ土管1";
                        list[38] = "ステージ間ワープ土管2";
                        list[39] = "ステージ間ワープ土管3";
                        list[40] = "ステージ間ワープ土管4";
                        list[41] = "横向きワープ土管1入口";
                        list[42] = "横向き土管1側面";
                        list[43] = "横向きワープ土管1出口";
                        list[44] = "横向きワープ土管2入口";
                        list[45] = "横向き土管2側面";
                        list[46] = "横向きワープ土管2出口";
                        list[47] = "横向きワープ土管3左入口";
                        list[48] = "横向き土管3側面";
                        list[49] = "横向きワープ土管3右入口";
                        list[50] = "横向きワープ土管4左入口";
                        list[51] = "横向き土管4側面";
                        list[52] = "横向きワープ土管4右入口";
                        list[53] = "ベルトコンベアー（左方向）";
                        list[54] = "ベルトコンベアー（右方向）";
                        list[55] = "べとべと床";
                        list[56] = "ｲｴﾛｰｷｰﾎｰﾙﾌﾞﾛｯｸ";
                        list[57] = "ﾚｯﾄﾞｷｰﾎｰﾙﾌﾞﾛｯｸ";
                        list[58] = "ﾌﾞﾙｰｷｰﾎｰﾙﾌﾞﾛｯｸ";
                        list[59] = "消える床1";
                        list[60] = "消える床2";
                        list[61] = "消える床3";
                        list[62] = "消える床4";
                        list[63] = "吹っ飛びブロック";
                        list[64] = "逆斜めブロック1";
                        list[65] = "逆斜めブロック2";
                        list[66] = "壊せるブロック";

                        int j2 = 67;
                        // Thirty passes fill slots 67 to 96 with the numbers 1 to 30 (j2 - 66).
                        // SelectObjectNum maps the first ten of these positions to 1158 to 1167
                        // and the other twenty to 1286 to 1305.
                        uint j_t2 = 30;
                        do
                        {
                            list[j2] = "キャラブロック" + (j2-66);
                            j2++;
                            j_t2--;
                        }
                        while (j_t2 > 0);
                    }
                    break;

                //キャラ
                case 3:
                    // 65 names, positions 0 to 64, which SelectObjectNum splits into the code
                    // ranges 21 to 49, 1026 to 1051 and 1182 to 1191.
                    list = new string[65];
                    list[0] = "緑亀";
                    list[1] = "赤亀";
                    list[2] = "テュテュ";
                    list[3] = "ルガー";
                    list[4] = "鳥";
                    list[5] = "タケボー";
                    list[6] = "ピカチー";
                    list[7] = "トプス";
                    list[8] = "ヒトクイソウ";
                    list[9] = "エアームズ";
                    list[10] = "ワィ";
                    list[11] = "ジャックウィスプ";
                    list[12] = "スカルナイト";
                    list[13] = "アーマードナイト";
                    list[14] = "ヤチャモ";
                    list[15] = "プーパ（上下移動）";
                    list[16] = "プーパ（左右移動）";
                    list[17] = "マリリン";
                    list[18] = "テングのおっさん";
                    list[19] = "タイキング";
                    list[20] = "クラゲッソ";
                    list[21] = "サブマリン・ビッグアイ";
                    list[22] = "ヅュヅュ";
                    list[23] = "スカルフィッシュ";
                    list[24] = "チョースケ with 緑亀";
                    list[25] = "チョースケ with タケゾー";
                    list[26] = "タケゾー";
                    list[27] = "ランスナイト";
                    list[28] = "サニス（左回り）";
                    list[29] = "マグノイド";
                    list[30] = "レオトラン";
                    list[31] = "オクタヴ";
                    list[32] = "シリュース";
                    list[33] = "リジルス";
                    list[34] = "サンビスタ";
                    list[35] = "ミズタロウ";
                    list[36] = "ヒトデミー";
                    list[37] = "ラプレシアン";
                    list[38] = "ツボムシ";
                    list[39] = "クュクュ";
                    list[40] = "ランスター（上下移動）";
                    list[41] = "ランスター（左右移動）";
                    list[42] = "フュフュ";
                    list[43] = "こうもり";
                    list[44] = "オニチュン";
                    list[45] = "ヘラクレス";
                    list[46] = "イヴィリア";
                    list[47] = "サニス（右回り）";
                    list[48] = "グュグュ";
                    list[49] = "ヒフキヒトクイソウ";
                    list[50] = "スュスュ";
                    list[51] = "ヴァーティカルガー";
                    list[52] = "ピチカ";
                    list[53] = "ホーミングルガー";
                    list[54] = "灰亀";
                    list[55] = "ユレコ";
                    list[56] = "フレイムキッド";
                    list[57] = "サマソラー";
                    list[58] = "ゾンビィ";
                    list[59] = "フェアリー・マロウ";
                    list[60] = "フェアリー・アイリス";
                    list[61] = "チョースケ with 雷";
                    list[62] = "ヨルダマ";
                    list[63] = "カララ";
                    list[64] = "ビビーダマ";
                    break;

                #region case 4 アイテム

                //アイテム
                case 4:
                    // 51 names, positions 0 to 50, the highest position with a code rule in
                    // category 4.
                    list = new string[51];
                    list[0] = "コイン";
                    list[1] = "スター";
                    list[2] = "中間地点";
                    list[3] = "裸キノコ";
                    list[4] = "ブロッコインスイッチ";
                    list[5] = "レッドコイン";
                    list[6] = "ホロウスター";
                    list[7] = "ブルーコイン";
                    list[8] = "レッドカプセル";
                    list[9] = "オプション";
                    list[10] = "イエローキー";
                    list[11] = "レッドキー";
                    list[12] = "ブルーキー";
                    list[13] = "しっぽ";
                    list[14] = "ﾌｧｲﾔﾌﾗﾜｰ";
                    list[15] = "ﾌｧｲｱﾌﾞﾗｽﾄ";
                    list[16] = "グレネード";
                    list[17] = "グレネード×3";
                    list[18] = "ブルーカプセル";
                    list[19] = "イエローカプセル";
                    list[20] = "ミレニアムスター";
                    list[21] = "チェンジトゥキャラ1";
                    list[22] = "チェンジトゥキャラ2";
                    list[23] = "チェンジトゥキャラ3";
                    list[24] = "チェンジトゥキャラ4";
                    list[25] = "チェンジトゥキャラ5";
                    list[26] = "チェンジトゥキャラ6";
                    list[27] = "チェンジトゥキャラ7";
                    list[28] = "チェンジトゥキャラ8";
                    list[29] = "チェンジトゥキャラ9";
                    list[30] = "チェンジトゥキャラ10";
                    list[31] = "チェンジトゥキャラ11";
                    list[32] = "チェンジトゥキャラ12";
                    list[33] = "チェンジトゥキャラ13";
                    list[34] = "チェンジトゥキャラ14";
                    list[35] = "チェンジトゥキャラ15";
                    list[36] = "チェンジトゥキャラ16";
                    list[37] = "チェンジトゥキャラ17";
                    list[38] = "チェンジトゥキャラ18";
                    list[39] = "チェンジトゥキャラ19";
                    list[40] = "チェンジトゥキャラ20";
                    list[41] = "チェンジトゥキャラ21";
                    list[42] = "チェンジトゥキャラ22";
                    list[43] = "チェンジトゥキャラ23";
                    list[44] = "チェンジトゥキャラ24";
                    list[45] = "チェンジトゥキャラ25";
                    list[46] = "チェンジトゥキャラ26";
                    list[47] = "チェンジトゥキャラ27";
                    list[48] = "チェンジトゥキャラ28";
                    list[49] = "チェンジトゥキャラ29";
                    list[50] = "チェンジトゥキャラ30";
                    break;
                #endregion

                #region case 5 チェンジブロック

                //チェンジブロック
                case 5:
                    // 53 names for positions 0 to 52, matching the last rule in category 5.
                    list = new string[53];
                    list[0] = "コイン";
                    list[1] = "コイン×5";
                    list[2] = "しっぽ";
                    list[3] = "ﾌｧｲﾔﾌﾗﾜｰ";
                    list[4] = "ﾌｧｲｱﾌﾞﾗｽﾄ";
                    list[5] = "日本酒「無敵」";
                    list[6] = "キノコ";
                    list[7] = "ウルトラキノコ";
                    list[8] = "孔明";
                    list[9] = "孔明（キノコ）";
                    list[10] = "孔明（1upキノコ）";
                    list[11] = "1upキノコ";
                    list[12] = "残像ジャンプ";
                    list[13] = "グレネード";
                    list[14] = "グレネード×3";
                    list[15] = "毒キノコ";
                    list[16] = "タイム";
                    list[17] = "1outキノコ";
                    list[18] = "レッドカプセル";
                    list[19] = "スタンプ";
                    list[20] = "ヘルメット";
                    list[21] = "ドリル";
                    list[22] = "チェンジトゥキャラ1";
                    list[23] = "チェンジトゥキャラ2";
                    list[24] = "チェンジトゥキャラ3";
                    list[25] = "チェンジトゥキャラ4";
                    list[26] = "チェンジトゥキャラ5";
                    list[27] = "チェンジトゥキャラ6";
                    list[28] = "チェンジトゥキャラ7";
                    list[29] = "チェンジトゥキャラ8";
                    list[30] = "チェンジトゥキャラ9";
                    list[31] = "チェンジトゥキャラ10";
                    list[32] = "チェンジトゥキャラ11";
                    list[33] = "チェンジトゥキャラ12";
                    list[34] = "チェンジトゥキャラ13";
                    list[35] = "チェンジトゥキャラ14";
                    list[36] = "チェンジトゥキャラ15";
                    list[37] = "チェンジトゥキャラ16";
                    list[38] = "チェンジトゥキャラ17";
                    list[39] = "チェンジトゥキャラ18";
                    list[40] = "チェンジトゥキャラ19";
                    list[41] = "チェンジトゥキャラ20";
                    list[42] = "チェンジトゥキャラ21";
                    list[43] = "チェンジトゥキャラ22";
                    list[44] = "チェンジトゥキャラ23";
                    list[45] = "チェンジトゥキャラ24";
                    list[46] = "チェンジトゥキャラ25";
                    list[47] = "チェンジトゥキャラ26";
                    list[48] = "チェンジトゥキャラ27";
                    list[49] = "チェンジトゥキャラ28";
                    list[50] = "チェンジトゥキャラ29";
                    list[51] = "チェンジトゥキャラ30";
                    list[52] = "アイテムルーレット";
                    break;
                #endregion
                #region　case 6 その他

                //その他
                case 6:
                    // 43 names; the last, position 42, maps to 1236.
                    list = new string[43];
                    list[0] = "背景（雲）";
                    list[1] = "背景（蝋燭）";
                    list[2] = "背景（草）";
                    list[3] = "水";
                    list[4] = "上向きトゲ";
                    list[5] = "下向きトゲ";
                    list[6] = "砲台";
                    list[7] = "梯子";
                    list[8] = "梯子上部";
                    list[9] = "背景（黒3x3）";
                    list[10] = "背景（柱）";
                    list[11] = "突風（左方向）";
                    list[12] = "突風（右方向）";
                    list[13] = "背景（剥製2x2）";
                    list[14] = "ミッションゲート1";
                    list[15] = "ミッションゲート1出口";
                    list[16] = "ミッションゲート2";
                    list[17] = "ミッションゲート2出口";
                    list[18] = "ワープ地点1";
                    list[19] = "ワープ地点2";
                    list[20] = "ドア1";
                    list[21] = "ドア1出口";
                    list[22] = "ドア2";
                    list[23] = "ドア2出口";
                    list[24] = "停電地帯";
                    list[25] = "一言メッセージ隊1";
                    list[26] = "一言メッセージ隊2";
                    list[27] = "一言メッセージ隊3";
                    list[28] = "一言メッセージ隊4";
                    list[29] = "一言メッセージ隊5";
                    list[30] = "一言メッセージ隊6";
                    list[31] = "電気玉";
                    list[32] = "電撃バー（水平）";
                    list[33] = "電撃バー（垂直）";
                    list[34] = "水平レール";
                    list[35] = "緩い上りレール";
                    list[36] = "緩い下りレール";
                    list[37] = "険しい上りレール";
                    list[38] = "険しい下りレール";
                    list[39] = "背景（檻2x2）";
                    list[40] = "緑亀湧き出しイベント";
                    list[41] = "金網";
                    list[42] = "防弾ガラス";
                    break;
                #endregion
                #region case 7 ケア

                //ケア
                case 7:
                    // 15 names, positions 0 to 14, the range category 7 maps.
                    list = new string[15];
                    list[0] = "動く床（水平移動）";
                    list[1] = "動く床（垂直移動）";
                    list[2] = "動く床（左回り）";
                    list[3] = "動く床（右回り）";
                    list[4] = "乗ると落ちる床";
                    list[5] = "しばらく乗ると落ちる床";
                    list[6] = "ドッスンスン";
                    list[7] = "ジャンプ台";
                    list[8] = "ファイヤーバー（左回り）";
                    list[9] = "ファイヤーバー（右回り）";
                    list[10] = "トロッコ";
                    list[11] = "回転土管大砲";
                    list[12] = "4方向回転大砲土管";
                    list[13] = "落ちるとげ";
                    list[14] = "木箱";
                    break;
                #endregion
                #region　case 8 ボス

                //ボス
                case 8:
                    // 20 names: the first ten map to 50 to 59 and the rest to 1468 to 1477.
                    list = new string[20];
                    list[0] = "グラーダ（噴火）";
                    list[1] = "カイオール（水の波動）";
                    list[2] = "センクウザ（グレネード）";
                    list[3] = "ファイガ（大文字）";
                    list[4] = "ブリザガ（吹雪）";
                    list[5] = "サンダガ（雷）";
                    list[6] = "ラギアス（エアロブラスト）";
                    //ここまで現状用意してあるボス

                    list[7] = "（ボス8）";
                    list[8] = "（ボス9）";
                    list[9] = "（ボス10）";
                    list[10] = "（ボス11）";
                    list[11] = "（ボス12）";
                    list[12] = "（ボス13）";
                    list[13] = "（ボス14）"; 
                    list[14] = "（ボス15）";
                    list[15] = "（ボス16）"; 
                    list[16] = "（ボス17）"; 
                    list[17] = "（ボス18）";
                    list[18] = "（ボス19）";
                    list[19] = "（ボス20）";
                    break;
                #endregion
            }
        }

        //フィールド側
        if (fieldmode==true)
        {
            // This is a separate if rather than an else: only this block runs when fieldmode is
            // true, and list stays null for field indexes other than 0 to 2.
            switch (Indexnum)
            {
                case 0:
                    list = new string[1];
                    list[0] = "空白";
                    break;

                case 1:
                    list = new string[1];
                    list[0] = "プレイヤー";
                    break;

                case 2:
                    {
                        // 33 slots, positions 0 to 32, matching SelectObjectNum's field rules,
                        // which stop at position 32.
                        list = new string[33];

                        list[0] = "中継地点";
                        list[1] = "縦の道";
                        list[2] = "横の道";
                        list[3] = "ワープ土管1";
                        list[4] = "ワープ土管2";
                        list[5] = "ワープ土管3";
                        list[6] = "ワープ土管4";
                        int i = 1;
                        do
                        {   
                            // i runs from 1 to 9 and writes slots 7 to 15 with i in the name, so
                            // slot 7 reads 人面星1つで開く扉.
                            list[i + 6] = "人面星" + i + "つで開く扉";
                            i++;
                        }
                        while (i <= 9);
                        list[16] = "得点で開く扉";

                        int j = 1;
                        do
                        {
                            // j runs from 1 to 9 into slots 17 to 25, so slot 17 reads ステージ1; slot
                            // 16 is set before the loop and slot 26 after it.
                            list[j + 16] = "ステージ" + j;
                            j++;
                        }
                        while (j <= 9);
                        list[26] = "ステージラスト";
                        list[27] = "ワープ1";
                        list[28] = "ワープ2";
                        list[29] = "民家1";
                        list[30] = "民家2";
                        list[31] = "お店";
                        list[32] = "遊技場";
                    }
                    break;
            }
        }

        return list;
    }

    /// <summary>
    /// Sets, deletes or appends a keyed line in the first inlns lines and returns the change in
    /// line count: 0 after an overwrite, -1 after a delete, +1 after an append, and 0 when a delete
    /// finds nothing. The caller adds the result to its own count. A line matches when it starts
    /// with keyword under ordinal comparison, and skip picks which match is used: 0 takes the
    /// first, 1 the second, and so on. Appends go in front of the end marker line, so the array
    /// needs a spare slot after it.
    /// </summary>
    internal static int Save_STAGE_OPTION(string[] info, int inlns, string keyword, string writer, int skip, bool del)
    {
        int i;
        int add;
        // The end marker is found by an ordinal prefix match, so this text must equal the start of
        // the stored marker line character for character.
        string mst = "<---STAGE INFOMATION END --->";
        add = 0;
        int j = 0;
        bool found = false;

        if (0 < inlns)
        {
            i = 0;
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    if (j >= skip)
                    {
                        found = true;
                        break;
                    }
                    j++;
                }
                i++;
            }
            while (i < inlns);

            if (found)
            {
                if (del == false)
                {
                    // The whole line is replaced, so writer must carry the keyword as well as the
                    // value, or later prefix lookups will not find it.
                    info[i] = writer;   //書き込み
                }
                else if (del == true)
                {
                    //消すための処理。
                    int k = i;
                    int endii = inlns - 1;
                    if (i < endii)
                    {
                        do
                        {
                            info[k] = info[k + 1];
                            k++;
                        }
                        while (k < endii);
                    }
                    add = -1;
                }
                return add;
            }
        }

        //無かった場合
        if (del == false)
        {
            // On no match, or no lines at all, the loop looks for the end marker. It stops on the
            // marker or at inlns, so with no marker the new line goes to slot inlns, and with
            // inlns 0 to slot 0.
            i = 0;
            if (0 < inlns)
            {
                while (string.CompareOrdinal(info[i], 0, mst, 0, mst.Length) != 0)
                {
                    i++;
                    if (i >= inlns)
                    {
                        break;
                    }
                }
            }
            // The new line takes the marker's slot, and the marker moves one slot down, replacing
            // what was in that slot. For A, B and the marker in slots 0 to 2, the result is A, B,
            // the new line, then the marker; the returned 1 accounts for the extra line.
            info[i] = writer;
            info[(i + 1)] = mst;

            add = 1;
        }

        return add;
    }

    /// <summary>
    /// Returns the integer on the first line that starts with keyword and whose text after the
    /// first '=' parses as an int. A line whose value does not parse is passed over and the search
    /// goes on. With no usable line a keyword-specific default applies, and defval is used only for
    /// keywords without one, so [BRIGHT] falls back to 100 whatever defval is.
    /// </summary>
    internal static int Load_STAGE_OPTION_INT(string keyword, string[] info, int inlns, int defval)
    {
        int val;
        string[] sep = new string[2];

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    // Split('=') puts the value in piece 1: [BRIGHT]=80 gives [BRIGHT] and 80, and
                    // a second '=' would end piece 1 early. int.TryParse accepts spaces around the
                    // number.
                    sep = info[i].Split('=');
                    if (int.TryParse(sep[1], out val))
                    {
                        return val;
                    }
                }
                i++;
            }
            while (i < inlns);
        }

        //無かったらdefvalを返す
        if (keyword == "[USE BACKGROUND IMAGE]")
        {
            val = 0;
        }
        else if (keyword == "[BRIGHT]") //明るさ
        {
            // This 100 is the same fallback Load_BRIGHT uses.
            val = 100;
        }
        else if (keyword == "[NEXT STAGE]") //ステージクリアしたら
        {
            val = 0;
        }
        else if (keyword == "[NEXT STAGE2]")//ステージクリアしたら
        {
            val = 1;
        }
        else if (keyword == "[BACKGROUND MUSIC VOLUME]")//BGMの音量
        {
            val = 50;
        }
        else if (keyword == "[MISSIONGATE 1 BEATEN ENEMIES NUM]")//ミッション1の数
        {
            val = 10;
        }
        else if (keyword == "[MISSIONGATE 2 BEATEN ENEMIES NUM]")//ミッション2の数
        {
            val = 10;
        }
        else if (keyword == "[DRAW WATER]")  //水の描画
        {
            val = 1;
        }
        else if (keyword == "[MAPSET Y NUM]")
        {
            val = 1;
        }
        else if (keyword == "[DISPLAY REDCOINS]")
        {
            val = 0;
        }
        else if (keyword == "[IMAGE SIZE ENEMY]")
        {
            val = 32;
        }
        else
        {
            val = defval;
        }

        return val;
    }

    /// <summary>
    /// Returns the text between the first two double quotes on the first line that starts with
    /// keyword; for example, [STRING TIME]="LIMIT" gives LIMIT. The first matching line is taken
    /// without further checks. With no match a keyword-specific default applies, and any other
    /// keyword gets an empty string.
    /// </summary>
    internal static string Load_STAGE_OPTION_STR(string keyword, string[] info, int inlns)
    {
        string[] sep = new string[4];

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('"');
                    return sep[1];
                }
                i++;
            }
            while (i < inlns);
        }

        if (keyword == "[FILENAME BACKGROUND]" || keyword == "[FILENAME STAGECLEAR]" || keyword == "[BACKGROUND MUSIC]")
        {
            sep[0] = "";
        }
        else if ((string.Compare(keyword, 0, "[HITOKOTO", 0, 8) == 0) || (string.Compare(keyword, 0, "[INTRO COMMENT", 0, 13) == 0))
        {
            sep[0] = "0";
        }

        else if (keyword == "[STRING TIME]")
        {
            sep[0] = "TIME :";
        }
        else if (keyword=="[STRING SCORE]")
        {
            sep[0] = "SCORE :";
        }
        else if (keyword =="[STRING HIGHSCORE]")
        {
            sep[0] = "HISCORE :";
        }
        else if (keyword=="[STRING BLOCKOIN]")
        {
            sep[0] = "Block⇔Coin :";
        }
        else if (keyword == "[STRING HP]")
        {
            sep[0] = "HP :";
        }
        else if (keyword == "[STRING STAGETITLE]")
        {
            sep[0] = "_00err";
        }

        else
        {
            sep[0] = "";
        }

        return sep[0];
    }

    /// <summary>
    /// Collects the quoted text of every line that starts with keyword, in line order. It returns
    /// an array exactly as long as the number of matches, and an empty array rather than null when
    /// there are none. Matches pass through a 100-slot buffer first, so at most 100 can be
    /// collected.
    /// </summary>
    internal static string[] Load_STAGE_OPTION_STRs(string keyword, string[] info, int inlns)
    {
        int i;

        string[] sep = new string[4];
        //とりあえず最大100のメッセージテキストに対応
        string[] temp_info = new string[100];
        int temppoint = 0;

        //一言メッセージを100文全部読み込む
        i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('"');
                    // Piece 1 of the split on the double quote is the text between the first two
                    // quotes; later quoted parts on the same line are ignored.
                    temp_info[temppoint] = sep[1];
                    temppoint++;
                }
                i++;
            }
            while (i < inlns);
        }

        //未使用メッセージ行用にnullを扱えるようにしておく
        Array.Clear(temp_info, temppoint, temp_info.Length - temppoint);

        //一言メッセージ文字列配列返却の準備
        string[] return_info = new string[temppoint];

        //返却用配列に文字列を渡す
        i = 0;
        // Copies only the filled slots into the result, so the result holds no unused slots.
        if (0 < temppoint)
        {
            do
            {
                return_info[i] = temp_info[i];
                i++;
            }
            while (i < temppoint);
        }

        return return_info;
    }

    //カラー(RGB)
    internal static int[] Load_STAGE_OPTION_3INTs(string keyword, string[] info, int inlns)
    {
        // Reads three integers from the first line that starts with keyword and whose three values
        // after '=' all parse: [BACKGROUND COLOR]=10,20,30 splits on '=' and ',' into the keyword
        // and 10, 20 and 30. A failing line can leave partial values in ints, but the search goes
        // on, and every fallback below sets all three slots, so partial values are never returned.
        int[] ints = new int[3];
        string[] sep = new string[4];

        //該当行検索
        int i = 0;

        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('=', ',');
                    if (int.TryParse(sep[1], out ints[0]) && int.TryParse(sep[2], out ints[1]) && int.TryParse(sep[3], out ints[2]))
                    {
                        return ints;
                    }
                }
                i++;
            }
            while (i < inlns);
        }

        //無かったら既定値を返す
        if (keyword == "[BACKGROUND COLOR]")
        {
            // [BACKGROUND COLOR] falls back to 0, 255, 255, the same values Load_BACKGROUND_COLOR
            // uses.
            ints[0] = 0;
            ints[1] = 255;
            ints[2] = 255;
        }

        //土管のステージ指定Default
        else if (keyword == "[DESTINATION OF DOKAN 1]" || keyword == "[DESTINATION OF DOKAN 2]" || keyword == "[DESTINATION OF DOKAN 3]" ||
            keyword == "[DESTINATION OF DOKAN 4]")
        {
            ints[0] = 1;
            ints[1] = 0;
            ints[2] = 0;
        }

        //情報輪文字列１
        else if (keyword == "[INFO TEXT COLOR 1]")
        {
            ints[0] = 0;
            ints[1] = 0;
            ints[2] = 0;
        }
        //情報輪文字列２
        else if (keyword == "[INFO TEXT COLOR 2]")
        {
            ints[0] = 255;
            ints[1] = 255;
            ints[2] = 255;
        }

        else
        {
            ints[0] = 0;
            ints[1] = 0;
            ints[2] = 0;
        }
        return ints;
    }

    //以下ポイントデフォルト座標
    internal static Point Load_STAGE_OPTION_2INTs(string keyword, string[] info, int inlns)
    {
        // Reads an X,Y pair such as [POINT HP]=180,5 from the first matching line whose two values
        // parse. re is written only on success, so a failing line leaves it at (0, 0) while the
        // search goes on. With no usable line the result is (0, 0), except for [POINT HP], which
        // gives (180, 5).
        string[] sep = new string[3];
        Point re = new Point();
        int re0, re1;

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('=', ',');

                    if (int.TryParse(sep[1], out re0) && int.TryParse(sep[2], out re1))
                    {
                        re.X = re0;
                        re.Y = re1;
                        return re;
                    }
                }
                i++;
            }
            while (i < inlns);
        }


        //無かったらdefvalを返す
        re.X = 0;
        re.Y = 0;
        if (keyword == "[POINT HP]")
        {
            re.X = 180;
            re.Y = 5;
        }
        return re;

    }

    /// <summary>
    /// sep[1] is the text between the first two quotes, so a quoted empty name gives "".
    /// </summary>
    internal static string Load_FILENAME_BACKGROUND(string[] info, int inlns)
    {
        string[] sep = new string[4];
        string keyword = "[FILENAME BACKGROUND]";

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split(new char[] { '"' }, StringSplitOptions.None);
                    return sep[1];
                }
                i++;
            }
            while (i < inlns);
        }

        // With no matching line the result is the empty string, as Load_STAGE_OPTION_STR gives for
        // this keyword.
        sep[0] = "";
        return sep[0];
    }

    /// <summary>
    /// Fixed-keyword form of Load_STAGE_OPTION_3INTs for [BACKGROUND COLOR], with the same parsing
    /// and the same 0, 255, 255 fallback.
    /// </summary>
    internal static int[] Load_BACKGROUND_COLOR(string[] info, int inlns)
    {

        int[] ints = new int[3];
        string[] sep = new string[4];
        string keyword = "[BACKGROUND COLOR]";

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('=', ',');
                    if (int.TryParse(sep[1], out ints[0]) && int.TryParse(sep[2], out ints[1]) && int.TryParse(sep[3], out ints[2]))
                    {
                        return ints;
                    }
                }
                i++;
            }
            while (i < inlns);
        }

        //無かったら既定値を返す
        ints[0] = 0;
        ints[1] = 255;
        ints[2] = 255;
        return ints;
    }

    /// <summary>
    /// Fixed-keyword reader for [BRIGHT]. It returns the value of the first line whose value after
    /// '=' parses, or 100, the same result Load_STAGE_OPTION_INT gives for this keyword.
    /// </summary>
    internal static int Load_BRIGHT(string[] info, int inlns)
    {
        int val;
        string[] sep = new string[2];
        string keyword = "[BRIGHT]";

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('=');
                    if (int.TryParse(sep[1], out val))
                    {
                        return val;
                    }
                }
                i++;
            }
            while (i < inlns);
        }

        return 100;
    }

    /// <summary>
    /// Fixed-keyword reader for [TIME MAX] with a fallback of 200. Load_STAGE_OPTION_INT has no
    /// default for this keyword and would return its defval instead.
    /// </summary>
    internal static int Load_TIME_MAX(string[] info, int inlns)
    {
        int val;
        string[] sep = new string[2];
        string keyword = "[TIME MAX]";

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('=');
                    if (int.TryParse(sep[1], out val))
                    {
                        return val;
                    }
                }
                i++;
            }
            while (i < inlns);
        }

        return 200;
    }

    /// <summary>
    /// Reads a line such as [PLAYABLE CHARS]=1,0,1,1,0 and packs the values into a bit mask in
    /// which bit i is set when value i is nonzero. For that line bits 0, 2 and 3 are set, giving 1
    /// + 4 + 8 = 13. With no line whose values all parse, the result is 31, with all five low bits
    /// set. val has five slots, so a line can carry at most five values.
    /// </summary>
    internal static int Load_PLAYABLE_CHARAS(string[] info, int inlns)
    {
        int i, j, a;
        string[] sep = new string[6];
        bool result = true;
        bool found = false;
        int res = 0;
        int[] val = new int[5];
        string keyword = "[PLAYABLE CHARS]";
        int bit;

        //該当行検索
        j = 0;
        result = true; //tryparseが最後に呼び出した時の結果を継承できるので

        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[j], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[j].Split('=', ',');
                    i = 0;
                    if (0 < sep.Length - 1)
                    {
                        do
                        {
                            // TryParse runs for every value on the line, and result ends false if
                            // any of them fails.
                            result = int.TryParse(sep[i + 1], out val[i]) & result;
                            i++;
                        }
                        while (i < sep.Length - 1);
                    }
                    if (result == true)
                    {
                        found = true;
                        break;  //ここで対策した以上はもう読み込まない。
                    }
                }
                j++;
            }
            while (j < inlns);

            if (found)
            {
                i = 0;
                // a is the number of values on the matched line, the pieces after the keyword, so
                // the mask loop reads exactly that many slots of val.
                a = sep.Length - 1;
                if (0 < a)
                {
                    do
                    {
                        bit = val[i] == 0 ? 0:1;
                        // pow(2, i) gives 1, 2, 4, 8 and 16 as doubles. The product with bit is 0
                        // or that power, which is cast back to int and ORed into res.
                        res |= (int)(pow(2, i) * bit);
                        i++;
                    }
                    while (i < a);
                }

                return res;
            }
        }

        return 31;
    }

    /// <summary>
    /// Fixed-keyword reader for [SCROLL MODE] with a fallback of 1.
    /// </summary>
    internal static int Load_SCROLL_MODE(string[] info, int inlns)
    {
        int val;
        string[] sep = new string[2];
        string keyword = "[SCROLL MODE]";

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('=');
                    if (int.TryParse(sep[1], out val))
                    {
                        return val;
                    }
                }
                i++;
            }
            while (i < inlns);
        }

        return 1;
    }

    /// <summary>
    /// Fixed-keyword reader for [MAPCHIP NUM] with a fallback of 6.
    /// </summary>
    internal static int Load_MAPCHIP_NUM(string[] info, int inlns)
    {
        int val;
        string[] sep = new string[2];
        string keyword = "[MAPCHIP NUM]";

        //該当行検索
        int i = 0;
        if (0 < inlns)
        {
            do
            {
                if (string.CompareOrdinal(info[i], 0, keyword, 0, keyword.Length) == 0)
                {
                    sep = info[i].Split('=');
                    if (int.TryParse(sep[1], out val))
                    {
                        return val;
                    }
                }
                i++;
            }
            while (i < inlns);
        }

        return 6;
    }

    /// <summary>
    /// Raises _X to an integer power by repeated squaring: each set bit of the exponent's magnitude
    /// multiplies the result by the current square. For _X = 2 and _Y = 5, binary 101, the result
    /// takes 2, the square becomes 4 and then 16, and the last bit gives 2 * 16 = 32. A negative
    /// exponent returns the reciprocal, so (2, -2) gives 0.25. Exponent 0 returns 1 because no bit
    /// is set.
    /// </summary>
    internal static double PowInt(double _X, int _Y)
    {
        uint num;
        if (_Y >= 0)
        {
            num = (uint) _Y;
        }
        else
        {
            num = (uint) (-_Y);
        }
        double num2 = 1;
        while (true)
        {
            if ((num & 1) != 0)
            {
                num2 *= _X;
            }
            num >>= 1;
            if (num == 0)
            {
                break;
            }
            // Squaring happens only while bits remain, since the loop breaks first when num
            // reaches 0.
            _X *= _X;
        }
        double result;
        if (_Y < 0)
        {
            result = 1d / num2;
        }
        else
        {
            result = num2;
        }
        return result;
    }
    /// <summary>
    /// Short name for PowInt; Load_PLAYABLE_CHARAS uses it for the bit weights.
    /// </summary>
    internal static double pow(double _X, int _Y)
    {
        return PowInt(_X, _Y);
    }

		/// <summary>
		/// Windows Forms needs the UI thread in a single-threaded apartment. Both Application
		/// settings below come before Run because SetCompatibleTextRenderingDefault throws once a
		/// window has been created. Run shows Form1 and blocks until the form closes.
		/// </summary>
		[STAThread]
		internal static int Main(string[] args)
		{
            System.Windows.Forms.Application.EnableVisualStyles(); // Visual Stylesを有効にする
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false); // TextRendererを使う
            System.Windows.Forms.Application.Run(new マリオ風アクションマップエディタβ.Form1()); // Form1を実行する

			// Reached only after the form closes and the message loop ends; 0 is the process exit
			// code.
			return 0;
		}


}
