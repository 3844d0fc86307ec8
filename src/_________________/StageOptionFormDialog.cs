/*
 * Moves a stage's options into the dialog's controls and, on OK, back into a Stage_Options value
 * that the caller reads from static members. The caller first calls SendFormParentdata, which
 * keeps the options in src and fills every control. Each array and string index there is guarded,
 * so short or null data gives empty boxes or zeros. OKbutton_Click starts from src, overwrites
 * each edited field from the controls, builds fresh arrays, publishes the result in fso and only
 * then sets Ischanged. SetNum, Num, At and SplitLines are the conversions both directions share.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WindowsApplication2;

namespace マリオ風アクションマップエディタβ
{
    /// <summary>
    /// Edits the stage options. Form1 reads the result from the static members after
    /// ShowDialog: Ischanged is true only when OK was pressed, and fso then holds the options
    /// with new arrays.
    /// </summary>
    public partial class StageOptionFormDialog : Form
    {
        /// <summary>
        /// Static, so one value is shared by every instance of the dialog. The constructor and
        /// SendFormParentdata reset it, so a dialog that is cancelled leaves it false even after an
        /// earlier OK.
        /// </summary>
        public static bool Ischanged;
        /// <summary>
        /// These static copies of the most used options are set in OKbutton_Click just before the
        /// same values are written into fso, so the two agree after OK.
        /// </summary>
        public static bool info_ck;
        public static string fnameBG;
        public static string fnameClear;
        public static int R, G, B, bright, time_max;
        /// <summary>
        /// Assigned only in OKbutton_Click, and it keeps the value of the last OK until the next
        /// one, so it describes the current dialog only while Ischanged is true.
        /// </summary>
        public static Stage_Options fso;

        /// <summary>
        /// The options passed in. Fields the dialog does not edit are handed back unchanged.
        /// </summary>
        private Stage_Options src;

        public StageOptionFormDialog()
        {
            InitializeComponent();
            // Resetting here keeps a result left by an earlier dialog from being read as this
            // one's.
            Ischanged = false;
        }

        /// <summary>
        /// Fills the controls from sopt. Missing arrays or strings leave the controls empty or at
        /// 0, and numbers outside a control's range are clamped.
        /// </summary>
        public void SendFormParentdata(Stage_Options sopt)
        {
            Ischanged = false;
            // OKbutton_Click builds its result from this value, so this method has to run before
            // the dialog is shown.
            src = sopt;

            info_ckcheckBox.Checked = sopt.info_ck;
            stagetitletextBox.Text = sopt.stagetitle;
            // SetNum clamps, so a time_max above the control's Maximum shows as that Maximum, and
            // pressing OK then writes the clamped value back.
            SetNum(time_maxnumericUpDown, sopt.time_max);
            SetNum(brightnumericUpDown, sopt.bright);
            // At gives 0 past the end of BGC_src, so a two-element array shows its R and G and
            // leaves B at 0, or at the control's Minimum if that is higher.
            SetNum(RnumericUpDown, At(sopt.BGC_src, 0));
            SetNum(GnumericUpDown, At(sopt.BGC_src, 1));
            SetNum(BnumericUpDown, At(sopt.BGC_src, 2));
            SetNum(scroll_modenumericUpDown, sopt.scroll_mode);
            SetNum(mapchip_numnumericUpDown, sopt.mapchip_num);
            SetNum(mapset_y_numnumericUpDown, sopt.mapset_y_num);
            SetNum(usebgimgnumericUpDown, sopt.usebgimg);
            fnameBGtextBox.Text = sopt.fnameBG;
            SetNum(usebgimg2numericUpDown, sopt.usebgimg2);
            fnameBG2textBox.Text = sopt.fnameBG2;
            fnameCleartextBox.Text = sopt.fnameClear;
            SetNum(next_stagenumericUpDown, sopt.next_stage);
            SetNum(next_stage2numericUpDown, sopt.next_stage2);
            SetNum(draw_waternumericUpDown, sopt.draw_water);
            SetNum(size_enemynumericUpDown, sopt.size_enemy);
            SetNum(dropped_itemnumericUpDown, sopt.dropped_item);
            SetNum(dropped_item_optionnumericUpDown, sopt.dropped_item_option);
            SetNum(hard_modenumericUpDown, sopt.hard_mode);
            SetNum(changetocharnumericUpDown, sopt.changetochar);
            SetNum(gameovernumericUpDown, sopt.gameover);

            // DoD is jagged, so each of the four rows is checked on its own: a missing or short
            // row still fills its remaining boxes with 0.
            for (int i = 0; i < 4; i++)
            {
                int[] d = (sopt.DoD != null && i < sopt.DoD.Length) ? sopt.DoD[i] : null;
                for (int j = 0; j < 3; j++)
                {
                    SetNum(DoDnumericUpDown[i, j], At(d, j));
                }
            }
            fnameBGMtextBox.Text = sopt.fnameBGM;
            SetNum(bgm_volumenumericUpDown, sopt.bgm_volume);
            for (int i = 0; i < 6; i++)
            {
                fnamePatterntextBox[i].Text = At(sopt.fnamePattern, i);
            }

            str_timetextBox.Text = sopt.str_time;
            str_scoretextBox.Text = sopt.str_score;
            str_highscoretextBox.Text = sopt.str_highscore;
            str_blockointextBox.Text = sopt.str_blockoin;
            str_HPtextBox.Text = sopt.str_HP;
            SetNum(display_redcoinsnumericUpDown, sopt.display_redcoins);
            SetNum(pt_HPXnumericUpDown, sopt.pt_HP.X);
            SetNum(pt_HPYnumericUpDown, sopt.pt_HP.Y);
            for (int i = 0; i < 3; i++)
            {
                SetNum(infotextcolor1numericUpDown[i], At(sopt.infotextcolor1, i));
                SetNum(infotextcolor2numericUpDown[i], At(sopt.infotextcolor2, i));
            }

            // Hitokoto is rectangular, so both dimensions are checked against the 6 by 5 grid of
            // boxes; a 3 by 5 array, for example, fills rows 0 to 2 and clears rows 3 to 5.
            string[,] h = sopt.Hitokoto;
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    bool has = h != null && i < h.GetLength(0) && j < h.GetLength(1);
                    HitokototextBox[i, j].Text = has ? h[i, j] : "";
                }
            }

            for (int i = 0; i < 4; i++)
            {
                intro_commenttextBox[i].Text = At(sopt.intro_comment, i);
            }
            fnameIntrotextBox.Text = sopt.fnameIntro;
            fnameBGMIntrotextBox.Text = sopt.fnameBGMIntro;
            SetNum(storynumericUpDown, sopt.story);
            fnameStoryIMGtextBox.Text = sopt.fnameStoryIMG;
            fnameStoryBGMtextBox.Text = sopt.fnameStoryBGM;
            // Elements are joined with \r\n, the line break a multiline TextBox shows, and
            // SplitLines turns them back into elements on OK; a final empty element such as in
            // {"a", ""} gives "a\r\n" and comes back as {"a"}.
            str_storytextBox.Text = sopt.str_story != null ? string.Join("\r\n", sopt.str_story) : "";
        }

        /// <summary>
        /// Copies every control into the static members. All arrays in fso are new, because Form1
        /// keeps them by reference.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            Stage_Options o = src;

            info_ck = info_ckcheckBox.Checked;
            fnameBG = fnameBGtextBox.Text;
            fnameClear = fnameCleartextBox.Text;
            R = Num(RnumericUpDown);
            G = Num(GnumericUpDown);
            B = Num(BnumericUpDown);
            bright = Num(brightnumericUpDown);
            time_max = Num(time_maxnumericUpDown);

            o.info_ck = info_ck;
            o.fnameBG = fnameBG;
            o.fnameClear = fnameClear;
            // Always a new three-element array, whatever length BGC_src had before; a one-element
            // array comes back with three.
            o.BGC_src = new int[] { R, G, B };
            o.bright = bright;
            o.time_max = time_max;
            o.stagetitle = stagetitletextBox.Text;
            o.scroll_mode = Num(scroll_modenumericUpDown);
            o.mapchip_num = Num(mapchip_numnumericUpDown);
            o.mapset_y_num = Num(mapset_y_numnumericUpDown);
            o.usebgimg = Num(usebgimgnumericUpDown);
            o.usebgimg2 = Num(usebgimg2numericUpDown);
            o.fnameBG2 = fnameBG2textBox.Text;
            o.next_stage = Num(next_stagenumericUpDown);
            o.next_stage2 = Num(next_stage2numericUpDown);
            o.draw_water = Num(draw_waternumericUpDown);
            o.size_enemy = Num(size_enemynumericUpDown);
            o.dropped_item = Num(dropped_itemnumericUpDown);
            o.dropped_item_option = Num(dropped_item_optionnumericUpDown);
            o.hard_mode = Num(hard_modenumericUpDown);
            o.changetochar = Num(changetocharnumericUpDown);
            o.gameover = Num(gameovernumericUpDown);

            // This and the arrays below are rebuilt at the dialog's fixed sizes (4 by 3, 6, 3, 6
            // by 5, 4), so values beyond those sizes in the passed arrays are not kept.
            o.DoD = new int[4][];
            for (int i = 0; i < 4; i++)
            {
                o.DoD[i] = new int[3];
                for (int j = 0; j < 3; j++)
                {
                    o.DoD[i][j] = Num(DoDnumericUpDown[i, j]);
                }
            }
            o.fnameBGM = fnameBGMtextBox.Text;
            o.bgm_volume = Num(bgm_volumenumericUpDown);
            o.fnamePattern = new string[6];
            for (int i = 0; i < 6; i++)
            {
                o.fnamePattern[i] = fnamePatterntextBox[i].Text;
            }

            o.str_time = str_timetextBox.Text;
            o.str_score = str_scoretextBox.Text;
            o.str_highscore = str_highscoretextBox.Text;
            o.str_blockoin = str_blockointextBox.Text;
            o.str_HP = str_HPtextBox.Text;
            o.display_redcoins = Num(display_redcoinsnumericUpDown);
            o.pt_HP = new Point(Num(pt_HPXnumericUpDown), Num(pt_HPYnumericUpDown));
            o.infotextcolor1 = new int[3];
            o.infotextcolor2 = new int[3];
            for (int i = 0; i < 3; i++)
            {
                o.infotextcolor1[i] = Num(infotextcolor1numericUpDown[i]);
                o.infotextcolor2[i] = Num(infotextcolor2numericUpDown[i]);
            }

            o.Hitokoto = new string[6, 5];
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    o.Hitokoto[i, j] = HitokototextBox[i, j].Text;
                }
            }

            o.intro_comment = new string[4];
            for (int i = 0; i < 4; i++)
            {
                o.intro_comment[i] = intro_commenttextBox[i].Text;
            }
            o.fnameIntro = fnameIntrotextBox.Text;
            o.fnameBGMIntro = fnameBGMIntrotextBox.Text;
            o.story = Num(storynumericUpDown);
            o.fnameStoryIMG = fnameStoryIMGtextBox.Text;
            o.fnameStoryBGM = fnameStoryBGMtextBox.Text;
            // A story typed as a line "a" and a line "b" with a final Enter is "a\r\nb\r\n", which
            // gives two elements.
            o.str_story = SplitLines(str_storytextBox.Text);

            // fso is assigned before Ischanged, so Ischanged true always comes with the result of
            // this click.
            fso = o;
            Ischanged = true;
        }

        /// <summary>
        /// One element per line of text, accepting any line break. A trailing empty line is
        /// dropped, so "" gives an empty array.
        /// </summary>
        private static string[] SplitLines(string text)
        {
            // \r\n is listed before \n and \r so that a CRLF pair counts as one break: "a\r\nb"
            // gives a and b, not a, an empty element and b. Null text is treated as empty.
            string[] lines = (text ?? "").Split(new string[] { "\r\n", "\n", "\r" }, StringSplitOptions.None);
            int n = lines.Length;

            // Only one trailing empty element is dropped: "a\n\n" splits into a, "", "" and
            // returns a, "".
            if (n > 0 && lines[n - 1].Length == 0)
            {
                Array.Resize(ref lines, n - 1);
            }
            return lines;
        }

        private static void SetNum(NumericUpDown box, int value)
        {
            // Minimum and Maximum are decimals, so value is widened to decimal before the clamp;
            // setting Value outside that range would throw ArgumentOutOfRangeException.
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        private static int Num(NumericUpDown box)
        {
            // The decimal-to-int cast drops any fraction toward zero, so 2.7 would become 2.
            return (int)box.Value;
        }

        private static int At(int[] values, int i)
        {
            // Gives 0 for a null array or an index at or past its end, so callers can read fixed
            // positions from data of any length.
            return (values != null && i < values.Length) ? values[i] : 0;
        }

        private static string At(string[] values, int i)
        {
            // The string version gives "" instead of 0, which is what the text boxes get for
            // missing entries.
            return (values != null && i < values.Length) ? values[i] : "";
        }
    }
}
