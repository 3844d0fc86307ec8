/*
 * Runs the main window of a tile map editor. It reads and writes map text files, shows the map
 * either as tiles cut from eight sprite sheets or as editable comma text, and turns mouse gestures
 * and menu commands into edits of the cell grid data. A file is split at the "<--- MAP DATA END
 * --->" line: the map lines go to str and lines, and the stage option lines go to strinfo and
 * inlns. OpenMapFile parses the map lines into data and Load_STAGE_INFORMATION parses the option
 * lines into sopt; SaveFile and Save_STAGE_INFORMATION write both back in the same 31-line block
 * layout. Every grid edit calls Push_undo first, which shifts a ring of ten snapshots in olddata
 * that the undo and redo handlers rotate. The scroll bars give jmin and imin, the top-left visible
 * cell, which painting and every mouse handler add to pixel positions divided by 32.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using WindowsApplication2;

namespace マリオ風アクションマップエディタβ
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Lines of the map part of the file, indexed as in the file. Entries at multiples of 31
        /// are column header lines. SaveFile and the text views overwrite the other entries with
        /// the bare cell text found between the braces, and the text view joins those entries side
        /// by side to build its rows.
        /// </summary>
        private string[] str;
        /// <summary>
        /// Stage option lines, beginning with the end marker line itself. Only the first inlns
        /// entries are in use, and SaveFile writes them after the map lines.
        /// </summary>
        private string[] strinfo;
        /// <summary>
        /// Cell grid indexed [column, row], always 301 by 301; only columns below jmax and rows
        /// below imax belong to the stage. Values up to 99 are written to files as plain numbers,
        /// larger ones as two letters, so 1000 is "AA" and 1001 is "AB".
        /// </summary>
        private int[,] data;
        /// <summary>
        /// Ten snapshots of data for undo and redo. olddata[0] is the newest undo state; undo moves
        /// entries toward the front and parks the replaced grid at index 9, which is where redo
        /// reads it back.
        /// </summary>
        private int[][,] olddata;
        /// <summary>
        /// Eight sprite sheets filled by LoadImages, indexed by the kind number Module1 returns for
        /// an object. A null entry means that sheet is missing, and DrawObject and the palette then
        /// draw nothing for objects on it.
        /// </summary>
        private Bitmap[] bmp;
        /// <summary>
        /// Background picture drawn at the map's top-left corner only when BgimgcheckBox is checked
        /// and loadbgimg is set.
        /// </summary>
        private static Bitmap bgimg;
        /// <summary>
        /// Path of the open map. SaveFile writes to it, PushRecentFile files it in the recent list,
        /// and the title bar shows it.
        /// </summary>
        private string fname;
        /// <summary>
        /// Set together with fname on every open, new and save-as; test play passes this path to
        /// the game program.
        /// </summary>
        private string safefname;
        /// <summary>
        /// Folder where LoadImages looks for the sheet files; it starts as the program folder and
        /// is kept in the ini file as Imgdir.
        /// </summary>
        private string imgfname;
        /// <summary>
        /// Initial folder for the open and save dialogs, updated after each chosen file and kept in
        /// the ini file as Lastdir.
        /// </summary>
        private string lastdirfname;
        /// <summary>
        /// Five recent paths, newest at index 0. The placeholder string marks an empty slot; such
        /// slots are skipped by PushRecentFile's shift and never written to the ini file.
        /// </summary>
        private string[] savedfname;
        /// <summary>
        /// Path of the background picture, written to the ini file as Bgimg only while loadbgimg is
        /// set.
        /// </summary>
        private string bgimgname;
        /// <summary>
        /// File names of the eight sheets, in the same order as the ini keys read in Form1_Load and
        /// written in Form1_FormClosing.
        /// </summary>
        private string[] imgptfname;
        /// <summary>
        /// Game program chosen in the test play dialog.
        /// </summary>
        private string masao3fname;
        /// <summary>
        /// Top visible row, copied from vScrollBar1 at the start of each map paint.
        /// </summary>
        private static int imin;
        /// <summary>
        /// Left visible column, copied from hScrollBar1 at the start of each map paint.
        /// </summary>
        private static int jmin;
        /// <summary>
        /// Current cell column. Mouse down sets it, pen strokes move it, mouse up clamps it into
        /// the stage; place, delete, cut, copy and paste all act at X, Y.
        /// </summary>
        private static int X;
        /// <summary>
        /// Current cell row, kept like X.
        /// </summary>
        private static int Y;
        /// <summary>
        /// Column where the current press started; it is the origin for moves, rectangles and range
        /// drags.
        /// </summary>
        private static int oldX;
        /// <summary>
        /// Row where the current press started, kept like oldX.
        /// </summary>
        private static int oldY;
        /// <summary>
        /// Column of the far corner while a rectangle or range drag is in progress; mouse move caps
        /// it at jmax.
        /// </summary>
        private static int drX;
        /// <summary>
        /// Row of the far corner during a drag; mouse move caps it at imax.
        /// </summary>
        private static int drY;
        /// <summary>
        /// Palette column of the last pressed palette cell (34 pixels per cell), used to draw the
        /// red highlight.
        /// </summary>
        private static int spX;
        /// <summary>
        /// Palette row of the last pressed palette cell.
        /// </summary>
        private static int spY;
        /// <summary>
        /// Right column of the range selection, inclusive; rcX1, rcY1 and rcY2 complete the
        /// rectangle.
        /// </summary>
        private static int rcX2;
        /// <summary>
        /// Top row of the range selection, inclusive.
        /// </summary>
        private static int rcY1;
        /// <summary>
        /// Bottom row of the range selection, inclusive.
        /// </summary>
        private static int rcY2;
        /// <summary>
        /// Map clipboard indexed [column, row] from the copied area's top-left corner. clipdata[0,
        /// 0] equal to -1 means nothing has been cut or copied yet, which keeps paste disabled in
        /// the map view.
        /// </summary>
        private int[,] clipdata;
        /// <summary>
        /// Set once a map has been created or opened; save, text view, stage options and test play
        /// refuse to run without it.
        /// </summary>
        private bool fileopen;
        /// <summary>
        /// A press on the map is in progress. MouseUp acts only while it is set, and every open
        /// path clears it so no half-finished drag from the old map carries over.
        /// </summary>
        private bool pb_clicked;
        /// <summary>
        /// Set while the pointer moves with the button held in move or range mode; paint draws the
        /// carried object only while it is set, and leaving the picture box clears it.
        /// </summary>
        private bool dragging;
        /// <summary>
        /// Cleared by Push_undo, undo, redo and the options dialog, and set by saving or opening;
        /// while it is false, closing or opening another map asks first.
        /// </summary>
        private bool saved_flag;
        /// <summary>
        /// Set when any sheet loads; LoadImages never clears it.
        /// </summary>
        private bool loadimage;
        /// <summary>
        /// Set once a background picture has been loaded from the ini file or the menu.
        /// </summary>
        private bool loadbgimg;
        /// <summary>
        /// Line buffer for the character edit rewrite, four lines longer than the file read.
        /// </summary>
        private string[] strchar;
        /// <summary>
        /// Stage options parsed from strinfo, changed through StageOptionFormDialog and written
        /// back by Save_STAGE_INFORMATION.
        /// </summary>
        public Stage_Options sopt;

        /// <summary>
        /// Stage width in cells: 30 per horizontal sheet, or 20 when the file gives 0 sheets.
        /// SetMapSize, the new-file handler and LoadFieldFile reset it.
        /// </summary>
        private static int jmax = 301;
        /// <summary>
        /// Stage height in cells: 30 per vertical sheet, or 15 when the file gives 0 sheets.
        /// </summary>
        private static int imax = 31;
        /// <summary>
        /// Number of map lines held in str. In the block layout this is vertical sheets times
        /// horizontal sheets times 31, so one sheet each way gives 31 lines.
        /// </summary>
        private static int lines = 0;
        /// <summary>
        /// Number of strinfo entries in use; SaveFile writes this many option lines.
        /// </summary>
        private static int inlns = 0;
        /// <summary>
        /// A range selection exists in rcX1 to rcX2 and rcY1 to rcY2; paint outlines it in red.
        /// </summary>
        private static bool rcselect = false;
        /// <summary>
        /// A value of -1 means no selection has been made since the range tool was chosen, which
        /// makes MouseDown's inside-the-selection test fail.
        /// </summary>
        private static int rcX1 = -1;
        /// <summary>
        /// Number of usable undo snapshots, never above the 10 that olddata holds.
        /// </summary>
        private static int undo = 0;
        /// <summary>
        /// Number of redo steps available; any new edit resets it to 0.
        /// </summary>
        private static int redo = 0;
        /// <summary>
        /// Object written by the brush when brushcheckBox is checked.
        /// </summary>
        private static int brushdata = 1;
        /// <summary>
        /// Object written by the pen, rectangle, fill, place and double-click actions; the palette
        /// and the pick tool change it.
        /// </summary>
        private static int selecteddata = 1401;
        /// <summary>
        /// Width and height in cells of what clipdata holds; a single-cell cut or copy sets both to
        /// 1.
        /// </summary>
        private static int clipX = 1;
        private static int clipY = 1;
        /// <summary>
        /// Tool chosen by BrushButton: 0 move, 1 pen, 2 rectangle, 3 eraser, 4 flood fill, 5 pick,
        /// 6 and 7 pen and fill that write 80, 8 range select.
        /// </summary>
        private static int brushstyle = 0;
        private static string version = "Mapeditor ver0.963";
        /// <summary>
        /// View size in pixels, set by GrsizecomboBox. Divided by 32 it gives the visible columns
        /// and rows: 640 by 480 shows 20 by 15 cells, 512 by 352 shows 16 by 11.
        /// </summary>
        private static int WIDTH_SIZE = 640;
        private static int HEIGHT_SIZE = 480;

        public Form1()
        {
            InitializeComponent();
            // The picture box needs AllowDrop of its own so files dropped onto the map reach
            // Form1_DragDrop, which the designer hooks to both the box and the form.
            MappictureBox.AllowDrop = true;
        }

        /// <summary>
        /// 配列を用意し、前回終了時の設定ファイル (最近開いたファイル、画像フォルダ、背景画像) を読み込む。
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // NewMapArrays must run before the ini file is read and before any stage option is
            // touched, because it allocates the arrays inside sopt.
            NewMapArrays();
            // Ten full-size grids for the undo ring, allocated once and then only overwritten by
            // Array.Copy.
            olddata = new int[10][,];
            for (int i = 0; i < 10; i++)
            {
                olddata[i] = new int[301, 301];
            }
            clipdata = new int[301, 301];
            // Paste in the map view stays disabled while this marker is in place.
            clipdata[0, 0] = -1;    //クリップボードは空
            // Five empty recent slots; each PATHn line in the ini file fills slot n.
            savedfname = new string[] { "ぬるぽ", "ぬるぽ", "ぬるぽ", "ぬるぽ", "ぬるぽ" };
            // One entry per sheet; LoadImages fills them.
            bmp = new Bitmap[8];

            //設定ファイルが無いとき(初回起動)の既定値
            imgfname = Application.StartupPath;
            // Default sheet names, used for any sheet whose key the ini file lacks.
            imgptfname = new string[] { "player.png", "block.png", "enemy.png", "enemy2.png", "boss.png", "item.png", "object.png", "field.png" };

            // The ini key at index k sets imgptfname[k], so this order must match the one used
            // when the file is written on close.
            string[] imgkeys = { "MASAOimg", "BLOCKimg", "ENEMYimg", "ENEMY2img", "BOSSimg", "ITEMimg", "OBJECTimg", "FIELDOimg" };
            // Recent menu items in slot order, so the number in a PATHn key indexes this array
            // directly.
            ToolStripMenuItem[] recent = { 最近開いたファイル0ToolStripMenuItem, 最近開いたファイル1ToolStripMenuItem, 最近開いたファイル2ToolStripMenuItem, 最近開いたファイル3ToolStripMenuItem, 最近開いたファイル4ToolStripMenuItem };
            string ini = Application.StartupPath + "\\Masao3MapEditor.ini";

            if (File.Exists(ini))
            {
                foreach (string line in File.ReadAllLines(ini))
                {
                    // The line is cut at the first '=', so a path value that itself contains '='
                    // still comes through whole.
                    int eq = line.IndexOf('=');
                    string key = line.Substring(0, eq);
                    string val = line.Substring(eq + 1);
                    // An image key selects its sheet slot; any other key falls through to the
                    // recent, folder and background checks below.
                    int k = Array.IndexOf(imgkeys, key);

                    if (k >= 0)
                    {
                        imgptfname[k] = val;
                    }
                    else if (key.StartsWith("PATH"))
                    {
                        // PATH0 to PATH4 give the slot number after the four letters; the item
                        // shows the path, becomes visible, and the submenu is enabled.
                        k = int.Parse(key.Substring(4));
                        savedfname[k] = val;
                        recent[k].Text = val;
                        recent[k].Visible = true;
                        最近開いたファイルToolStripMenuItem.Enabled = true;
                    }
                    else if (key == "Lastdir")
                    {
                        lastdirfname = val;
                    }
                    else if (key == "Imgdir")
                    {
                        imgfname = val;
                    }
                    else if ((key == "Bgimg") && File.Exists(val))
                    {
                        bgimgname = val;
                        bgimg = new Bitmap(bgimgname);
                        loadbgimg = true;
                    }
                }
            }
            // Images load after the ini loop so that Imgdir and the sheet names from the file are
            // the ones used.
            LoadImages();

            // Setting these indexes fires their SelectedIndexChanged handlers: the size box sets
            // the 640 by 480 view and the scroll bar limits, and the object box sizes the palette.
            GrsizecomboBox.SelectedIndex = 0;
            brushlistBox1.SelectedIndex = 0;
            SelectObjectcomboBox.SelectedIndex = 0;
            Text = version;
        }

        /// <summary>
        /// マップ一枚分の配列 (マス、マップの行、ステージ情報の行、ステージ設定の中の配列) を新しく用意する。
        /// </summary>
        private void NewMapArrays()
        {
            // A fresh grid and line arrays for a new map. OpenMapFile relies on this to leave the
            // previous map's arrays untouched in its saved copy.
            data = new int[301, 301];
            str = new string[3112];
            strinfo = new string[1000];
            // Four arrays of tube destinations, each filled by Load_STAGE_INFORMATION with three
            // numbers.
            sopt.DoD = new int[4][];
            sopt.mg_beaten_enemies = new int[2];
            sopt.Hitokoto = new string[6, 5];
            sopt.fnamePattern = new string[6];
            sopt.intro_comment = new string[4];
        }

        /// <summary>
        /// imgfname のフォルダから 8 枚のオブジェクト画像を imgptfname の名前で読み込む。無い画像は null。
        /// </summary>
        private void LoadImages()
        {
            for (int k = 0; k < 8; k++)
            {
                // Path.Combine joins the folder and the sheet name, so an absolute name from the
                // ini file is used as it stands.
                string path = Path.Combine(imgfname, imgptfname[k]);
                // Cleared first so a sheet missing from a newly chosen folder does not keep
                // showing the old folder's image.
                bmp[k] = null;
                if (File.Exists(path))
                {
                    bmp[k] = new Bitmap(path);
                    loadimage = true;
                }
            }
        }

        
        //構造体からデータを抽出
        private void Load_STAGE_INFORMATION(string[] info)
        {
            //0-3
            sopt.usebgimg = Module1.Load_STAGE_OPTION_INT("[USE BACKGROUND IMAGE]", info, inlns, 0);
            // Each option is looked up by its bracketed key among the first inlns lines of info.
            // Save_STAGE_INFORMATION writes the same keys, so a key renamed in one method must be
            // renamed in the other.
            sopt.usebgimg2 = Module1.Load_STAGE_OPTION_INT("[USE BACKGROUND IMAGE2]", info, inlns, 0);
            sopt.fnameBG = Module1.Load_FILENAME_BACKGROUND(info, inlns);
            sopt.fnameBG2 = Module1.Load_STAGE_OPTION_STR("[FILENAME BACKGROUND2]", info, inlns);

            //4-10
            sopt.BGC_src = Module1.Load_BACKGROUND_COLOR(info, inlns);

            sopt.bright = Module1.Load_BRIGHT(info, inlns);
            sopt.time_max = Module1.Load_TIME_MAX(info, inlns);
            sopt.scroll_mode = Module1.Load_SCROLL_MODE(info, inlns);
            sopt.fnameClear = Module1.Load_STAGE_OPTION_STR("[FILENAME STAGECLEAR]", info, inlns);

            //11-15
            sopt.mapchip_num = Module1.Load_MAPCHIP_NUM(info, inlns);
            sopt.mapset_y_num = Module1.Load_STAGE_OPTION_INT("[MAPSET Y NUM]", info, inlns, 0);
            sopt.next_stage = Module1.Load_STAGE_OPTION_INT("[NEXT STAGE]", info, inlns, 0);
            sopt.next_stage2 = Module1.Load_STAGE_OPTION_INT("[NEXT STAGE2]", info, inlns, 0);

            // The four tube destinations, each three numbers, under keys numbered 1 to 4.
            sopt.DoD[0] = Module1.Load_STAGE_OPTION_3INTs("[DESTINATION OF DOKAN 1]", info, inlns);
            sopt.DoD[1] = Module1.Load_STAGE_OPTION_3INTs("[DESTINATION OF DOKAN 2]", info, inlns);
            sopt.DoD[2] = Module1.Load_STAGE_OPTION_3INTs("[DESTINATION OF DOKAN 3]", info, inlns);
            sopt.DoD[3] = Module1.Load_STAGE_OPTION_3INTs("[DESTINATION OF DOKAN 4]", info, inlns);

            sopt.fnameBGM = Module1.Load_STAGE_OPTION_STR("[BACKGROUND MUSIC]", info, inlns);
            sopt.bgm_volume = Module1.Load_STAGE_OPTION_INT("[BACKGROUND MUSIC VOLUME]", info, inlns, 0);

            sopt.mg_beaten_enemies[0] = Module1.Load_STAGE_OPTION_INT("[MISSIONGATE 1 BEATEN ENEMIES NUM]", info, inlns, 0);

            sopt.mg_beaten_enemies[1] = Module1.Load_STAGE_OPTION_INT("[MISSIONGATE 2 BEATEN ENEMIES NUM]", info, inlns, 0);

            sopt.infotextcolor1 = Module1.Load_STAGE_OPTION_3INTs("[INFO TEXT COLOR 1]", info, inlns);
            sopt.infotextcolor2 = Module1.Load_STAGE_OPTION_3INTs("[INFO TEXT COLOR 2]", info, inlns);

            // Speech lines form a 6 by 5 table: column 0 uses the NAME key and columns 1 to 4 a
            // numbered key, so i = 2, j = 3 reads "[HITOKOTO3 3]".
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    string tmp;
                    if (j == 0)
                    {
                        tmp = string.Format("[HITOKOTO{0:D} NAME]", (i + 1));
                    }
                    else
                    {
                        tmp = string.Format("[HITOKOTO{0:D} {1:D}]", (i + 1), j);
                    }
                    sopt.Hitokoto[i, j] = Module1.Load_STAGE_OPTION_STR(tmp, info, inlns);
                }
            }
            sopt.size_enemy = Module1.Load_STAGE_OPTION_INT("[IMAGE SIZE ENEMY]", info, inlns, 0);

            sopt.fnamePattern[0] = Module1.Load_STAGE_OPTION_STR("[FILENAME BLOCK]", info, inlns);
            sopt.fnamePattern[1] = Module1.Load_STAGE_OPTION_STR("[FILENAME ENEMY]", info, inlns);
            sopt.fnamePattern[2] = Module1.Load_STAGE_OPTION_STR("[FILENAME ENEMY2]", info, inlns);
            sopt.fnamePattern[3] = Module1.Load_STAGE_OPTION_STR("[FILENAME BOSS]", info, inlns);
            sopt.fnamePattern[4] = Module1.Load_STAGE_OPTION_STR("[FILENAME ITEM]", info, inlns);
            sopt.fnamePattern[5] = Module1.Load_STAGE_OPTION_STR("[FILENAME OBJECT]", info, inlns);

            sopt.draw_water = Module1.Load_STAGE_OPTION_INT("[DRAW WATER]", info, inlns, 0);

            sopt.str_time = Module1.Load_STAGE_OPTION_STR("[STRING TIME]", info, inlns);

            sopt.str_score = Module1.Load_STAGE_OPTION_STR("[STRING SCORE]", info, inlns);

            sopt.str_highscore = Module1.Load_STAGE_OPTION_STR("[STRING HIGHSCORE]", info, inlns);

            sopt.str_blockoin = Module1.Load_STAGE_OPTION_STR("[STRING BLOCKOIN]", info, inlns);

            sopt.str_HP = Module1.Load_STAGE_OPTION_STR("[STRING HP]", info, inlns);

            sopt.display_redcoins = Module1.Load_STAGE_OPTION_INT("[DISPLAY REDCOINS]", info, inlns, 0);

            sopt.pt_HP = Module1.Load_STAGE_OPTION_2INTs("[POINT HP]", info, inlns);

            sopt.stagetitle = Module1.Load_STAGE_OPTION_STR("[STRING STAGETITLE]", info, inlns);
            //とりあえず...
            if (sopt.stagetitle == "_00err")
            {
                // When the title loader returns "_00err", the title comes from the file name: the
                // path is cut at backslashes and slashes, and its last part at ".tx". For
                // C:\maps\stage1.txt this gives "stage1".
                string[] vs = new string[] { "\\", "/" };
                string[] sep = new string[] { ".tx" };
                string[] tmp = new string[1];
                string[] slice = fname.Split(vs, StringSplitOptions.None);
                tmp = slice[slice.Length - 1].Split(sep, StringSplitOptions.None);
                sopt.stagetitle = tmp[0];
            }

            // Four intro comment lines under keys numbered 1 to 4.
            for (int i = 0; i < 4; i++)
            {
                string tmp = string.Format("[INTRO COMMENT {0:D}]", (i + 1));
                sopt.intro_comment[i] = Module1.Load_STAGE_OPTION_STR(tmp, info, inlns);
            }

            sopt.fnameIntro = Module1.Load_STAGE_OPTION_STR("[FILENAME INTRO]", info, inlns);

            sopt.fnameBGMIntro = Module1.Load_STAGE_OPTION_STR("[BGM INTRO]", info, inlns);

            sopt.dropped_item = Module1.Load_STAGE_OPTION_INT("[DROPPED ITEM]", info, inlns, 0);

            sopt.dropped_item_option = Module1.Load_STAGE_OPTION_INT("[DROPPED ITEM OPTION]", info, inlns, 0);

            sopt.hard_mode = Module1.Load_STAGE_OPTION_INT("[HARD MODE]", info, inlns, 0);

            sopt.changetochar = Module1.Load_STAGE_OPTION_INT("[CHANGETOCHAR]", info, inlns, 0);

            sopt.story = Module1.Load_STAGE_OPTION_INT("[INSERT STORY]", info, inlns, 0);

            sopt.str_story = Module1.Load_STAGE_OPTION_STRs("[STRING STORY]", info, inlns);

            sopt.fnameStoryIMG = Module1.Load_STAGE_OPTION_STR("[FILENAME STORY]", info, inlns);

            sopt.fnameStoryBGM = Module1.Load_STAGE_OPTION_STR("[BGM STORY]", info, inlns);

            sopt.gameover = Module1.Load_STAGE_OPTION_INT("[GAMEOVER]", info, inlns, 0);
        }

        //構造体にデータを上書き
        private void Save_STAGE_INFORMATION(string[] info)
        {

            //ここからセーブ作業
            if (inlns == 0) //設定が一つもない場合にセーブしようとしたとき..
            {
                // With no option lines at all, the end marker is put in first so the option lines
                // still follow it and the map part still ends at that line.
                strinfo[0] = "<--- MAP DATA END --->";
                inlns = inlns + 1;
            }

            // Scratch values reused for every option: strsrc is the key to find, ParamStr the
            // whole line to store.
            int[] ParamInt3;
            object[] ParamObj4;
            string ParamStr;
            string strsrc;
            int n;

            strsrc = "[USE BACKGROUND IMAGE]";
            ParamStr = string.Format("[USE BACKGROUND IMAGE] = {0:D}", sopt.usebgimg);
            // Each call gets the key and the finished line. Its return value is added to inlns,
            // which SaveFile then uses as the count of strinfo lines to write.
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //0

            // The file name is written only when the matching use flag is nonzero.
            if (sopt.usebgimg != 0)
            {
                strsrc = "[FILENAME BACKGROUND]";
                ParamStr = "[FILENAME BACKGROUND] = \"" + sopt.fnameBG + "\"";
                inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //1
            }
            strsrc = "[USE BACKGROUND IMAGE2]";
            ParamStr = string.Format("[USE BACKGROUND IMAGE2] = {0:D}", sopt.usebgimg2);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //0

            if (sopt.usebgimg2 != 0)
            {
                strsrc = "[FILENAME BACKGROUND2]";
                ParamStr = "[FILENAME BACKGROUND2] = \"" + sopt.fnameBG2 + "\"";
                inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //1
            }
            strsrc = "[BACKGROUND COLOR]";
            ParamInt3 = sopt.BGC_src;
            ParamStr = string.Format("[BACKGROUND COLOR] = {0:D}, {1:D}, {2:D}",
                                                      ParamInt3[0],
                                                      ParamInt3[1],
                                                      ParamInt3[2]);                      //2
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;



            strsrc = "[BRIGHT]";
            ParamStr = string.Format("[BRIGHT] = {0:D}", sopt.bright);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;   //3

            strsrc = "[TIME MAX]";
            ParamStr = string.Format("[TIME MAX] = {0:D}", sopt.time_max);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;   //4

            strsrc = "[SCROLL MODE]";
            ParamStr = string.Format("[SCROLL MODE] = {0:D}", sopt.scroll_mode);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;   //5

            strsrc = "[FILENAME STAGECLEAR]";
            ParamStr = "[FILENAME STAGECLEAR] = \"" + sopt.fnameClear + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;   //6

            strsrc = "[MAPCHIP NUM]";
            // msx1 marks a width stored as 0 in the file but held as 1 in memory, see SetMapSize.
            // The 0 is written out here and the 1 restored right after, so the editor keeps
            // working with one sheet.
            if (sopt.msx1 == 1)
            {
                sopt.mapchip_num = 0;
            }
            ParamStr = string.Format("[MAPCHIP NUM] = {0:D}", sopt.mapchip_num);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;   //7
            if (sopt.msx1 == 1)
            {
                sopt.mapchip_num = 1;
            }

            strsrc = "[MAPSET Y NUM]";
            // Same round trip for the height through msy1.
            if (sopt.msy1 == 1)
            {
                sopt.mapset_y_num = 0;
            }
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.mapset_y_num);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //8
            if (sopt.msy1 == 1)
            {
                sopt.mapset_y_num = 1;
            }

            strsrc = "[NEXT STAGE]";
            ParamStr = string.Format("[NEXT STAGE] = {0:D}", sopt.next_stage);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;     //9

            strsrc = "[NEXT STAGE2]";
            ParamStr = string.Format("[NEXT STAGE2] = {0:D}", sopt.next_stage2);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;     //10



            // Tube destinations: the four values go in one object array so string.Format takes
            // them as its argument list. For i = 0 and DoD[0] = {1, 2, 3} the line is
            // "[DESTINATION OF DOKAN 1] = 1, 2, 3".
            for (int i = 0; i < 4; i++)
            {
                strsrc = "[DESTINATION OF DOKAN " + (i + 1) + "]";
                ParamObj4 = new object[] { (i + 1),
                                           sopt.DoD[i][0],
                                           sopt.DoD[i][1],
                                           sopt.DoD[i][2] };

                ParamStr = string.Format("[DESTINATION OF DOKAN {0:D}] = {1:D}, {2:D}, {3:D}",
                                                               ParamObj4);
                inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //10~13
            }

            strsrc = "[BACKGROUND MUSIC]";
            ParamStr = "[BACKGROUND MUSIC] = \"" + sopt.fnameBGM + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;       //14
            strsrc = "[BACKGROUND MUSIC VOLUME]";
            ParamStr = string.Format("[BACKGROUND MUSIC VOLUME] = {0:D}", sopt.bgm_volume);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //15

            for (int i = 0; i < 2; i++)
            {
                strsrc = "[MISSIONGATE " + (i + 1) + " BEATEN ENEMIES NUM]";
                ParamStr = string.Format("[MISSIONGATE {0:D} BEATEN ENEMIES NUM] = {1:D}", (i + 1), sopt.mg_beaten_enemies[i]);
                inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //16, 17
            }

            strsrc = "[INFO TEXT COLOR 1]";
            ParamInt3 = sopt.infotextcolor1;
            ParamStr = string.Format("[INFO TEXT COLOR 1] = {0:D}, {1:D}, {2:D}", ParamInt3[0], ParamInt3[1], ParamInt3[2]);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //18


            strsrc = "[INFO TEXT COLOR 2]";
            ParamInt3 = sopt.infotextcolor2;
            ParamStr = string.Format("[INFO TEXT COLOR 2] = {0:D}, {1:D}, {2:D}", ParamInt3[0], ParamInt3[1], ParamInt3[2]);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //19


            // Writes the 30 speech lines in the same key order Load_STAGE_INFORMATION reads them,
            // NAME first for each of the six speakers.
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    if (j == 0)
                    {
                        strsrc = "[HITOKOTO" + (i + 1) + " NAME]";
                    }
                    else
                    {
                        strsrc = "[HITOKOTO" + (i + 1) + " " + j + "]";
                    }
                    ParamStr = strsrc + " = \"" + sopt.Hitokoto[i, j] + "\"";
                    inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //20-49
                }
            }

            strsrc = "[IMAGE SIZE ENEMY]";
            ParamStr = string.Format("[IMAGE SIZE ENEMY] = {0:D}", sopt.size_enemy);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //50


            strsrc = "[FILENAME BLOCK]";
            ParamStr = "[FILENAME BLOCK] = \"" + sopt.fnamePattern[0] + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //51

            strsrc = "[FILENAME ENEMY]";
            ParamStr = "[FILENAME ENEMY] = \"" + sopt.fnamePattern[1] + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //52

            strsrc = "[FILENAME ENEMY2]";
            ParamStr = "[FILENAME ENEMY2] = \"" + sopt.fnamePattern[2] + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //53

            strsrc = "[FILENAME BOSS]";
            ParamStr = "[FILENAME BOSS] = \"" + sopt.fnamePattern[3] + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //54

            strsrc = "[FILENAME ITEM]";
            ParamStr = "[FILENAME ITEM] = \"" + sopt.fnamePattern[4] + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //55

            strsrc = "[FILENAME OBJECT]";
            ParamStr = "[FILENAME OBJECT] = \"" + sopt.fnamePattern[5] + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //56

            strsrc = "[DRAW WATER]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.draw_water);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //57

            strsrc = "[STRING TIME]";
            ParamStr = "[STRING TIME] = \"" + sopt.str_time + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //58

            strsrc = "[STRING SCORE]";
            ParamStr = "[STRING SCORE] = \"" + sopt.str_score + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //59

            strsrc = "[STRING HIGHSCORE]";
            ParamStr = "[STRING HIGHSCORE] = \"" + sopt.str_highscore + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //60

            strsrc = "[STRING BLOCKOIN]";
            ParamStr = "[STRING BLOCKOIN] = \"" + sopt.str_blockoin + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //61

            strsrc = "[STRING HP]";
            ParamStr = "[STRING HP] = \"" + sopt.str_HP + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //62

            strsrc = "[DISPLAY REDCOINS]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.display_redcoins);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //63

            strsrc = "[POINT HP]";
            // The HP position is written as the point's X and Y, two numbers separated by a comma.
            ParamStr = string.Format("[POINT HP] = {0:D}, {1:D}", sopt.pt_HP.X, sopt.pt_HP.Y);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //64


            strsrc = "[STRING STAGETITLE]";
            ParamStr = "[STRING STAGETITLE] = \"" + sopt.stagetitle + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //115

            for (int i = 0; i < 4; i++)
            {
                strsrc = "[INTRO COMMENT " + (i + 1) + "]";
                ParamStr = strsrc + " = \"" + sopt.intro_comment[i] + "\"";
                inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns;  //116-119
            }

            strsrc = "[FILENAME INTRO]";
            ParamStr = "[FILENAME INTRO] = \"" + sopt.fnameIntro + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //120

            strsrc = "[BGM INTRO]";
            ParamStr = "[BGM INTRO] = \"" + sopt.fnameBGMIntro + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //121

            strsrc = "[DROPPED ITEM]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.dropped_item);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //122

            strsrc = "[DROPPED ITEM OPTION]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.dropped_item_option);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //123

            strsrc = "[HARD MODE]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.hard_mode);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //124

            strsrc = "[CHANGETOCHAR]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.changetochar);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //125

            strsrc = "[INSERT STORY]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.story);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //126

            // Writes at least five story lines: one for each entry of str_story, then lines
            // holding a single space until five are reached. The counter n is passed each time
            // because every line shares the same key.
            n = 0;
            while ((n < sopt.str_story.Length) || (n < 5))
            {
                strsrc = "[STRING STORY]";
                if (n < sopt.str_story.Length)
                {
                    ParamStr = strsrc + " = \"" + sopt.str_story[n] + "\"";
                }
                else
                {
                    ParamStr = strsrc + " = \" \"";
                }
                inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, n, false) + inlns; //127-191
                n = n + 1;
            }
            // When at most 100 story lines went out, the call is made 101 - n more times with the
            // last argument true and str_story.Length as index; with n = 5 that is 96 calls.
            if (n <= 100)
            {
                int t = 101 - n;
                do
                {
                    strsrc = "[STRING STORY]";
                    ParamStr = "test";
                    inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, sopt.str_story.Length, true) + inlns;
                    t = t - 1;
                }
                while (t > 0);
            }

            strsrc = "[FILENAME STORY]";
            ParamStr = strsrc + " = \"" + sopt.fnameStoryIMG + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //191

            strsrc = "[BGM STORY]";
            ParamStr = strsrc + " = \"" + sopt.fnameStoryBGM + "\"";
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //192


            strsrc = "[GAMEOVER]";
            ParamStr = strsrc + string.Format(" = {0:D}", sopt.gameover);
            inlns = Module1.Save_STAGE_OPTION(info, inlns, strsrc, ParamStr, 0, false) + inlns; //193
        }

        private void Push_undo()
        {
            int i;
            int j;

            // Shifts snapshots one place back, 8 into 9 first and 0 into 1 last, so the oldest at
            // index 9 is dropped. Working from the back keeps each copy from overwriting a source
            // that has not been copied yet.
            for (j = 9; j >= 1; j = j - 1)
            {
                i = j - 1;
                Array.Copy(olddata[i], olddata[j], olddata[i].Length);
            }

            // The grid as it is before the coming edit becomes the newest undo state.
            Array.Copy(data, olddata[0], data.Length);

            // Capped at 10 because the ring holds only ten snapshots.
            if (undo < 10)
            {
                undo = undo + 1;    //アンドゥ回数をひとつ増やす
            }

            if (元に戻すToolStripMenuItem.Enabled == false)
            {
                元に戻すToolStripMenuItem.Enabled = true;   //元に戻すメニューを有効化
            }

            // A new edit makes the redo states unreachable, so their count goes to 0 and the redo
            // items are disabled.
            redo = 0;   //やり直し回数を初期化

            if (やり直しToolStripMenuItem.Enabled)
            {
                やり直しToolStripMenuItem.Enabled = false;  //やり直しメニューを無効化
            }

            // Any edit marks the map as unsaved.
            saved_flag = false;
        }




        /// <summary>
        /// Marks every cell connected to (x, y) that holds pre with -100, only inside the visible
        /// window: columns jmin to jmin + WIDTH_SIZE / 32 - 1, rows imin to imin + HEIGHT_SIZE / 32
        /// - 1. Up, right and down recurse; left continues in the loop. A marked cell no longer
        /// equals pre, which stops it from being visited twice.
        /// </summary>
        private void Fill(int x, int y, int pre)
            {
            // Each pass marks one cell, spreads up, right and down, then steps one cell left while
            // the left neighbour still matches.
            while (true)
            {
                //pre:塗りつぶし元データ
                data[x, y] = -100;

                //上、同色であれば再帰呼び出し
                if (y > imin && data[x, y - 1] == pre)
                {
                    Fill(x, y - 1, pre);
                }

                //右、同色であれば再帰呼び出し
                if (x < (jmin + (WIDTH_SIZE / 32) - 1) && data[x + 1, y] == pre)
                {
                    Fill(x + 1, y, pre);
                }

                //下、同色であれば再帰呼び出し
                if (y < (imin + (HEIGHT_SIZE / 32) - 1) && data[x, y + 1] == pre)
                {
                    Fill(x, y + 1, pre);
                }
                //左、同色であれば続けて処理
                if (x > jmin && data[x - 1, y] == pre)
                {
                    x = x - 1;
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Two passes: Fill marks the region with -100, then the visible window is scanned and each
        /// marked cell gets nuridata. Marking first lets the fill end even when nuridata equals the
        /// old value, since marked cells stop matching.
        /// </summary>
        private void Nuritubusi(int nuridata)
        {
            Fill(X, Y, data[X, Y]);
            // The scan covers the same window Fill is limited to, so no marked cell is left
            // behind.
            for (int i = 0; i < HEIGHT_SIZE / 32; i++)
            {
                for (int j = 0; j < WIDTH_SIZE / 32; j++)
                {
                    if (data[jmin + j, imin + i] == -100)
                        data[jmin + j, imin + i] = nuridata;
                }
            }
        }

        /// <summary>
        /// Builds the text view of a field map: a header of column numbers, a dash rule, then each
        /// row's cells between '|' and a trailing row label.
        /// </summary>
        private void ShowFieldText()
        {
            int i, k;
            string buf;

            for (int j = 0; j < jmax; j++)
            {
                // j - (j / 100) * 100 is j mod 100, so column 123 prints as "23" and every header
                // cell stays two wide.
                buf = string.Format("{0,2:D},", j - (j / 100) * 100);
                Maptextbox.AppendText(buf);
            }

            Maptextbox.AppendText("|   .\r\n---|");
            for (int j = 0; j < jmax; j++)
            {
                Maptextbox.AppendText("---");
            }

            Maptextbox.AppendText("|---.\r\n  0|");

            //文字列の挿入
            for (i = 1; i < lines; i++)
            {
                // Lines at multiples of 31 are headers; line i holds row k - 1, read from data.
                k = i % 31;

                if (k != 0)
                {
                    buf = "";

                    for (int j = 0; j < 20; j++)
                    {
                        // Values up to 99 print two wide; larger ones print as two letters. For
                        // 1027: (1027 - 1000) / 26 = 1 gives 'B', 27 % 26 = 1 gives 'B', so "BB".
                        if (data[j, (k - 1)] <= 99)
                        {
                            buf = buf.Insert(buf.Length, string.Format("{0,2:D},", data[j, (k - 1)]));
                        }
                        else
                        {
                            char[] chara = new char[3];
                            chara[0] = (char)((data[j, (k - 1)] - 1000) / 26 + 65);

                            chara[1] = (char)((data[j, (k - 1)] - 1000) % 26 + 65);
                            buf = buf.Insert(buf.Length, chara[0].ToString());
                            buf = buf.Insert(buf.Length, chara[1].ToString());
                            buf = buf.Insert(buf.Length, ",");
                        }
                    }

                    str[i] = buf;
                }
            }

            // A field map has jmax 20, so jmax / 30 is 0 and each row's text is appended only
            // once.
            for (int j = 1; j <= imax; j++)
            {
                Maptextbox.AppendText(str[j]);

                for (int l = 1; l < jmax / 30; l++)
                {
                    Maptextbox.AppendText(str[j]);
                }

                string tmp;
                tmp = string.Format("|{0,3:D}.", (j - 1));
                Maptextbox.AppendText(tmp);

                if (j != imax)
                {
                    tmp = string.Format("\r\n{0,3:D}|", j);
                    Maptextbox.AppendText(tmp);
                }
            }
        }

        /// <summary>
        /// Parses the field part of str into data. The field is always 20 by 15, and any earlier
        /// stage size is reset first. Returns false when a cell is refused.
        /// </summary>
        private bool LoadFieldFile()
        {
            int i;
            int j;
            int x;
            string[] item;
            char[] splitseparator = new char[] { '{', '}' };
            char[] splitseparator2 = new char[] { ',' };
            char[] chara = new char[3];

            // A field map always uses 20 by 15 cells, so the sheet counts just read from the
            // options are overridden and both sheet flags cleared.
            jmax = 20;	//初期化
            imax = 15;
            sopt.msx1 = 0;
            sopt.msy1 = 0;
            // Both bars go to zero, so the view shows the field from its top-left corner.
            hScrollBar1.Maximum = 0;
            hScrollBar1.Value = 0;
            vScrollBar1.Maximum = 0;
            vScrollBar1.Value = 0;

            //	dataをゼロクリア
            for (j = 0; j < 301; j++)
            {
                for (i = 0; i < 301; i++)
                    data[i, j] = 0;
            }

            //文字列の分解
            for (i = 1; i < lines; i++)
            {
                j = (i - 1) % 31;
                if (j != 0)
                {
                    // The cells are the text between '{' and '}'; the line is then cut at commas,
                    // one item per column.
                    item = str[i].Split(splitseparator, StringSplitOptions.None);
                    str[i] = item[1];
                    item = item[1].Split(splitseparator2, StringSplitOptions.None);

                    for (x = 0; x < jmax; x++)
                    {
                        // TryParse writes straight into the grid cell; only when that fails is the
                        // item read as two letters.
                        if (!int.TryParse(item[x], out data[x, j - 1]))
                        {
                            // PadRight makes a one-character item still yield two characters for
                            // the test below.
                            chara = item[x].PadRight(2).ToCharArray(0, 2);
                            if ((item[x].Length != 2) || !(chara[0] <= 90 && chara[0] >= 65))
                            {
                                MessageBox.Show("マップデータに規定外の文字列が入力されています。", "エラー",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                                // Returns false at the first bad cell. Rows before it are already
                                // parsed and the text view is not rebuilt.
                                return false;
                            }
                            // 'A' is 65, so "AA" gives 65 * 26 + 65 - 755 = 1000 and "AB" gives
                            // 1001, the inverse of the letter output used when saving.
                            data[x, j - 1] = (chara[0] * 26) + chara[1] - 755;
                        }
                    }
                }
            }
            // The text box is hidden while it is rebuilt, and ShowFieldText fills it from data.
            Maptextbox.Visible = false;
            Maptextbox.Text = "   |";
            ShowFieldText();
            return true;
        }

        private void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // linebuf[0] is the header line, linebuf[1] a row of 30 zero cells, linebuf[2] a full
            // row line with its label and braces.
            string[] linebuf = new string[3];
            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            // Creating a new map always makes a stage map, so a field map that is open is switched
            // off below.
            if (Module1.fieldmode)
            {
                MessageBox.Show("現在のヴァージョンではフィールドマップは新規作成できません。\n" +
                                "只今作成されるファイルはステージマップですのでご注意ください。",
                                "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            SaveFileDialog dlg = new SaveFileDialog();
            //ロード対象のファイルのフィルタを設定する
            dlg.Filter = "テキストファイル(*.txt)|*.txt";
            //ダイアログを表示する
            dlg.InitialDirectory = lastdirfname;

            

            // Cancelling the save dialog leaves the current map untouched; only a chosen path
            // creates the new file.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                fileopen = true;
                fname = dlg.FileName;
                safefname = dlg.FileName;
                lastdirfname = Path.GetDirectoryName(dlg.FileName);

                Module1.fieldmode = false;

                // The new path becomes the first recent entry before the file is written.
                PushRecentFile();

                undo = 0;
                redo = 0;
                元に戻すToolStripMenuItem.Enabled = false;
                やり直しToolStripMenuItem.Enabled = false;


                //マップファイルを書き込みモードで作成
                StreamWriter sv = new StreamWriter(fname, false, Encoding.GetEncoding("Shift_JIS"));
                str = new string[3112];
                linebuf[0] = "/*j   =   0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29 */";
                // A fresh option list holds only the end marker, so loading from it gives sopt
                // whatever the loaders return for missing keys; info_ck true makes the options get
                // written below the map.
                strinfo[0] = "<--- MAP DATA END --->";
                inlns = 1;
                sopt.info_ck = true;
                Load_STAGE_INFORMATION(strinfo);
                // The picture box background takes the stage's background colour.
                MappictureBox.BackColor = Color.FromArgb(sopt.BGC_src[0], sopt.BGC_src[1], sopt.BGC_src[2]);    //背景色の設定

                /*   マップチップ種類数の編集・解除   */

                if (new MapSetNumDialog().ShowDialog() == DialogResult.OK)
                {
                    sopt.mapchip_num = MapSetNumDialog.mapset_x_num;
                    sopt.mapset_y_num = MapSetNumDialog.mapset_y_num;
                }

                // Sizing as in SetMapSize: 2 sheets wide gives jmax 60, while 0 gives 20 with
                // mapchip_num held as 1 and msx1 set so a 0 is written back.
                jmax = sopt.mapchip_num * 30;
                imax = sopt.mapset_y_num * 30;
                sopt.msx1 = 0;
                sopt.msy1 = 0;

                if (sopt.mapchip_num == 0)
                {
                    jmax = 20;
                    sopt.mapchip_num = 1;
                    sopt.msx1 = 1;
                }

                if (sopt.mapset_y_num == 0)
                {
                    imax = 15;
                    sopt.mapset_y_num = 1;
                    sopt.msy1 = 1;
                }

                /*   マップチップ種類数の編集・解除終わり   */

                lines = sopt.mapset_y_num * sopt.mapchip_num * 31;

                // The whole grid is zeroed, including cells beyond the new stage size.
                for (int j = 0; j < 301; ++j)
                {
                    for (int i = 0; i < 301; ++i)
                    {
                        data[i, j] = 0;
                    }
                }

                linebuf[1] = "";

                // Thirty " 0," cells make up one empty row.
                for (uint tmp = 30; tmp > 0; --tmp)
                {
                    linebuf[1] = linebuf[1].Insert(linebuf[1].Length, " 0,");
                }

                // Lines are written block by block. The row label is the row within the block plus
                // 30 times its vertical sheet, group % ysets.
                for (int i = 0; i < lines; ++i)
                {
                    int group;
                    group = i / 31;
                    var slot = i - group * 31;

                    // Slot 0 of every 31-line block is the column header line.
                    if (slot == 0)
                    {
                        sv.WriteLine(linebuf[0]);
                    }
                    else
                    {
                        str[i] = linebuf[1];

                        linebuf[2] = linebuf[1].Insert(0, "{");
                        linebuf[2] = linebuf[2].Insert(0, string.Format("/*i={0,3:D}*/", slot + group % sopt.mapset_y_num * 30 - 1));
                        linebuf[2] = linebuf[2].Insert(linebuf[2].Length, "},");
                        sv.WriteLine(linebuf[2]);
                    }
                }
                

                // Option lines are added after the map lines, which puts the end marker directly
                // below the last block.
                if (sopt.info_ck)
                {
                    Save_STAGE_INFORMATION(strinfo);
                }

                //マップファイル内にステージ情報を挿入する
                int n;

                n = 0;

                // Writes the end marker and every option line that follows it.
                if (0 < inlns)
                {
                    do
                    {
                        sv.WriteLine(strinfo[n]);
                        n = n + 1;
                    }

                    while (n < inlns);
                }

                sv.Close();

                // A user can only scroll to Maximum - LargeChange + 1, and LargeChange is left at
                // 10, so Maximum = jmax + 9 - columns makes the last reachable value jmax -
                // columns. With jmax 60 and 20 columns that is 40; the value is clamped to it too.
                hScrollBar1.Maximum = jmax + 9 - WIDTH_SIZE / 32;
                if (hScrollBar1.Value > jmax - WIDTH_SIZE / 32)
                {
                    hScrollBar1.Value = jmax - WIDTH_SIZE / 32;
                }
                // The same limit for rows: with imax 30 and 15 rows the last reachable value is
                // 15.
                vScrollBar1.Maximum = imax + 9 - HEIGHT_SIZE / 32;
                if (vScrollBar1.Value > imax - HEIGHT_SIZE / 32)
                {
                    vScrollBar1.Value = imax - HEIGHT_SIZE / 32;
                }


                /* テキスト表示 */
                Maptextbox.Visible = false;
                Maptextbox.Text = "  |";


                // Header of column numbers mod 100, as in ShowFieldText.
                for (int j = 0; j < jmax; j++)
                {
                    string buf = string.Format("{0,2:D},", j - (j / 100) * 100);
                    Maptextbox.AppendText(buf);
                }

                Maptextbox.AppendText("|   .\r\n--|");

                for (int i = 0; i < jmax; i++)
                {
                    Maptextbox.AppendText("---");
                }
                Maptextbox.AppendText("|---.\r\n  0|");

                //文字列の挿入
                for (int i = 1; i < lines; i++)
                {
                    int group;
                    group = i / 31;
                    var slot = i - group * 31;

                    if (slot != 0)
                    {
                        string buf;
                        buf = "";

                        // Each line holds 30 cells, one sheet's width.
                        for (int k = 0; k < 30; k++)
                        {
                            int mx;
                            int my;
                            // Block columns come first in file order. The horizontal sheet is i /
                            // (ysets * 31), and within it the vertical sheet is group % ysets. With
                            // ysets = 2 and i = 63 this gives column 30 + k and row 0.
                            mx = i / (sopt.mapset_y_num * 31) * 30 + k;
                            my = slot + group % sopt.mapset_y_num * 30 - 1;



                            // Numbers up to 99 are written two wide, larger ones as two letters.
                            if (data[mx, my] <= 99)
                            {
                                buf = buf.Insert(buf.Length, string.Format("{0,2:D},", data[mx, my]));
                            }
                            else
                            {
                                char[] chara = new char[3];
                                chara[0] = (char)((data[mx, my] - 1000) / 26 + 65);
                                chara[1] = (char)((data[mx, my] - 1000) % 26 + 65);

                                buf = buf.Insert(buf.Length, chara[0].ToString());

                                buf = buf.Insert(buf.Length, chara[1].ToString());

                                buf = buf.Insert(buf.Length, ",");
                            }
                        }

                        str[i] = buf;
                    }
                }


                // Row loop of the text view: row is 1-based and maprow the 0-based row label.
                int row;
                row = 1;

                if (row <= imax)
                {
                    int maprow;

                    do
                    {
                        maprow = row - 1;
                        // For two vertical sheets and row 31 (map row 30) the formula gives (1 +
                        // 31) / 31 % 2 + 31 = 32, the first row line of the second block; for row
                        // 30 it gives 0 + 30 = 30.
                        int strline;
                        // Picks the str line for map row maprow inside the first column of sheets.
                        // Later columns of sheets are found ysets * 31 lines further on.
                        strline = (maprow / 30 + row) / 31 % sopt.mapset_y_num + row;
                        //9位の文字列を表示してつなげる
                        Maptextbox.AppendText(str[strline]);
                        int sheet;
                        sheet = 1;

                        if (sheet < jmax / 30)
                        {
                            do
                            {
                                Maptextbox.AppendText(str[sopt.mapset_y_num * sheet * 31 + strline]);
                                sheet = sheet + 1;
                            }
                            while (sheet < jmax / 30);
                        }

                        string label;
                        // Each row ends with its 0-based label; every row except the last also
                        // starts the next line with the next label.
                        label = string.Format("|{0,3:D}.", maprow);
                        Maptextbox.AppendText(label);

                        if (row != imax)
                        {
                            label = string.Format("\r\n{0,3:D}|", row);
                            Maptextbox.AppendText(label);
                        }
                        row = row + 1;
                    }
                    while (row <= imax);
                }
                /* テキスト表示ここまで */
                Maptextbox.Visible = true;

                // Editing commands open only once a map exists.
                編集EToolStripMenuItem.Enabled = true;
                Text = version + " [" + fname + "]";
                // Repaints the form with the new title and state.
                Invalidate();
            }
        }

        /// <summary>
        /// fname を最近開いたファイルの先頭に置き、最近開いたファイル0～4 のメニューを合わせる。
        /// </summary>
        private void PushRecentFile()
        {
            int sr1, idx;
            sr1 = 4;

            // Looks for fname among the five slots, from the oldest end toward the newest.
            while ((sr1 >= 0) && (savedfname[sr1] != fname))
            {
                sr1 = sr1 - 1;
            }

            // Found at sr1: slots 0 to sr1 - 1 move down one place, overwriting the old copy at
            // sr1, so a path never appears twice. The menu item for slot idx takes the path just
            // moved into it.
            if (sr1 >= 0)
            {
                idx = sr1;

                while (idx >= 1)
                {
                    int isrt;
                    isrt = idx - 1;
                    savedfname[idx] = savedfname[isrt];

                    // isrt is the source slot, so the item to relabel is the next one, isrt + 1.
                    switch (isrt)
                    {
                        case 0:                             //0
                            最近開いたファイル1ToolStripMenuItem.Text = savedfname[idx];
                            break;

                        case 1:                             //1
                            最近開いたファイル2ToolStripMenuItem.Text = savedfname[idx];
                            break;

                        case 2:                             //2
                            最近開いたファイル3ToolStripMenuItem.Text = savedfname[idx];
                            break;

                        case 3:                             //3
                            最近開いたファイル4ToolStripMenuItem.Text = savedfname[idx];
                            break;
                        default:
                            break;
                    }
                    idx = isrt;
                }
            }
            else
            {
                // Not found: every filled slot moves down one and slot 4 is dropped. Empty slots
                // are not moved, so the placeholder never becomes a visible menu entry.
                for (int i = 4; i >= 1; i = i - 1)          //FILENAMEshift
                {
                    int isrt = i - 1;

                    if (savedfname[isrt] != "ぬるぽ")
                    {
                        savedfname[i] = savedfname[isrt];

                        switch (isrt)
                        {
                            case 0:                             //0
                                最近開いたファイル1ToolStripMenuItem.Visible = true;
                                最近開いたファイル1ToolStripMenuItem.Text = savedfname[i];
                                break;

                            case 1:                             //1
                                最近開いたファイル2ToolStripMenuItem.Visible = true;
                                最近開いたファイル2ToolStripMenuItem.Text = savedfname[i];
                                break;

                            case 2:                             //2
                                最近開いたファイル3ToolStripMenuItem.Visible = true;
                                最近開いたファイル3ToolStripMenuItem.Text = savedfname[i];
                                break;

                            case 3:                             //3
                                最近開いたファイル4ToolStripMenuItem.Visible = true;
                                最近開いたファイル4ToolStripMenuItem.Text = savedfname[i];
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            // The current file always ends up in slot 0, shown first, and the submenu is enabled.
            savedfname[0] = fname;
            最近開いたファイル0ToolStripMenuItem.Visible = true;
            最近開いたファイル0ToolStripMenuItem.Text = savedfname[0];
            最近開いたファイルToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Asks to discard unsaved edits, then opens the chosen file through OpenMapFile. pb_clicked
        /// is reset first, so no drag from the old map carries over; info_ck once a file is chosen.
        /// </summary>
        private void 開くToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pb_clicked = false;

            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            OpenFileDialog dlg = new OpenFileDialog();
            //ロード対象のファイルのフィルタを設定する

            dlg.Filter = "テキストファイル(*txt)|*.txt";
            dlg.InitialDirectory = lastdirfname;
            //ダイアログを表示する

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                lastdirfname = Path.GetDirectoryName(dlg.FileName);

                // With info_ck false, SaveFile leaves the option lines as they were read; the
                // options dialog is what sets it.
                sopt.info_ck = false;
                OpenMapFile(dlg.FileName);
            }
        }

        /// <summary>
        /// path のマップファイルを Shift_JIS で読み込み、マップ表示にする。"<--- MAP DATA END --->" より前が
        /// マップ部分 (str, lines)、その行から後がステージ情報 (strinfo, inlns)。
        /// 規定外のマスがあれば開かず、今のマップ (マス、設定、大きさ、ファイル名) をそのまま残す。
        /// </summary>
        private void OpenMapFile(string path)
        {
            string[] filelines = File.ReadAllLines(path, Encoding.GetEncoding("Shift_JIS"));
            // Everything the parse below may change, so a refused file can leave the previous map
            // exactly as it was.
            var keep = (fname, safefname, data, str, strinfo, sopt, lines, inlns, jmax, imax, Module1.fieldmode,
                        hScrollBar1.Maximum, hScrollBar1.Value, vScrollBar1.Maximum, vScrollBar1.Value);
            // Puts the kept map back and repaints the views that may have been drawn from the
            // half-read map while a message box was open.
            void Refuse()
            {
                (fname, safefname, data, str, strinfo, sopt, lines, inlns, jmax, imax, Module1.fieldmode,
                 hScrollBar1.Maximum, hScrollBar1.Value, vScrollBar1.Maximum, vScrollBar1.Value) = keep;
                MappictureBox.Invalidate();     //メッセージの間に読みかけのマップで描かれた表示を描き直す
                SelectPanelpictureBox.Invalidate();
                brushpictureBox.Invalidate();
            }

            // The new path is set before Load_STAGE_INFORMATION, which may take the stage title
            // from it.
            fname = path;
            safefname = path;
            NewMapArrays();     //今のマップの配列は keep に残る
            // lines is the index of the end marker, so str gets every line before it and strinfo
            // the marker and all lines after. Without a marker the whole file is map and inlns is
            // 0.
            lines = Array.IndexOf(filelines, "<--- MAP DATA END --->");
            if (lines < 0)
            {
                lines = filelines.Length;
            }
            inlns = filelines.Length - lines;
            Array.Copy(filelines, str, lines);
            Array.Copy(filelines, lines, strinfo, 0, inlns);

            // A file whose first line is the field marker is read as a 20 by 15 field map.
            Module1.fieldmode = (str[0] == "<--- FIELD DATA BEGIN --->");

            // Options load before SetMapSize because the sheet counts come from them.
            Load_STAGE_INFORMATION(strinfo);
            SetMapSize();

            if (Module1.fieldmode)
            {
                if (!LoadFieldFile())
                {
                    Refuse();
                    return;
                }
                lines = lines - 1;  //SaveFile は FIELD DATA BEGIN 行を除いた行数で書く
            }
            else
            {
                //SaveFile と同じブロック配置で読み込む
                for (int i = 0; i < lines; i++)
                {
                    int group = i / 31;
                    int slot = i % 31;

                    if (slot != 0)
                    {
                        string[] item = str[i].Split('{', '}')[1].Split(',');
                        for (int j = 0; j < 30; j++)
                        {
                            // ParseCell writes straight into the grid; the first refused cell
                            // restores the previous map and stops.
                            if (!ParseCell(item[j], out data[i / (sopt.mapset_y_num * 31) * 30 + j, slot + group % sopt.mapset_y_num * 30 - 1]))
                            {
                                Refuse();
                                return;
                            }
                        }
                    }
                }
            }

            // Only a fully parsed file reaches here: colour, flags, undo state, title and recent
            // list are updated.
            MappictureBox.BackColor = System.Drawing.Color.FromArgb(sopt.BGC_src[0], sopt.BGC_src[1], sopt.BGC_src[2]);
            fileopen = true;
            saved_flag = true;
            undo = 0;
            redo = 0;
            元に戻すToolStripMenuItem.Enabled = false;
            やり直しToolStripMenuItem.Enabled = false;
            編集EToolStripMenuItem.Enabled = true;
            Text = version + " [" + fname + "]";
            // The opened path moves to the top of the recent list.
            PushRecentFile();

            Maptextbox.Visible = false;
            MappictureBox.Visible = false;  //表示し直して VisibleChanged でパレットの種類をマップに合わせる
            // Turning the map view on fires MappictureBox_VisibleChanged, which also sets up the
            // scroll bars, palette and edit items.
            MappictureBox.Visible = true;
            MappictureBox.Invalidate();
        }

        /// <summary>
        /// 一マス分の文字列を番号にする。数字か、A～Z の二文字 (LoadFieldFile と同じ読み方)。
        /// それ以外はメッセージを出して false を返す。
        /// </summary>
        private static bool ParseCell(string cell, out int num)
        {
            // Trim matters for the letter form, whose length must be exactly 2; the text view pads
            // numbers with spaces.
            cell = cell.Trim();
            if (int.TryParse(cell, out num))
            {
                return true;
            }

            if ((cell.Length == 2) && (cell[0] >= 'A') && (cell[0] <= 'Z') && (cell[1] >= 'A') && (cell[1] <= 'Z'))
            {
                // 'A' is 65, so "AA" gives 1000 and "BB" gives 66 * 26 + 66 - 755 = 1027.
                num = (cell[0] * 26) + cell[1] - 755;
                return true;
            }

            // Every refusal shows the same message, and the caller stops at the first one.
            MessageBox.Show("マップデータに規定外の文字列が入力されています。", "エラー",
            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
        }

        private void 上書き保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileopen == false)
            {
                MessageBox.Show("マップデータを開いてください。", "エラー",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Overwrites fname with the grid and, when info_ck is set, the updated options.
            SaveFile();
        }

        private void 名前を付けて保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileopen == false)
            {
                MessageBox.Show("マップデータを開いてください。", "エラー",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "テキストファイル(*.txt)|*.txt";
            dlg.InitialDirectory = lastdirfname;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The map is written to the newly chosen path, which then moves to the top of the
                // recent list.
                fname = dlg.FileName;
                safefname = dlg.FileName;
                lastdirfname = Path.GetDirectoryName(dlg.FileName);

                SaveFile();
                PushRecentFile();
                Text = version + " [" + fname + "]";
            }
        }

        /// <summary>
        /// シート数から jmax, imax とスクロールバーの最大値を決める。
        /// </summary>
        private void SetMapSize()
        {
            // Thirty cells per sheet. A count of 0 means one screen of 20 by 15, held in memory as
            // 1 with msx1 or msy1 set so Save_STAGE_INFORMATION writes the 0 back.
            jmax = sopt.mapchip_num * 30;
            imax = sopt.mapset_y_num * 30;
            sopt.msx1 = 0;
            sopt.msy1 = 0;

            if (sopt.mapchip_num == 0)
            {
                jmax = 20;
                sopt.mapchip_num = 1;
                sopt.msx1 = 1;
            }

            if (sopt.mapset_y_num == 0)
            {
                imax = 15;
                sopt.mapset_y_num = 1;
                sopt.msy1 = 1;
            }

            // Scroll limits as in the new-file handler: the last reachable value is jmax minus the
            // visible columns.
            hScrollBar1.Maximum = jmax + 9 - (WIDTH_SIZE / 32);

            if (hScrollBar1.Value > jmax - WIDTH_SIZE / 32)
            {
                hScrollBar1.Value = jmax - WIDTH_SIZE / 32;
            }

            // The same for rows: the last reachable value is imax minus the visible rows.
            vScrollBar1.Maximum = imax + 9 - (HEIGHT_SIZE / 32);

            if (vScrollBar1.Value > imax - HEIGHT_SIZE / 32)
            {
                vScrollBar1.Value = imax - HEIGHT_SIZE / 32;
            }
        }

        private void SaveFile()
        {
            string[] linebuf = new string[36];
            char[] chara = new Char[3];

            //ファイルを上書きして書き込む
            StreamWriter sw = new StreamWriter(fname, false, Encoding.GetEncoding("Shift_JIS"));

            if (Module1.fieldmode == false)
            {
                linebuf[0] = "/*j    =   0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29 */";

                int maplines;
                // The number of map lines the current sheet counts need, one 31-line block per
                // sheet.
                maplines = sopt.mapset_y_num * sopt.mapchip_num * 31;

                // Sets lines to what the sheet counts need, so new blocks get written and the
                // blocks of a smaller map are not.
                if (lines != maplines)
                {
                    lines = maplines;
                }

                for (int i = 0; i < lines; ++i)
                {
                    int group;
                    group = i / 31;
                    var slot = i - group * 31;

                    if (slot == 0)
                    {
                        // Slot 0 of each block gets the column header line.
                        sw.WriteLine(linebuf[0]);
                    }
                    else
                    {
                        linebuf[1] = "";
                        for (int j = 0; j < 30; j++)
                        {
                            int mx;
                            int my;
                            // Same block mapping OpenMapFile reads: the horizontal sheet from i /
                            // (ysets * 31), the row from slot and group % ysets.
                            mx = i / (sopt.mapset_y_num * 31) * 30 + j;
                            my = slot + group % sopt.mapset_y_num * 30 - 1;

                            if (data[mx, my] <= 99)
                            {
                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, string.Format("{0,2:D},", data[mx, my]));
                            }
                            else
                            {
                                chara[0] = (char)((data[mx, my] - 1000) / 26 + 65);
                                chara[1] = (char)((data[mx, my] - 1000) % 26 + 65);
                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, chara[0].ToString());

                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, chara[1].ToString());

                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, ",");

                            }
                        }

                        // str keeps the bare cell text so the text view can use it later.
                        str[i] = linebuf[1];

                        linebuf[1] = linebuf[1].Insert(0, "{");
                        // The row label adds 30 per vertical sheet, as the new-file handler writes
                        // it.
                        linebuf[1] = linebuf[1].Insert(0, string.Format("/*i={0,3:D}*/", slot + group % sopt.mapset_y_num * 30 - 1));
                        linebuf[1] = linebuf[1].Insert(linebuf[1].Length, "},");
                        sw.WriteLine(linebuf[1]);
                    }
                }

                // Option lines are rewritten from sopt only when info_ck is set; otherwise strinfo
                // goes out as it was read.
                if (sopt.info_ck)
                {
                    Save_STAGE_INFORMATION(strinfo);    //構造体の内容をステージ情報に書き込む
                }
            }

            if (Module1.fieldmode)
            {
                int i;
                int j, k;
                // Field maps begin with the field marker line, which OpenMapFile looks for to
                // switch to field mode.
                sw.WriteLine("<--- FIELD DATA BEGIN --->");

                linebuf[0] = "/*j    =   0, 1, 2, 3, 4, 5, 6, 7, 8, 9,10,11,12,13,14,15,16,17,18,19 */";

                for (i = 0; i < lines; ++i)
                {
                    // k is the slot within each 31-line group; slot 0 gets the 20-column header.
                    k = i - (i / 31) * 31;

                    if (k == 0)
                    {
                        sw.WriteLine(linebuf[0]);
                    }
                    else
                    {
                        linebuf[1] = "";
                        for (j = 0; j < 20; j++)
                        {
                            int j2 = i - 1;
                            if (data[j, j2] <= 99)
                            {
                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, string.Format("{0,2:D},", data[j, j2]));
                            }
                            else
                            {
                                chara[0] = (char)((data[j, j2] - 1000) / 26 + 65);
                                chara[1] = (char)((data[j, j2] - 1000) % 26 + 65);
                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, chara[0].ToString());

                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, chara[1].ToString());

                                linebuf[1] = linebuf[1].Insert(linebuf[1].Length, ",");
                            }
                        }

                        str[i] = linebuf[1];

                        linebuf[1] = linebuf[1].Insert(0, "{");
                        // The label is the slot less one, the same as the row for a single field
                        // sheet.
                        linebuf[1] = linebuf[1].Insert(0, string.Format("/*i={0,3:D}*/", k - 1));
                        linebuf[1] = linebuf[1].Insert(linebuf[1].Length, "},");
                        sw.WriteLine(linebuf[1]);
                    }
                }
            }

            int n;
            n = 0;
            // The option lines, starting with the end marker, follow the map lines.
            if (0 < inlns)
            {
                do
                {
                    sw.WriteLine(strinfo[n]);
                    n = n + 1;
                }

                while (n < inlns);
            }

            // Only a finished write marks the map as saved.
            saved_flag = true;

            sw.Close();//ファイルを閉じる
        }

        private void 終了XToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing goes through Form1_FormClosing, which asks about unsaved edits and writes
            // the ini file.
            Close();
        }

        private void テキスト表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileopen == false)
            {
                MessageBox.Show("マップデータを開いてください。", "エラー",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            int i;
            // The box is hidden while being refilled and shown again at the end, which hides the
            // map view through Maptextbox_VisibleChanged.
            Maptextbox.Visible = false;
            Maptextbox.Text = "   |";

            if (Module1.fieldmode == false)
            {
                int k;
                string buf;


                // Column header: each number mod 100, two wide.
                for (int j = 0; j < jmax; j++)
                {
                    buf = string.Format("{0,2:D},", j - (j / 100) * 100);
                    Maptextbox.AppendText(buf);
                }

                Maptextbox.AppendText("|   .\r\n---|");

                for (int j = 0; j < jmax; j++)
                {
                    Maptextbox.AppendText("---");
                }
                Maptextbox.AppendText("|---.\r\n  0|");

                //文字列の挿入
                for (i = 1; i < sopt.mapset_y_num * sopt.mapchip_num * 31; i++)
                {
                    int group;
                    group = i / 31;
                    k = i - group * 31;
                    if (k != 0)
                    {
                        buf = "";

                        for (int j = 0; j < 30; j++)
                        {
                            char[] chara = new Char[3];
                            int mx;
                            int my;
                            // Same block mapping as SaveFile: sheet column from i / (ysets * 31),
                            // row from k and group % ysets.
                            mx = i / (sopt.mapset_y_num * 31) * 30 + j;
                            my = k + group % sopt.mapset_y_num * 30 - 1;

                            if (data[mx, my] <= 99)
                            {
                                buf = buf.Insert(buf.Length, string.Format("{0,2:D},", data[mx, my]));
                            }
                            else
                            {
                                chara[0] = (char)((data[mx, my] - 1000) / 26 + 65);
                                chara[1] = (char)((data[mx, my] - 1000) % 26 + 65);

                                buf = buf.Insert(buf.Length, chara[0].ToString());

                                buf = buf.Insert(buf.Length, chara[1].ToString());

                                buf = buf.Insert(buf.Length, ",");

                            }
                        }

                        str[i] = buf;
                    }
                }

                //文字列の挿入
                for (i = 1; i <= imax; i++)
                {
                    int maprow;
                    maprow = i - 1;
                    int strline;
                    // For one vertical sheet this is simply i; with more, rows past 30 move into
                    // the later blocks.
                    strline = (maprow / 30 + i) / 31 % sopt.mapset_y_num + i;
                    Maptextbox.AppendText(str[strline]);
                    int sheet;
                    sheet = 1;

                    if (sheet < jmax / 30)
                    {
                        do
                        {
                            Maptextbox.AppendText(str[sopt.mapset_y_num * sheet * 31 + strline]);
                            sheet = sheet + 1;
                        }
                        while (sheet < jmax / 30);
                    }

                    string label;
                    label = string.Format("|{0,3:D}.", maprow);
                    Maptextbox.AppendText(label);

                    if (i != imax)
                    {
                        label = string.Format("\r\n{0,3:D}|", i);
                        Maptextbox.AppendText(label);
                    }
                }
            }

            // Field maps use the 20-column builder.
            if (Module1.fieldmode)
            {
                ShowFieldText();
            }

            Maptextbox.Visible = true;
        }

        private void Maptextbox_VisibleChanged(object sender, EventArgs e)
        {
            // The views are exclusive: every change of the text box's visibility hides the map,
            // and returning to the map is possible only while the text is showing.
            MappictureBox.Visible = false;
            画像表示ToolStripMenuItem.Enabled = Maptextbox.Visible;
        }

        /// <summary>
        /// テキスト表示の各行の '|' と '|' の間のマスを data に読み戻し、マップ表示に戻す。
        /// 規定外のマスや欠けた行・マスがあればテキスト表示のまま。
        /// </summary>
        private void 画像で表示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] rows = Maptextbox.Lines;

            // The snapshot is taken before parsing, so rows already overwritten before a refused
            // cell can be undone.
            Push_undo();
            //先頭の2行は列番号と区切り線
            for (int i = 0; i < imax; i++)
            {
                // Rows start after the two header lines, and the cells are the text between the
                // first and second '|'. A missing line becomes "", and the appended '|' keeps
                // index [1] present.
                string[] item = ((i + 2 < rows.Length ? rows[i + 2] : "") + "|").Split('|')[1].Split(',');
                for (int j = 0; j < jmax; j++)
                {
                    // A missing cell is passed as "", which ParseCell refuses, so the text view
                    // stays open.
                    if (!ParseCell(j < item.Length ? item[j] : "", out data[j, i]))
                    {
                        return;
                    }
                }
            }

            // The text is hidden first because its VisibleChanged hides the map; the map is shown
            // after that.
            Maptextbox.Visible = false;
            MappictureBox.Visible = true;
        }

        private void MappictureBox_VisibleChanged(object sender, EventArgs e)
        {
            // The scroll bars, place command, brush preview and object chooser follow the map
            // view's visibility.
            vScrollBar1.Visible = MappictureBox.Visible;     //ステージマップを表示しているときのみスクロールバー表示
            hScrollBar1.Visible = MappictureBox.Visible;
            オブジェクト配置PToolStripMenuItem.Enabled = MappictureBox.Visible;
            toolStripButton8.Enabled = MappictureBox.Visible;
            brushpictureBox.Visible = MappictureBox.Visible;
            label3.Visible = MappictureBox.Visible;

            SelectObjectcomboBox.Enabled = MappictureBox.Visible;
            SelectObjectcomboBox.Visible = MappictureBox.Visible;

            // Stage maps get nine object categories, field maps three.
            if (Module1.fieldmode == false)
            {
                int before;
                before = SelectObjectcomboBox.SelectedIndex;
                // BeginUpdate and EndUpdate stop the box from redrawing during the refill.
                SelectObjectcomboBox.BeginUpdate();                     //再描画を停止
                SelectObjectcomboBox.Items.Clear();
                object[] ob1 = new object[] { "空白", "プレイヤー", "ブロック", "敵キャラ", "アイテム", "アイテムブロック", "固定オブジェクト", "可動オブジェクト", "ボスキャラ" };
                SelectObjectcomboBox.Items.AddRange(ob1);
                SelectObjectcomboBox.EndUpdate();                       //再描画再開
                // Clamps the old selection so it stays inside the list.
                if (before >= SelectObjectcomboBox.Items.Count)
                {
                    before = SelectObjectcomboBox.Items.Count - 1;
                }
                // Setting the index fires SelectObjectcomboBox_SelectedIndexChanged, which resizes
                // and repaints the palette.
                SelectObjectcomboBox.SelectedIndex = before;
            }

            if (Module1.fieldmode)
            {
                int before;
                before = SelectObjectcomboBox.SelectedIndex;
                SelectObjectcomboBox.BeginUpdate();                     //再描画を停止
                SelectObjectcomboBox.Items.Clear();
                object[] ob2 = new object[] { "空白", "プレイヤー", "フィールド" };
                SelectObjectcomboBox.Items.AddRange(ob2);
                SelectObjectcomboBox.EndUpdate();                       //再描画再開
                if (before >= SelectObjectcomboBox.Items.Count)
                {
                    before = SelectObjectcomboBox.Items.Count - 1;
                }
                SelectObjectcomboBox.SelectedIndex = before;
            }
            panel1.Visible = MappictureBox.Visible;
            panel2.Visible = MappictureBox.Visible;

            if (MappictureBox.Visible)
            {
                // In the map view, paste, undo and redo follow the map clipboard and the undo and
                // redo counts.
                貼り付けToolStripMenuItem.Enabled = clipdata[0, 0] != -1;

                元に戻すToolStripMenuItem.Enabled = undo > 0;

                やり直しToolStripMenuItem.Enabled = redo > 0;
            }

            if (MappictureBox.Visible == false)
            {
                // In the text view, paste follows the system clipboard and undo follows the text
                // box's own undo.
                貼り付けToolStripMenuItem.Enabled = Clipboard.GetDataObject()?.GetDataPresent(DataFormats.Text) == true;
                やり直しToolStripMenuItem.Enabled = false;

                if (Maptextbox.CanUndo == false)
                {
                    元に戻すToolStripMenuItem.Enabled = false;
                }
                else
                {
                    元に戻すToolStripMenuItem.Enabled = true;
                }
            }

            // Grid and marking toggles work only on the drawn map.
            GridtoolStripButton.Enabled = MappictureBox.Visible;
            EnphasistoolStripButton.Enabled = MappictureBox.Visible;
            BgimgcheckBox.Visible = MappictureBox.Visible;
            GrsizecomboBox.Visible = MappictureBox.Visible;

            this.Invalidate();
        }

        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            // Both Scroll and ValueChanged are hooked: setting Value from code, as MouseMove's
            // auto-scroll does, raises only ValueChanged. Each shows both values and repaints.
            textBox1.Text = string.Format("v={0:D}, h={1:D}", vScrollBar1.Value, hScrollBar1.Value);
            MappictureBox.Invalidate();
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            textBox1.Text = string.Format("v={0:D}, h={1:D}", vScrollBar1.Value, hScrollBar1.Value);
            MappictureBox.Invalidate();
        }

        private void hScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            textBox1.Text = string.Format("v={0:D}, h={1:D}", vScrollBar1.Value, hScrollBar1.Value);
            MappictureBox.Invalidate();
        }

        private void vScrollBar1_ValueChanged(object sender, EventArgs e)
        {
            textBox1.Text = string.Format("v={0:D}, h={1:D}", vScrollBar1.Value, hScrollBar1.Value);
            MappictureBox.Invalidate();
        }

        /// <summary>
        /// datanum のオブジェクトをシートから (x, y) に本来の大きさで描く。シートが読み込まれていなければ何も描かない。
        /// </summary>
        private void DrawObject(Graphics g, int datanum, int x, int y)
        {
            Rectangle rect = new Rectangle();
            int kind = 0;

            // SelectObject fills the source rectangle on the sheet and the sheet number kind; the
            // object is drawn at the source's own size, so objects larger than 32 pixels spill
            // into neighbouring cells.
            if (Module1.SelectObject(datanum, ref rect, ref kind, Module1.fieldmode) && (bmp[kind] != null))
            {
                g.DrawImage(bmp[kind], new Rectangle(x, y, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// 表示範囲 (jmin, imin から WIDTH_SIZE / 32 × HEIGHT_SIZE / 32 マス) を描く。背景画像、オブジェクト、
        /// ステージの外の白い縁、グリッド、オブジェクトの注釈、選択範囲とドラッグ中の枠。
        /// </summary>
        private void MappictureBox_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            int w = WIDTH_SIZE / 32;
            int h = HEIGHT_SIZE / 32;

            // Scroll values are read here, so jmin and imin, which the mouse handlers also use,
            // are those of the last paint.
            jmin = hScrollBar1.Value;
            imin = vScrollBar1.Value;

            if (BgimgcheckBox.Checked && loadbgimg)
            {
                g.DrawImage(bgimg, 0, 0);
            }

            for (int i = 0; i < h; i++)
            {
                for (int j = 0; j < w; j++)
                {
                    // Cells past jmax or imax lie outside the stage and are painted white.
                    if ((jmin + j >= jmax) || (imin + i >= imax))
                    {
                        g.FillRectangle(Brushes.White, j * 32, i * 32, 32, 32);     //ステージの縁
                    }
                    else
                    {
                        DrawObject(g, data[jmin + j, imin + i], j * 32, i * 32);
                    }
                }
            }

            if (GridtoolStripButton.Checked)
            {
                // Grid lines at the inner cell boundaries only: 19 vertical and 14 horizontal
                // lines for the 640 by 480 view.
                for (int j = 1; j < w; j++)
                {
                    g.DrawLine(Pens.Gray, j * 32, 0, j * 32, HEIGHT_SIZE);
                }
                for (int i = 1; i < h; i++)
                {
                    g.DrawLine(Pens.Gray, 0, i * 32, WIDTH_SIZE, i * 32);
                }
            }

            if (EnphasistoolStripButton.Checked)
            {
                // Marking text is drawn only for cells inside the stage, in red at each cell's
                // top-left.
                for (int i = 0; (i < h) && (imin + i < imax); i++)
                {
                    for (int j = 0; (j < w) && (jmin + j < jmax); j++)
                    {
                        string antt = "";
                        if (Module1.CommentObject(data[jmin + j, imin + i], ref antt))
                        {
                            g.DrawString(antt, Font, Brushes.Red, j * 32, i * 32);
                        }
                    }
                }
            }

            if (rcselect)
            {
                // With rcX1 3, rcX2 5 and jmin 0 the box starts at x = 96 and is 3 * 32 - 1 = 95
                // pixels wide.
                g.DrawRectangle(Pens.Red, (rcX1 - jmin) * 32, (rcY1 - imin) * 32, (rcX2 - rcX1 + 1) * 32 - 1, (rcY2 - rcY1 + 1) * 32 - 1);
            }

            if (pb_clicked)
            {
                // A blue drag box is drawn for the brush rectangle, the rectangle tool, and the
                // range tool while no selection is held yet.
                bool brushrect = brushcheckBox.Checked && (brushlistBox1.SelectedIndex == 1);
                bool toolrect = !brushcheckBox.Checked && ((brushstyle == 2) || ((brushstyle == 8) && !rcselect));

                if (brushrect || toolrect)
                {
                    g.DrawRectangle(Pens.Blue, (Math.Min(oldX, drX) - jmin) * 32, (Math.Min(oldY, drY) - imin) * 32,
                                    (Math.Abs(drX - oldX) + 1) * 32 - 1, (Math.Abs(drY - oldY) + 1) * 32 - 1);
                }

                // While moving an object, it stays in its old cell and is also drawn under the
                // pointer at X, Y.
                if (!brushcheckBox.Checked && (brushstyle == 0) && dragging)
                {
                    DrawObject(g, data[oldX, oldY], (X - jmin) * 32, (Y - imin) * 32);
                }
            }
        }

        /// <summary>
        /// 次に書き込まれるオブジェクト: ブラシ使用中は brushdata、それ以外は selecteddata。
        /// </summary>
        private void brushpictureBox_Paint(object sender, PaintEventArgs e)
        {
            // Shows the object the next left click will write.
            DrawObject(e.Graphics, brushcheckBox.Checked ? brushdata : selecteddata, 0, 0);
        }

        /// <summary>
        /// SelectObjectcomboBox で選んだ種類のオブジェクトを 34 ピクセルのマスに 3 列で並べ、押したマスに枠を描く。
        /// </summary>
        private void SelectPanelpictureBox_Paint(object sender, PaintEventArgs e)
        {
            string[] lsm = Module1.GetListBoxText(SelectObjectcomboBox.SelectedIndex, Module1.fieldmode);

            for (int k = 0; (lsm != null) && (k < lsm.Length); k++)
            {
                Rectangle rect = new Rectangle();
                int kind = 0;

                if (Module1.SelectImage(SelectObjectcomboBox.SelectedIndex, k, ref rect, ref kind, Module1.fieldmode) && (bmp[kind] != null))
                {
                    // Entry k goes to column k % 3 and row k / 3 of 34-pixel cells, drawn at 32
                    // pixels with a 1-pixel margin; entry 4 sits at (35, 35).
                    e.Graphics.DrawImage(bmp[kind], new Rectangle(k % 3 * 34 + 1, k / 3 * 34 + 1, 32, 32), rect, GraphicsUnit.Pixel);
                }
            }

            // The highlight follows the last pressed palette cell, even one past the end of the
            // list.
            e.Graphics.DrawRectangle(Pens.Red, spX * 34, spY * 34, 33, 33);
        }

        private void MappictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Double-click writes the selected object into the press cell.
                Push_undo();
                data[oldX, oldY] = selecteddata;
                MappictureBox.Invalidate();
            }
        }

        private void MappictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            int x = e.X, y = e.Y;
            char[] chara = new Char[3];

            // In range mode only the left button moves the press cell, so a right click for the
            // context menu keeps the anchor for cut, copy and paste.
            if ((brushstyle != 8) || (e.Button == MouseButtons.Left))
            {
                // Cell = scroll position plus pixel / 32: with jmin 10, x = 70 gives column 12.
                X = jmin + (x / 32);
                Y = imin + (y / 32);
                oldX = X;
                oldY = Y;

                pb_clicked = true;
            }

            MaptoolStripStatusLabel.Text = string.Format("X ={0,3:D}, Y ={1,3:D}, ObjectNo. = ",
                X, Y);

            // Status shows the cell's number, or its two letters for values above 99.
            if (data[X, Y] <= 99)
            {
                MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + data[X, Y].ToString();
            }
            else
            {
                chara[0] = (char)((data[X, Y] - 1000) / 26 + 65);
                chara[1] = (char)((data[X, Y] - 1000) % 26 + 65);
                MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[0].ToString();

                MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[1].ToString();
            }

            // The single brush writes at once; the rectangle brush only records its first corner
            // and fills on release.
            if (brushcheckBox.Checked && (e.Button == MouseButtons.Left))
            {
                if (brushlistBox1.SelectedIndex == 0)
                {
                    Push_undo();
                    data[X, Y] = brushdata;
                }

                if (brushlistBox1.SelectedIndex == 1)
                {
                    drX = X;
                    drY = Y;
                }
            }

            if (!(brushcheckBox.Checked) && (e.Button == MouseButtons.Left))
            {
                switch (brushstyle)
                {
                    case 1:     //ペン
                        // Each stroke saves one undo state here; the cells MouseMove writes
                        // afterwards belong to the same step.
                        Push_undo();
                        data[X, Y] = selecteddata;
                        break;

                    case 2:     //四角
                        drX = X;
                        drY = Y;
                        break;

                    case 3:     //消しゴム
                        Push_undo();
                        data[X, Y] = 0;
                        break;

                    case 4:     //塗りつぶし
                        Push_undo();
                        Nuritubusi(selecteddata);
                        break;

                    case 5:     //スポイド

                        // The pick tool takes the cell's object as the selected object and
                        // refreshes the preview.
                        selecteddata = data[X, Y];
                        brushpictureBox.Invalidate();
                        break;

                    case 6:     //水ペン
                        Push_undo();
                        data[X, Y] = 80;
                        break;

                    case 7:     //水塗りつぶし
                        Push_undo();
                        Nuritubusi(80);
                        break;

                    // Pressing inside a finished selection keeps it so MouseUp can move its
                    // contents; pressing outside clears rcselect and begins a new rectangle.
                    case 8:     //範囲選択
                        drX = X;
                        drY = Y;

                        if ((rcX1 != -1) && ((drX >= rcX1) && (drX <= rcX2)) && ((drY >= rcY1) && (drY <= rcY2)))
                        {
                            //選択終了時に範囲内をクリックした場合に選択状態を解除しない
                        }
                        else
                        {
                            rcselect = false;
                        }
                        break;

                    default:

                        break;

                }
            }
            // Repaints so the status, preview boxes and any changed cell show.
            MappictureBox.Invalidate();
        }

        private void MappictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;

            // Cell under the pointer, which may lie outside the view or the stage while dragging.
            int mx1 = jmin + (x / 32);
            int my1 = imin + (y / 32);

            if (brushcheckBox.Checked && (e.Button == MouseButtons.Left))
            {
                if (brushlistBox1.SelectedIndex == 0)
                {
                    // Writes only when the pointer enters a new cell inside the stage, then moves
                    // X, Y there.
                    if ((mx1 != X) || (my1 != Y))
                    {
                        if ((mx1 < jmax) && (mx1 >= 0) && (my1 < imax) && (my1 >= 0))
                        {

                            data[mx1, my1] = brushdata;
                            X = mx1;
                            Y = my1;
                            MappictureBox.Invalidate();
                        }
                    }
                }
                if (brushlistBox1.SelectedIndex == 1)
                {
                    // The corner is capped at jmax and imax; the filling loops on release stop at
                    // jmax - 1 and imax - 1.
                    drX = (mx1 <= jmax) ? mx1 : jmax;
                    drY = (my1 <= imax) ? my1 : imax;
                    MappictureBox.Invalidate();
                }
            }
            else
            {
                if (e.Button == MouseButtons.Left)
                {
                    switch (brushstyle)
                    {
                        // Move mode only tracks the pointer; the object is carried on release.
                        case 0:
                            dragging = true;
                            X = mx1;
                            Y = my1;
                            break;

                        case 1:
                            if ((mx1 != X) || (my1 != Y))
                            {
                                if ((mx1 < jmax) && (mx1 >= 0) && (my1 < imax) && (my1 >= 0))
                                {

                                    data[mx1, my1] = selecteddata;
                                    X = mx1;
                                    Y = my1;
                                }
                            }
                            break;

                        case 2:
                            drX = (mx1 <= jmax) ? mx1 : jmax;
                            drY = (my1 <= imax) ? my1 : imax;
                            break;

                        case 3:
                            if ((mx1 != X) || (my1 != Y))
                            {
                                if ((mx1 < jmax) && (mx1 >= 0) && (my1 < imax) && (my1 >= 0))
                                {
                                    data[mx1, my1] = 0;
                                    X = mx1;
                                    Y = my1;
                                }
                            }
                            break;

                        case 6:
                            if ((mx1 != X) || (my1 != Y))
                            {
                                if ((mx1 < jmax) && (mx1 >= 0) && (my1 < imax) && (my1 >= 0))
                                {
                                    data[mx1, my1] = 80;
                                    X = mx1;
                                    Y = my1;
                                }
                            }
                            break;

                        case 8:
                            dragging = true;
                            drX = (mx1 <= jmax) ? mx1 : jmax;
                            drY = (my1 <= imax) ? my1 : imax;
                            break;

                        default:
                            break;
                    }

                    // Move, rectangle and range tools scroll the view one cell when the pointer
                    // leaves it. The upper limit Maximum - 9 is the last value reachable with the
                    // default LargeChange of 10.
                    if ((brushstyle == 0) || (brushstyle == 8) || (brushstyle == 2))
                    {
                        if (mx1 <= jmin - 1 && hScrollBar1.Value > 0)
                        {
                            hScrollBar1.Value = hScrollBar1.Value - 1;
                        }

                        if (mx1 >= jmin + WIDTH_SIZE / 32)
                        {
                            if (hScrollBar1.Value < hScrollBar1.Maximum - 9)
                            {
                                hScrollBar1.Value = hScrollBar1.Value + 1;
                            }
                        }

                        if (my1 <= imin - 1 && vScrollBar1.Value > 0)
                        {
                            vScrollBar1.Value = vScrollBar1.Value - 1;
                        }

                        if (my1 >= imin + HEIGHT_SIZE / 32)
                        {
                            if (vScrollBar1.Value < vScrollBar1.Maximum - 9)
                            {
                                vScrollBar1.Value = vScrollBar1.Value + 1;
                            }
                        }
                    }
                }
                // Brush drags repaint inside their own branch; tool drags repaint here.
                MappictureBox.Invalidate();
            }
        }

        private void MappictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            int x = e.X;
            int y = e.Y;
            char[] chara;

            // Release cell, computed from the jmin and imin of the last paint.
            int mx1 = jmin + (x / 32);
            int my1 = imin + (y / 32);

            if (pb_clicked)
            {
                if (!(brushcheckBox.Checked))
                {
                    switch (brushstyle)
                    {
                        // Move: the object at the press cell goes to the release cell, clamped
                        // into the stage; an empty cell or a release on the same cell does
                        // nothing.
                        case 0:             //選択移動
                            if ((mx1 != oldX) || (my1 != oldY))
                            {
                                if (data[oldX, oldY] != 0)
                                {
                                    if (mx1 < 0)
                                    {
                                        mx1 = 0;
                                    }

                                    if (mx1 > jmax - 1)
                                    {
                                        mx1 = jmax - 1;
                                    }

                                    if (my1 < 0)
                                    {
                                        my1 = 0;
                                    }

                                    if (my1 > imax - 1)
                                    {
                                        my1 = imax - 1;
                                    }

                                    Push_undo();
                                    int moved = data[oldX, oldY];   //縁で止めた位置が元の位置と同じでも消えないように
                                    data[oldX, oldY] = 0;
                                    data[mx1, my1] = moved;
                                }
                            }
                            break;


                        // Rectangle: fills from the press corner to the drag corner, unless the
                        // release is on the current cell X, Y.
                        case 2:             //四角
                            if ((mx1 != X) || (my1 != Y))
                            {
                                Push_undo();

                                int top;
                                if (oldY < drY)
                                {
                                    top = oldY;
                                }
                                else
                                {
                                    top = drY;
                                }

                                // Runs from the smaller to the larger of oldY and drY, stops at
                                // imax - 1, and skips negative indices.
                                for (int i = top; ((i <= oldY) || (i <= drY)) && (i <= imax - 1); ++i)
                                {
                                    int left;
                                    if (oldX < drX)
                                    {
                                        left = oldX;
                                    }
                                    else
                                    {
                                        left = drX;
                                    }

                                    for (int j = left; ((j <= oldX) || (j <= drX)) && (j <= jmax - 1); ++j)
                                    {
                                        if ((i >= 0) && (j >= 0))
                                        {
                                            data[j, i] = selecteddata;
                                        }
                                    }
                                }
                            }
                            break;

                        // Range: the first release stores the rectangle; a later drag that starts
                        // inside it moves its contents.
                        case 8:             //範囲選択
                            if ((mx1 != X) || (my1 != Y))
                            {
                                if (rcselect == false)
                                {
                                    if (oldX < drX)
                                    {
                                        rcX1 = oldX;
                                    }
                                    else
                                    {
                                        rcX1 = drX;
                                    }

                                    // rcX2 is whichever corner rcX1 did not take; when both are
                                    // equal they get the same value.
                                    if (rcX1 == drX)
                                    {
                                        rcX2 = oldX;
                                    }
                                    else
                                    {
                                        rcX2 = drX;
                                    }

                                    if (rcX1 < 0)
                                    {
                                        rcX1 = 0;
                                    }

                                    if (rcX2 >= jmax)
                                    {
                                        rcX2 = jmax - 1;
                                    }

                                    if (oldY < drY)
                                    {
                                        rcY1 = oldY;
                                    }
                                    else
                                    {
                                        rcY1 = drY;
                                    }

                                    if (rcY1 == drY)
                                    {
                                        rcY2 = oldY;
                                    }
                                    else
                                    {
                                        rcY2 = drY;
                                    }

                                    if (rcY1 < 0)
                                    {
                                        rcY1 = 0;
                                    }

                                    if (rcY2 >= imax)
                                    {
                                        rcY2 = imax - 1;
                                    }

                                    rcselect = true;
                                }
                                else if (rcselect)
                                {
                                    // One cell larger than the selection each way.
                                    int[,] saveselect = new int[rcX2 + (2 - rcX1), rcY2 + (2 - rcY1)];

                                    Push_undo();

                                    int i, j;

                                    // Lifts the selection into saveselect and clears its cells.
                                    for (i = 0; i < rcY2 + (1 - rcY1); ++i)
                                    {
                                        for (j = 0; j < rcX2 + (1 - rcX1); ++j)
                                        {
                                            if (((rcY1 + i) >= 0) && ((i + rcY1) <= imax) && ((rcX1 + j) >= 0) && ((j + rcX1) <= jmax))
                                            {
                                                saveselect[j, i] = data[(rcX1 + j), (rcY1 + i)];
                                                data[(rcX1 + j), (rcY1 + i)] = 0;
                                            }
                                        }
                                    }

                                    // Puts back each nonzero saved cell shifted by (mx1 - oldX,
                                    // my1 - oldY); empty cells do not wipe the destination.
                                    // Columns 2 to 4, pressed at 3 and released at 6, land on 5 to
                                    // 7.
                                    for (i = 0; i < rcY2 + (1 - rcY1); ++i)
                                    {
                                        for (j = 0; j < rcX2 + (1 - rcX1); ++j)
                                        {
                                            if (((my1 + i - oldY + rcY1) >= 0) && ((my1 + i - oldY + rcY1) <= imax) &&
                                                ((mx1 + j - oldX + rcX1) >= 0) && ((mx1 + j - oldX + rcX1) <= jmax))
                                            {
                                                if (saveselect[j, i] != 0)
                                                {
                                                    data[j + mx1 - oldX + rcX1, i + my1 - oldY + rcY1] = saveselect[j, i];
                                                }
                                            }
                                        }
                                    }

                                    // The selection follows its contents, clamped into the stage.
                                    rcX1 += mx1 - oldX;

                                    if (rcX1 < 0)
                                    {
                                        rcX1 = 0;
                                    }

                                    rcX2 += mx1 - oldX;

                                    if (rcX2 >= jmax)
                                    {
                                        rcX2 = jmax - 1;
                                    }

                                    rcY1 += my1 - oldY;

                                    if (rcY1 < 0)
                                    {
                                        rcY1 = 0;
                                    }

                                    rcY2 += my1 - oldY;

                                    if (rcY2 >= imax)
                                    {
                                        rcY2 = imax - 1;
                                    }
                                }
                            }

                            break;

                        default:

                            break;

                    }
                }
                else
                {
                    //範囲選択
                    if (brushcheckBox.Checked && (brushlistBox1.SelectedIndex == 1))
                    {
                        if ((mx1 != X) || (my1 != Y))
                        {
                            Push_undo();

                            int top;
                            if (oldY < drY)
                            {
                                top = oldY;
                            }
                            else
                            {
                                top = drY;
                            }

                            // The brush rectangle writes brushdata inside the grid only, like the
                            // tool version above.
                            for (int i = top; ((i <= oldY) || (i <= drY)) && (i <= imax - 1); ++i)
                            {
                                int left;
                                if (oldX < drX)
                                {
                                    left = oldX;
                                }
                                else
                                {
                                    left = drX;
                                }

                                for (int j = left; ((j <= oldX) || (j <= drX)) && (j <= jmax - 1); ++j)
                                {
                                    if ((i >= 0) && (j >= 0))
                                    {
                                        data[j, i] = brushdata;
                                    }
                                }
                            }
                        }
                    }
                }

                // The release cell becomes the new press cell, clamped to rows 0 to imax - 1 and
                // columns 0 to jmax - 1.
                X = mx1;
                Y = my1;

                if (X < 0)
                {
                    X = 0;
                }

                if (X > jmax - 1)
                {
                    X = jmax - 1;
                }

                if (Y < 0)
                {
                    Y = 0;
                }

                if (Y > imax - 1)
                {
                    Y = imax - 1;
                }

                // The next gesture starts from this cell.
                oldX = X;
                oldY = Y;
                // Ends the drag so paint stops drawing the carried object.
                dragging = false;

                chara = new Char[3];

                // Status shows the cell under the release point.
                MaptoolStripStatusLabel.Text = string.Format("X ={0,3:D}, Y ={1,3:D}, ObjectNo. = ",
                                                              X, Y);

                if (data[X, Y] <= 99)
                {
                    MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + data[X, Y].ToString();
                }
                else
                {
                    chara[0] = (char)((data[X, Y] - 1000) / 26 + 65);
                    chara[1] = (char)((data[X, Y] - 1000) % 26 + 65);
                    MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[0].ToString();

                    MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[1].ToString();
                }

                // The press is over, so later MouseUp events are ignored until the next press.
                pb_clicked = false;

                MappictureBox.Invalidate();
            }
        }


        private void オブジェクト配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //オブジェクトリストを開く
            SelectFormDialog fr = new SelectFormDialog();
            fr.Text = "オブジェクトの選択";

            // The dialog gets the image folder and sheets to draw its list.
            fr.SendFormParentdata(imgfname, bmp);

            fr.ShowDialog();

            // IsChanged is a static flag of the dialog; when set, the chosen object goes into the
            // current cell as one undo step.
            if (SelectFormDialog.IsChanged)
            {
                Push_undo();
                data[X, Y] = SelectFormDialog.datanum;
                MappictureBox.Invalidate();
            }
        }

        private void オブジェクト配置PToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the toolbar place button in step with the menu item.
            toolStripButton8.Enabled = オブジェクト配置PToolStripMenuItem.Enabled;
        }

        private void ブラシの選択ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SelectFormDialog fr = new SelectFormDialog();

            fr.Text = "ブラシの選択";

            fr.SendFormParentdata(imgfname, bmp);

            fr.ShowDialog();
            if (SelectFormDialog.IsChanged)
            {
                // Only the brush object changes; selecteddata is left as it is.
                brushdata = SelectFormDialog.datanum;
                brushpictureBox.Invalidate();
            }
        }

        private void このオブジェクトをブラシに選択ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both the brush and the tool object become the current cell's object.
            brushdata = data[X, Y];
            selecteddata = data[X, Y];
            brushpictureBox.Invalidate();

            char[] chara = new Char[3];
            MaptoolStripStatusLabel.Text = "BrushObjectNo. = ";

            // Status shows the number, or two letters above 99.
            if (selecteddata <= 99)
            {
                MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + selecteddata.ToString();
            }
            else
            {
                chara[0] = (char)((selecteddata - 1000) / 26 + 65);
                chara[1] = (char)((selecteddata - 1000) % 26 + 65);
                MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[0].ToString();

                MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[1].ToString();
            }
        }

        private void オブジェクト削除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MappictureBox.Visible)
            {
                Push_undo();

                // With a range selection every selected cell inside the stage is cleared.
                if ((brushstyle == 8) && rcselect)
                {
                    int j;
                    int i = 0;
                    if (0 < rcY2 + (1 - rcY1))
                    {
                        do
                        {
                            j = 0;
                            if (0 < rcX2 + (1 - rcX1))
                            {
                                do
                                {
                                    if (((rcY1 + i) >= 0) && ((i + rcY1) <= imax) && ((rcX1 + j) >= 0) && ((j + rcX1) <= jmax))
                                    {
                                        data[rcX1 + j, rcY1 + i] = 0;
                                    }
                                    j = j + 1;
                                }
                                while (j < rcX2 + (1 - rcX1));
                            }
                            i = i + 1;
                        }
                        while (i < rcY2 + (1 - rcY1));
                    }
                }
                else
                {
                    data[X, Y] = 0;
                }

                // The current cell is cleared in both cases.
                data[X, Y] = 0;
                MappictureBox.Invalidate();
            }

            // In the text view, the selected text is removed.
            if (Maptextbox.Visible && (Maptextbox.SelectionLength > 0))
            {
                Maptextbox.SelectedText = "";
            }
        }

        private void brushpictureBox_VisibleChanged(object sender, EventArgs e)
        {
            // The brush controls show and hide with the brush preview, which follows the map view.
            label1.Visible = brushpictureBox.Visible;
            brushcheckBox.Visible = brushpictureBox.Visible;
            label2.Visible = brushpictureBox.Visible;
            brushlistBox1.Visible = brushpictureBox.Visible;
            ブラシの選択button1.Visible = brushpictureBox.Visible;
        }

        private void brushcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Brush kind and brush choice work only while the brush is on.
            brushlistBox1.Enabled = brushcheckBox.Checked;
            ブラシの選択button1.Enabled = brushcheckBox.Checked;
        }

        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (fileopen && !Module1.fieldmode)
            {
                // Counts held as 1 for a 0 in the file are put back to 0 so the dialog sees the
                // file's value; SetMapSize restores them afterwards, whatever the dialog result.
                if (sopt.msx1 == 1)
                {
                    sopt.mapchip_num = 0;
                }

                if (sopt.msy1 == 1)
                {
                    sopt.mapset_y_num = 0;
                }

                StageOptionFormDialog so = new StageOptionFormDialog();
                so.SendFormParentdata(sopt);
                so.ShowDialog();

                if (StageOptionFormDialog.Ischanged)
                {
                    int oldw;

                    // Old and new sizes in cells, 30 per sheet or 20 by 15 for a count of 0.
                    if (sopt.mapchip_num > 0)
                    {
                        oldw = sopt.mapchip_num * 30;
                    }
                    else
                    {
                        oldw = 20;
                    }

                    int neww;

                    if (StageOptionFormDialog.fso.mapchip_num > 0)
                    {
                        neww = StageOptionFormDialog.fso.mapchip_num * 30;
                    }
                    else
                    {
                        neww = 20;
                    }

                    int oldh;

                    if (sopt.mapset_y_num > 0)
                    {
                        oldh = sopt.mapset_y_num * 30;
                    }
                    else
                    {
                        oldh = 15;
                    }

                    int newh;

                    if (StageOptionFormDialog.fso.mapset_y_num > 0)
                    {
                        newh = StageOptionFormDialog.fso.mapset_y_num * 30;
                    }
                    else
                    {
                        newh = 15;
                    }

                    if ((neww != oldw) || (newh != oldh))
                    {
                        // When the size changes, ShiftMapset asks whether content moves along each
                        // changed axis; without a shift the grid stays as it is and only the sizes
                        // change.
                        ShiftMapset fr = new ShiftMapset();
                        fr.SendFormParentdata(neww != oldw, newh != oldh);

                        int ichange, jchange, k;

                        fr.ShowDialog();

                        if (ShiftMapset.shift_x == 1)
                        {
                            if (neww > oldw)
                            {
                                // Growing with shift: columns copy from the right, old column c
                                // going to c + neww - oldw, and the new columns on the left become
                                // 0. From 30 to 60 wide, column 0 goes to 30.
                                jchange = neww - 1;

                                if (jchange >= 0)
                                {
                                    for (ichange = jchange - neww + oldw; jchange >= 0; jchange -= 1)
                                    {
                                        for (k = oldh - 1; k >= 0; --k)
                                        {
                                            if (ichange >= 0)
                                            {
                                                data[jchange, k] = data[ichange, k];
                                            }
                                            else
                                            {
                                                data[jchange, k] = 0;
                                            }
                                        }
                                        ichange -= 1;
                                    }
                                }
                            }
                            else if (neww < oldw)
                            {
                                // Shrinking with shift keeps the rightmost neww columns: column c
                                // takes column c + oldw - neww. From 60 to 30, column 0 takes
                                // column 30.
                                int hosei, hosei2;
                                ichange = 0;

                                if (0 < neww)
                                {
                                    for (hosei2 = neww - 1, hosei = oldw - neww; hosei2 >= 0; hosei2 = hosei2 - 1)
                                    {
                                        for (jchange = oldh - 1; jchange >= 0; jchange -= 1)
                                        {
                                            data[ichange, jchange] = data[ichange + hosei, jchange];
                                        }
                                        ichange = ichange + 1;
                                    }
                                }
                            }
                        }

                        if (ShiftMapset.shift_y == 1)
                        {
                            // Growing in height with shift: rows copy from the bottom, old row k
                            // going to k + newh - oldh, and the new top rows become 0. From 30 to
                            // 60, row 0 goes to row 30.
                            if (newh > oldh)
                            {
                                for (jchange = neww - 1; jchange >= 0; jchange -= 1)
                                {
                                    k = oldh - 1;
                                    for (ichange = newh - 1; ichange >= 0; ichange -= 1)
                                    {
                                        if (k >= 0)
                                        {
                                            data[jchange, ichange] = data[jchange, k];
                                        }
                                        else
                                        {
                                            data[jchange, ichange] = 0;
                                        }
                                        k -= 1;
                                    }
                                }
                            }
                            else if (newh < oldh)
                            {
                                // Shrinking in height with shift keeps the bottom newh rows: row r
                                // takes row r + oldh - newh.
                                int hosei1;
                                ichange = 0;

                                if (0 < neww)
                                {
                                    do
                                    {
                                        jchange = 0;
                                        if (0 < newh)
                                        {
                                            hosei1 = oldh - newh;
                                            do
                                            {
                                                data[ichange, jchange] = data[ichange, hosei1 + jchange];
                                                jchange = jchange + 1;
                                            }
                                            while (jchange < newh);
                                        }
                                        ichange = ichange + 1;
                                    }
                                    while (ichange < neww);
                                }
                            }
                        }
                    }

                    // An accepted dialog counts as an edit, but takes no undo snapshot.
                    saved_flag = false;

                    // Copies the dialog's results back into sopt, field by field; info_ck set here
                    // makes later saves rewrite the option lines.
                    sopt.info_ck = StageOptionFormDialog.info_ck;
                    sopt.usebgimg = StageOptionFormDialog.fso.usebgimg;
                    sopt.fnameBG = StageOptionFormDialog.fnameBG;
                    sopt.usebgimg2 = StageOptionFormDialog.fso.usebgimg2;
                    sopt.fnameBG2 = StageOptionFormDialog.fso.fnameBG2;
                    sopt.BGC_src[0] = StageOptionFormDialog.R;          //0
                    sopt.BGC_src[1] = StageOptionFormDialog.G;
                    sopt.BGC_src[2] = StageOptionFormDialog.B;          //2
                    sopt.bright = StageOptionFormDialog.bright;          //3
                    sopt.time_max = StageOptionFormDialog.time_max;      //4
                    sopt.scroll_mode = StageOptionFormDialog.fso.scroll_mode;          //5
                    sopt.fnameClear = StageOptionFormDialog.fnameClear;  //6
                    sopt.mapchip_num = StageOptionFormDialog.fso.mapchip_num;          //7
                    sopt.next_stage = StageOptionFormDialog.fso.next_stage;            //10
                    sopt.next_stage2 = StageOptionFormDialog.fso.next_stage2;          //11
                    sopt.DoD = StageOptionFormDialog.fso.DoD;                          //12-15
                    sopt.fnameBGM = StageOptionFormDialog.fso.fnameBGM;                //16
                    sopt.bgm_volume = StageOptionFormDialog.fso.bgm_volume;            //17
                    sopt.infotextcolor1 = StageOptionFormDialog.fso.infotextcolor1;    //20-22
                    sopt.infotextcolor2 = StageOptionFormDialog.fso.infotextcolor2;    //23-25
                    sopt.Hitokoto = StageOptionFormDialog.fso.Hitokoto;                //26-55
                    sopt.size_enemy = StageOptionFormDialog.fso.size_enemy;            //56
                    sopt.fnamePattern = StageOptionFormDialog.fso.fnamePattern;        //57-62
                    sopt.draw_water = StageOptionFormDialog.fso.draw_water;            //63
                    sopt.str_time = StageOptionFormDialog.fso.str_time;                //64
                    sopt.str_score = StageOptionFormDialog.fso.str_score;              //65
                    sopt.str_highscore = StageOptionFormDialog.fso.str_highscore;      //66
                    sopt.str_blockoin = StageOptionFormDialog.fso.str_blockoin;        //67
                    sopt.str_HP = StageOptionFormDialog.fso.str_HP;                    //68
                    sopt.mapset_y_num = StageOptionFormDialog.fso.mapset_y_num;        //71
                    sopt.display_redcoins = StageOptionFormDialog.fso.display_redcoins;//72
                    sopt.pt_HP = StageOptionFormDialog.fso.pt_HP;//73-74
                    sopt.stagetitle = StageOptionFormDialog.fso.stagetitle;            //120
                    sopt.intro_comment = StageOptionFormDialog.fso.intro_comment;      //121-124
                    sopt.fnameIntro = StageOptionFormDialog.fso.fnameIntro;            //125
                    sopt.fnameBGMIntro = StageOptionFormDialog.fso.fnameBGMIntro;      //126
                    sopt.dropped_item = StageOptionFormDialog.fso.dropped_item;        //127
                    sopt.dropped_item_option = StageOptionFormDialog.fso.dropped_item_option;//128
                    sopt.hard_mode = StageOptionFormDialog.fso.hard_mode;              //129
                    sopt.changetochar = StageOptionFormDialog.fso.changetochar;        //130
                    sopt.story = StageOptionFormDialog.fso.story;                      //131
                    sopt.str_story = StageOptionFormDialog.fso.str_story;              //132-202
                    sopt.fnameStoryIMG = StageOptionFormDialog.fso.fnameStoryIMG;      //203
                    sopt.fnameStoryBGM = StageOptionFormDialog.fso.fnameStoryBGM;      //204
                    sopt.gameover = StageOptionFormDialog.fso.gameover;                //205
                    // The map's background takes the new colour.
                    MappictureBox.BackColor = Color.FromArgb(sopt.BGC_src[0], sopt.BGC_src[1], sopt.BGC_src[2]);

                    // Recomputes jmax, imax and the scroll limits from the new counts.
                    SetMapSize();

                    if (Maptextbox.Visible)
                    {
                        // An open text view is rebuilt for the new size.
                        テキスト表示ToolStripMenuItem_Click(sender, e);
                    }

                    if (MappictureBox.Visible)
                    {
                        MappictureBox.Invalidate();
                    }
                }
                else
                {
                    SetMapSize();       //キャンセル: 0 にした枚数を 1 に戻す
                }
            }
            else
            {
                MessageBox.Show("マップデータを開いてください。", "エラー",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void 切り取りToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MappictureBox.Visible)
            {
                Push_undo();
                // Range cut: the selected cells go into clipdata from its top-left corner and are
                // cleared in the map.
                if ((brushstyle == 8) && rcselect)
                {
                    int j;
                    int i = 0;
                    if (0 < rcY2 + (1 - rcY1))
                    {
                        do
                        {
                            j = 0;
                            if (0 < rcX2 + (1 - rcX1))
                            {
                                do
                                {
                                    if (((rcY1 + i) >= 0) && ((i + rcY1) <= imax) && ((rcX1 + j) >= 0) && ((j + rcX1) <= jmax))
                                    {
                                        clipdata[j, i] = data[rcX1 + j, rcY1 + i];
                                        data[rcX1 + j, rcY1 + i] = 0;
                                    }
                                    j = j + 1;
                                }
                                while (j < rcX2 + (1 - rcX1));
                            }
                            i = i + 1;
                        }
                        while (i < rcY2 + (1 - rcY1));
                    }

                    // clipX takes the width of the selection, capped at the grid.
                    if (rcX2 + (1 - rcX1) > jmax)
                    {
                        clipX = jmax;
                    }
                    else
                    {
                        clipX = rcX2 + (1 - rcX1);
                    }

                    if (rcY2 + (1 - rcY1) > imax)
                    {
                        clipY = imax;
                    }
                    else
                    {
                        clipY = rcY2 + (1 - rcY1);
                    }
                }
                else
                {
                    // Without a selection one cell is cut: clipdata[0, 0] takes it, which also
                    // replaces the empty marker.
                    clipdata[0, 0] = data[X, Y];
                    data[X, Y] = 0;
                    clipX = 1;
                    clipY = 1;
                }
                // Enabling paste also enables its context item and toolbar button through the
                // EnabledChanged handler.
                貼り付けToolStripMenuItem.Enabled = true;
                MappictureBox.Invalidate();
            }

            if (Maptextbox.Visible)
            {
                // In the text view the text box's own cut is used.
                Maptextbox.Cut();
                貼り付けToolStripMenuItem.Enabled = true;
            }
        }

        private void コピーCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MappictureBox.Visible)
            {
                // Range copy: as cut, without clearing the map.
                if ((brushstyle == 8) && rcselect)
                {
                    int j;
                    int i = 0;
                    if (0 < rcY2 + (1 - rcY1))
                    {
                        do
                        {
                            j = 0;
                            if (0 < rcX2 + (1 - rcX1))
                            {
                                do
                                {
                                    if (((rcY1 + i) >= 0) && ((i + rcY1) <= imax) && ((rcX1 + j) >= 0) && ((j + rcX1) <= jmax))
                                    {
                                        clipdata[j, i] = data[rcX1 + j, rcY1 + i];
                                    }
                                    j = j + 1;
                                }
                                while (j < rcX2 + (1 - rcX1));
                            }
                            i = i + 1;
                        }
                        while (i < rcY2 + (1 - rcY1));
                    }

                    if (rcX2 + (1 - rcX1) > jmax)
                    {
                        clipX = jmax;
                    }
                    else
                    {
                        clipX = rcX2 + (1 - rcX1);
                    }

                    if (rcY2 + (1 - rcY1) > imax)
                    {
                        clipY = imax;
                    }
                    else
                    {
                        clipY = rcY2 + (1 - rcY1);
                    }
                }
                else
                {
                    // Without a selection one cell is copied.
                    clipdata[0, 0] = data[X, Y];
                    clipX = 1;
                    clipY = 1;
                }
                貼り付けToolStripMenuItem.Enabled = true;
            }

            if (Maptextbox.Visible)
            {
                Maptextbox.Copy();
                貼り付けToolStripMenuItem.Enabled = true;
            }
        }

        private void 貼り付けToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MappictureBox.Visible)
            {
                Push_undo();
                // In range mode the clip goes down at X, Y, skipping its empty cells, and becomes
                // the new selection. A 3 by 2 clip at X 10, Y 4 selects columns 10 to 12 and rows
                // 4 to 5.
                if (brushstyle == 8)
                {
                    int j;
                    int i = 0;
                    if (0 < clipY)
                    {
                        do
                        {
                            j = 0;
                            if (0 < clipX)
                            {
                                do
                                {
                                    if (((Y + i) >= 0) && ((Y + i) <= imax) && ((X + j) >= 0) && ((X + j) <= jmax) && (clipdata[j, i] != 0))
                                    {
                                        data[X + j, Y + i] = clipdata[j, i];
                                    }
                                    j = j + 1;
                                }
                                while (j < clipX);
                            }
                            i = i + 1;
                        }
                        while (i < clipY);
                    }

                    rcX1 = X;
                    if (rcX1 < 0)
                    {
                        rcX1 = 0;
                    }

                    rcX2 = X + clipX - 1;
                    if (rcX2 > jmax)
                    {
                        rcX2 = jmax;
                    }

                    rcY1 = Y;
                    if (rcY1 < 0)
                    {
                        rcY1 = 0;
                    }

                    rcY2 = Y + clipY - 1;
                    if (rcY2 > imax)
                    {
                        rcY2 = imax;
                    }
                    rcselect = true;
                }
                else
                {
                    // Otherwise a single cell gets the clip's first cell.
                    data[X, Y] = clipdata[0, 0];
                }
                MappictureBox.Invalidate();
            }

            if (Maptextbox.Visible)
            {
                // In the text view, the system clipboard's text is pasted.
                Maptextbox.Paste(Clipboard.GetText());
            }
        }

        private void 貼り付けToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the context item and toolbar button in step with the menu item.
            貼り付けtoolStripMenuItem1.Enabled = 貼り付けToolStripMenuItem.Enabled;
            toolStripButton6.Enabled = 貼り付けToolStripMenuItem.Enabled;
        }

        private void SelectObjectcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] lsm;
            lsm = Module1.GetListBoxText(SelectObjectcomboBox.SelectedIndex, Module1.fieldmode);
            // Rows of 34 pixels, three entries each: 7 entries give (6 / 3 + 1) * 34 = 102.
            SelectPanelpictureBox.Height = (((lsm.Length - 1) / 3) + 1) * 34;
            SelectPanelpictureBox.Invalidate();
        }

        private void SelectPanelpictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            int x = e.X, y = e.Y;
            string[] lsm;
            char[] chara;
            int index;
            lsm = Module1.GetListBoxText(SelectObjectcomboBox.SelectedIndex, Module1.fieldmode);
            if (e.Button == MouseButtons.Left)
            {
                // Entry index from the pixel position: x 40, y 75 gives 2 * 3 + 1 = 7.
                index = ((y / 34) * 3) + x / 34;

                // A press past the last entry is ignored.
                if (index < (lsm.Length))
                {
                    selecteddata = Module1.SelectObjectNum(SelectObjectcomboBox.SelectedIndex, index, Module1.fieldmode);
                    brushpictureBox.Invalidate();

                    chara = new Char[3];
                    MaptoolStripStatusLabel.Text = "BrushObjectNo. = ";

                    if (selecteddata <= 99)
                    {
                        MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + selecteddata.ToString();
                    }
                    else
                    {
                        chara[0] = (char)((selecteddata - 1000) / 26 + 65);
                        chara[1] = (char)((selecteddata - 1000) % 26 + 65);
                        MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[0].ToString();

                        MaptoolStripStatusLabel.Text = MaptoolStripStatusLabel.Text + chara[1].ToString();
                    }
                }
            }
        }

        private void SelectPanelpictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            int x = e.X, y = e.Y;
            // The press only moves the highlight; the choice is made on release.
            spX = x / 34;
            spY = y / 34;
            SelectPanelpictureBox.Invalidate();
        }

        private void MappictureBox_MouseLeave(object sender, EventArgs e)
        {
            // Leaving the map ends the move preview.
            dragging = false;
        }

        private void BrushButton(int brush)
        {
            // Exactly one tool button is checked, and brushstyle takes the index; the order
            // matches the switch cases in the mouse handlers.
            toolStripButton1.Checked = (brush == 0);
            toolStripButton2.Checked = (brush == 1);
            toolStripButton3.Checked = (brush == 2);
            toolStripButton14.Checked = (brush == 3);
            toolStripButton15.Checked = (brush == 4);
            toolStripButton16.Checked = (brush == 5);
            toolStripButton17.Checked = (brush == 6);
            toolStripButton18.Checked = (brush == 7);
            toolStripButton19.Checked = (brush == 8);
            brushstyle = brush;
        }
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            BrushButton(0);
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            BrushButton(1);
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            BrushButton(2);
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            BrushButton(3);
        }

        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            BrushButton(4);
        }

        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            BrushButton(5);
        }

        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            BrushButton(6);
        }

        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            BrushButton(7);
        }

        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            BrushButton(8);
            // Choosing the range tool drops any selection and its anchor.
            rcselect = false;
            rcX1 = -1;
        }

        private void 元に戻すToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Rotates the ring one step forward: the first snapshot becomes the grid, the others
            // move up, and the replaced grid goes to index 9 for redo.
            if (MappictureBox.Visible)
            {
                int i;
                int[,] tempgrid = new int[301, 301];

                Array.Copy(data, tempgrid, data.Length);
                Array.Copy(olddata[0], data, data.Length);

                for (i = 0; i < 9; i++)
                {
                    Array.Copy(olddata[i + 1], olddata[i], olddata[i + 1].Length);
                }

                Array.Copy(tempgrid, olddata[9], tempgrid.Length );



                // One fewer undo step; the item is disabled at 0.
                undo = undo - 1;    //アンドゥ回数をひとつ減らす

                if (undo <= 0)
                {
                    元に戻すToolStripMenuItem.Enabled = false;  //元に戻すメニューを無効化
                }

                // Each undo adds one redo step.
                redo = redo + 1;    //やり直し回数をひとつ増やす
                やり直しToolStripMenuItem.Enabled = true;
                saved_flag = false;
                MappictureBox.Invalidate();
            }
            // In the text view the text box's own undo is used.
            if (Maptextbox.Visible && Maptextbox.CanUndo)
            {
                Maptextbox.Undo();
            }
        }

        private void 元に戻すToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            toolStripButton9.Enabled = 元に戻すToolStripMenuItem.Enabled;
            元に戻すUToolStripMenuItem.Enabled = 元に戻すToolStripMenuItem.Enabled;
        }

        private void やり直しToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MappictureBox.Visible)
            {
                int i;
                int[,] tempgrid = new int[301, 301];


                // Reverse rotation: index 9 becomes the grid, entries 0 to 8 move back one, and
                // the replaced grid becomes the newest undo state.
                Array.Copy(olddata[9], tempgrid, tempgrid.Length);
                

                for (i = 9; i >= 1; i = i - 1)
                {
                    Array.Copy(olddata[i - 1], olddata[i], olddata[i].Length);
                }

                Array.Copy(data, olddata[0], olddata[0].Length); 
                Array.Copy(tempgrid, data, data.Length);

                // Capped at 10 as in Push_undo.
                if (undo < 10)
                {
                    undo = undo + 1;    //アンドゥ回数をひとつ増やす
                }

                if (元に戻すToolStripMenuItem.Enabled == false)
                {
                    元に戻すToolStripMenuItem.Enabled = true;
                }

                // One fewer redo step; the items are disabled at 0.
                redo = redo - 1;    //やり直し回数をひとつ減らす

                if (redo <= 0)
                {
                    やり直しToolStripMenuItem.Enabled = false;
                }
                saved_flag = false;
                MappictureBox.Invalidate();
            }
        }

        private void やり直しToolStripMenuItem_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the toolbar and context redo in step with the menu item.
            toolStripButton10.Enabled = やり直しToolStripMenuItem.Enabled;
            やり直しUToolStripMenuItem.Enabled = やり直しToolStripMenuItem.Enabled;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering no cancels the close; the ini file below is written either way.
            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    e.Cancel = true;
                }
            }


            StreamWriter sw;
            // Settings go to the ini file in the program folder, the one Form1_Load reads.
            sw = new StreamWriter(Application.StartupPath + "\\Masao3MapEditor.ini", false);
            sw.WriteLine("Lastdir=" + lastdirfname);
            int i;

            for (i = 0; i < 5; ++i)
            {
                // Only filled recent slots are written, each as PATH plus its slot number.
                if (savedfname[i] != "ぬるぽ")
                {
                    sw.WriteLine("PATH" + i + "=" + savedfname[i]);
                }
            }
            sw.WriteLine("Imgdir=" + imgfname);
            // Sheet names in the same key order Form1_Load reads.
            sw.WriteLine("MASAOimg=" + imgptfname[0]);
            sw.WriteLine("BLOCKimg=" + imgptfname[1]);
            sw.WriteLine("ENEMYimg=" + imgptfname[2]);
            sw.WriteLine("ENEMY2img=" + imgptfname[3]);
            sw.WriteLine("BOSSimg=" + imgptfname[4]);
            sw.WriteLine("ITEMimg=" + imgptfname[5]);
            sw.WriteLine("OBJECTimg=" + imgptfname[6]);
            sw.WriteLine("FIELDOimg=" + imgptfname[7]);

            // The background line is written only for a loaded picture.
            if (loadbgimg == true)
            {
                sw.WriteLine("Bgimg=" + bgimgname);
            }

            sw.Close();//ファイルを閉じる
        }

        private void GridtoolStripButton_Click(object sender, EventArgs e)
        {
            // Flips the toggle and repaints; the menu and context items use this same handler.
            GridtoolStripButton.Checked = GridtoolStripButton.Checked != true;
            MappictureBox.Invalidate();
        }

        private void EnphasistoolStripButton_Click(object sender, EventArgs e)
        {
            EnphasistoolStripButton.Checked = EnphasistoolStripButton.Checked != true;
            MappictureBox.Invalidate();
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            // A drop is offered as a copy only for exactly one existing file.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] fileNames = (string[])e.Data.GetData(DataFormats.FileDrop, false);
                if (fileNames.Length == 1 && System.IO.File.Exists(fileNames[0]))
                {
                    e.Effect = DragDropEffects.Copy;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // Clears any press in progress, as the open menu does.
            pb_clicked = false;

            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            // Only the first dropped path is opened.
            string[] drops = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // Options are not rewritten on save until the options dialog sets info_ck.
            sopt.info_ck = false;
            OpenMapFile(drops[0]);
        }

        private void GrsizecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 selects 640 by 480, index 1 selects 512 by 352.
            switch (GrsizecomboBox.SelectedIndex)
            {
                case 0:
                    WIDTH_SIZE = 640;
                    HEIGHT_SIZE = 480;
                    break;

                case 1:
                    WIDTH_SIZE = 512;
                    HEIGHT_SIZE = 352;
                    break;
            }

            // The picture box and scroll bars take the new size.
            MappictureBox.Width = WIDTH_SIZE;
            MappictureBox.Height = HEIGHT_SIZE;
            hScrollBar1.Width = WIDTH_SIZE;
            vScrollBar1.Height = HEIGHT_SIZE;

            //ステージマップの縁(白い部分)を編集可能状態にする

            hScrollBar1.Maximum = jmax + 9 - (WIDTH_SIZE / 32);

            // With jmax 20 and the 512 view (16 columns) the value is clamped to 4.
            if (hScrollBar1.Value > jmax - WIDTH_SIZE / 32)
            {
                hScrollBar1.Value = jmax - WIDTH_SIZE / 32;
            }

            vScrollBar1.Maximum = imax + 9 - (HEIGHT_SIZE / 32);

            if (vScrollBar1.Value > imax - HEIGHT_SIZE / 32)
            {
                vScrollBar1.Value = imax - HEIGHT_SIZE / 32;
            }
        }

        private void イメージファイルディレクトリ設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            dlg.Description = "オブジェクト画像のあるフォルダを選んでください。";
            // The dialog starts in the current image folder.
            dlg.SelectedPath = imgfname;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // All sheets are reloaded from the new folder and every view that draws them
                // repaints.
                imgfname = dlg.SelectedPath;
                LoadImages();
                MappictureBox.Invalidate();
                SelectPanelpictureBox.Invalidate();
                brushpictureBox.Invalidate();
            }
        }

        private void 背景画像設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "画像ファイル(*.bmp;*.png;*.jpg;*.gif)|*.bmp;*.png;*.jpg;*.gif";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                bgimgname = dlg.FileName;
                // The chosen picture replaces the background until the program closes, when its
                // path goes into the ini file.
                bgimg = new Bitmap(bgimgname);
                loadbgimg = true;
                MappictureBox.Invalidate();
            }
        }

        private void BgimgcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            MappictureBox.Invalidate();
        }

        /// <summary>
        /// 古いキャラエディット用テキストを Module1.Save_CharEdit で書き換え、同じファイルに書き戻す。
        /// </summary>
        private unsafe void キャラエディット書き換えToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "テキストファイル(*.txt)|*.txt";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                string[] src = File.ReadAllLines(dlg.FileName, Encoding.GetEncoding("Shift_JIS"));
                int n = src.Length;

                strchar = new string[n + 4];    //Save_CharEdit が挿入する4行分の余白
                src.CopyTo(strchar, 0);
                // n's address is passed, and the n read after the call decides how many lines are
                // written back to the same file.
                Module1.Save_CharEdit(strchar, &n);
                File.WriteAllLines(dlg.FileName, new ArraySegment<string>(strchar, 0, n), Encoding.GetEncoding("Shift_JIS"));
            }
        }

        /// <summary>
        /// Same flow as the open menu, taking the path from recent slot 0.
        /// </summary>
        private void 最近開いたファイル0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pb_clicked = false;

            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            sopt.info_ck = false;
            OpenMapFile(savedfname[0]);

        }

        /// <summary>
        /// Same flow, recent slot 1.
        /// </summary>
        private void 最近開いたファイル1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pb_clicked = false;

            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }
            sopt.info_ck = false;
            OpenMapFile(savedfname[1]);
        }

        /// <summary>
        /// Same flow, recent slot 2.
        /// </summary>
        private void 最近開いたファイル2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pb_clicked = false;
            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            sopt.info_ck = false;
            OpenMapFile(savedfname[2]);
        }

        /// <summary>
        /// Same flow, recent slot 3.
        /// </summary>
        private void 最近開いたファイル3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pb_clicked = false;

            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            sopt.info_ck = false;
            OpenMapFile(savedfname[3]);
        }

        /// <summary>
        /// Same flow, recent slot 4.
        /// </summary>
        private void 最近開いたファイル4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pb_clicked = false;

            if (fileopen && (!saved_flag))
            {
                if (MessageBox.Show("保存されていないデータは破棄されますがよろしいですか？",
                   "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            sopt.info_ck = false;
            OpenMapFile(savedfname[4]);
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void TestplaytoolStripButton_Click(object sender, EventArgs e)
        {
            // Test play runs only for an open stage map.
            if (fileopen && !Module1.fieldmode)
            {
                OpenFileDialog dlg = new OpenFileDialog();
                //ロード対象のファイルのフィルタを設定する


                dlg.Filter = "まさお３(*exe)|*.exe";
                dlg.InitialDirectory = Application.StartupPath;
                //ダイアログを表示する

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    masao3fname = dlg.FileName;
                    string sw = Path.GetDirectoryName(dlg.FileName);
                    // The program gets "stagedebug", the map's path and its own folder, each
                    // quoted; it reads the saved file, so unsaved edits are not included.
                    Process.Start(masao3fname, "stagedebug \"" + safefname + "\" \"" + sw + "\"");
                }
            }
            else
            {
                MessageBox.Show("マップデータを開いてください。", "エラー",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
