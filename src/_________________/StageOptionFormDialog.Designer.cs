namespace マリオ風アクションマップエディタβ
{
    partial class StageOptionFormDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.info_ckcheckBox = new System.Windows.Forms.CheckBox();
            this.str_storytextBox = new System.Windows.Forms.TextBox();
            this.Hitokotolabel = new System.Windows.Forms.Label();
            this.OKbutton = new System.Windows.Forms.Button();
            this.Cancelbutton = new System.Windows.Forms.Button();
            this.stagetitletextBox = NewText("stagetitletextBox", 160);
            this.time_maxnumericUpDown = NewNumber("time_maxnumericUpDown", 9999);
            this.brightnumericUpDown = NewNumber("brightnumericUpDown", 9999);
            this.RnumericUpDown = NewNumber("RnumericUpDown", 255);
            this.GnumericUpDown = NewNumber("GnumericUpDown", 255);
            this.BnumericUpDown = NewNumber("BnumericUpDown", 255);
            this.scroll_modenumericUpDown = NewNumber("scroll_modenumericUpDown", 9999);
            this.mapchip_numnumericUpDown = NewNumber("mapchip_numnumericUpDown", 10);
            this.mapset_y_numnumericUpDown = NewNumber("mapset_y_numnumericUpDown", 10);
            this.usebgimgnumericUpDown = NewNumber("usebgimgnumericUpDown", 9999);
            this.fnameBGtextBox = NewText("fnameBGtextBox", 160);
            this.usebgimg2numericUpDown = NewNumber("usebgimg2numericUpDown", 9999);
            this.fnameBG2textBox = NewText("fnameBG2textBox", 160);
            this.fnameCleartextBox = NewText("fnameCleartextBox", 160);
            this.next_stagenumericUpDown = NewNumber("next_stagenumericUpDown", 9999);
            this.next_stage2numericUpDown = NewNumber("next_stage2numericUpDown", 9999);
            this.draw_waternumericUpDown = NewNumber("draw_waternumericUpDown", 9999);
            this.size_enemynumericUpDown = NewNumber("size_enemynumericUpDown", 9999);
            this.dropped_itemnumericUpDown = NewNumber("dropped_itemnumericUpDown", 9999);
            this.dropped_item_optionnumericUpDown = NewNumber("dropped_item_optionnumericUpDown", 9999);
            this.hard_modenumericUpDown = NewNumber("hard_modenumericUpDown", 9999);
            this.changetocharnumericUpDown = NewNumber("changetocharnumericUpDown", 9999);
            this.gameovernumericUpDown = NewNumber("gameovernumericUpDown", 9999);
            this.fnameBGMtextBox = NewText("fnameBGMtextBox", 300);
            this.bgm_volumenumericUpDown = NewNumber("bgm_volumenumericUpDown", 9999);
            this.str_timetextBox = NewText("str_timetextBox", 200);
            this.str_scoretextBox = NewText("str_scoretextBox", 200);
            this.str_highscoretextBox = NewText("str_highscoretextBox", 200);
            this.str_blockointextBox = NewText("str_blockointextBox", 200);
            this.str_HPtextBox = NewText("str_HPtextBox", 200);
            this.display_redcoinsnumericUpDown = NewNumber("display_redcoinsnumericUpDown", 9999);
            this.pt_HPXnumericUpDown = NewNumber("pt_HPXnumericUpDown", 9999);
            this.pt_HPYnumericUpDown = NewNumber("pt_HPYnumericUpDown", 9999);
            this.fnameIntrotextBox = NewText("fnameIntrotextBox", 300);
            this.fnameBGMIntrotextBox = NewText("fnameBGMIntrotextBox", 300);
            this.storynumericUpDown = NewNumber("storynumericUpDown", 9999);
            this.fnameStoryIMGtextBox = NewText("fnameStoryIMGtextBox", 300);
            this.fnameStoryBGMtextBox = NewText("fnameStoryBGMtextBox", 300);
            this.DoDnumericUpDown = new System.Windows.Forms.NumericUpDown[4, 3];
            this.infotextcolor1numericUpDown = new System.Windows.Forms.NumericUpDown[3];
            this.infotextcolor2numericUpDown = new System.Windows.Forms.NumericUpDown[3];
            this.HitokototextBox = new System.Windows.Forms.TextBox[6, 5];
            this.fnamePatterntextBox = new System.Windows.Forms.TextBox[6];
            this.intro_commenttextBox = new System.Windows.Forms.TextBox[4];
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // DoDnumericUpDown, infotextcolor1numericUpDown, infotextcolor2numericUpDown
            // 
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    this.DoDnumericUpDown[i, j] = NewNumber("DoDnumericUpDown" + i + "_" + j, 9999);
                }
            }
            for (int i = 0; i < 3; i++)
            {
                this.infotextcolor1numericUpDown[i] = NewNumber("infotextcolor1numericUpDown" + i, 255);
                this.infotextcolor1numericUpDown[i].Size = new System.Drawing.Size(60, 19);
                this.infotextcolor2numericUpDown[i] = NewNumber("infotextcolor2numericUpDown" + i, 255);
                this.infotextcolor2numericUpDown[i].Size = new System.Drawing.Size(60, 19);
            }
            // 
            // HitokototextBox: [i, 0] is the name, [i, 1] to [i, 4] the lines
            // 
            for (int i = 0; i < 6; i++)
            {
                for (int j = 0; j < 5; j++)
                {
                    this.HitokototextBox[i, j] = NewText("HitokototextBox" + i + "_" + j, j == 0 ? 90 : 108);
                }
            }
            // 
            // fnamePatterntextBox: block, enemy, enemy2, boss, item, object
            // 
            for (int i = 0; i < 6; i++)
            {
                this.fnamePatterntextBox[i] = NewText("fnamePatterntextBox" + i, 300);
            }
            // 
            // intro_commenttextBox
            // 
            for (int i = 0; i < 4; i++)
            {
                this.intro_commenttextBox[i] = NewText("intro_commenttextBox" + i, 440);
            }
            // 
            // info_ckcheckBox
            // 
            this.info_ckcheckBox.AutoSize = true;
            this.info_ckcheckBox.Name = "info_ckcheckBox";
            this.info_ckcheckBox.Text = "ステージ設定をファイルに書き込む";
            this.info_ckcheckBox.UseVisualStyleBackColor = true;
            // 
            // str_storytextBox
            // 
            this.str_storytextBox.AcceptsReturn = true;
            this.str_storytextBox.Multiline = true;
            this.str_storytextBox.Name = "str_storytextBox";
            this.str_storytextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.str_storytextBox.Size = new System.Drawing.Size(440, 170);
            this.str_storytextBox.WordWrap = false;
            // 
            // Hitokotolabel
            // 
            this.Hitokotolabel.AutoSize = true;
            this.Hitokotolabel.Location = new System.Drawing.Point(8, 8);
            this.Hitokotolabel.Name = "Hitokotolabel";
            this.Hitokotolabel.Text = "各人物の名前と一言メッセージ1～4";
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "基本設定";
            this.tabPage1.UseVisualStyleBackColor = true;
            LayoutRows(this.tabPage1, 8, 15, 120, new string[] {
                "", "ステージタイトル", "制限時間", "ブロックの明暗", "背景色 R", "背景色 G", "背景色 B",
                "スクロールモード", "マップチップ数 (横)", "マップセット数 (縦)", "背景画像を使用",
                "背景画像ファイル名", "背景画像2を使用", "背景画像2ファイル名", "クリア画像ファイル名",
                "次のステージ", "次のステージ2", "水面の描画", "敵の画像サイズ", "敵が落とす物",
                "落とす物のオプション", "ハードモード", "キャラ変更", "ゲームオーバー設定" },
                Singles(this.info_ckcheckBox, this.stagetitletextBox, this.time_maxnumericUpDown,
                    this.brightnumericUpDown, this.RnumericUpDown, this.GnumericUpDown,
                    this.BnumericUpDown, this.scroll_modenumericUpDown, this.mapchip_numnumericUpDown,
                    this.mapset_y_numnumericUpDown, this.usebgimgnumericUpDown, this.fnameBGtextBox,
                    this.usebgimg2numericUpDown, this.fnameBG2textBox, this.fnameCleartextBox,
                    this.next_stagenumericUpDown, this.next_stage2numericUpDown,
                    this.draw_waternumericUpDown, this.size_enemynumericUpDown,
                    this.dropped_itemnumericUpDown, this.dropped_item_optionnumericUpDown,
                    this.hard_modenumericUpDown, this.changetocharnumericUpDown,
                    this.gameovernumericUpDown));
            // 
            // tabPage2
            // 
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "土管・BGM・画像";
            this.tabPage2.UseVisualStyleBackColor = true;
            string[] texts2 = new string[] { "土管1の行き先", "土管2の行き先", "土管3の行き先", "土管4の行き先",
                "BGMファイル名", "BGMの音量", "ブロック画像ファイル名", "敵画像ファイル名",
                "敵2画像ファイル名", "ボス画像ファイル名", "アイテム画像ファイル名", "オブジェクト画像ファイル名" };
            System.Windows.Forms.Control[][] rows2 = Singles(null, null, null, null, this.fnameBGMtextBox,
                this.bgm_volumenumericUpDown, this.fnamePatterntextBox[0], this.fnamePatterntextBox[1],
                this.fnamePatterntextBox[2], this.fnamePatterntextBox[3], this.fnamePatterntextBox[4],
                this.fnamePatterntextBox[5]);
            for (int i = 0; i < 4; i++)
            {
                rows2[i] = new System.Windows.Forms.Control[] { this.DoDnumericUpDown[i, 0], this.DoDnumericUpDown[i, 1], this.DoDnumericUpDown[i, 2] };
            }
            LayoutRows(this.tabPage2, 8, 15, 160, texts2, rows2);
            // 
            // tabPage3
            // 
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Text = "情報欄";
            this.tabPage3.UseVisualStyleBackColor = true;
            System.Windows.Forms.Control[][] rows3 = Singles(this.str_timetextBox, this.str_scoretextBox,
                this.str_highscoretextBox, this.str_blockointextBox, this.str_HPtextBox,
                this.display_redcoinsnumericUpDown, this.pt_HPXnumericUpDown, this.pt_HPYnumericUpDown, null, null);
            rows3[8] = this.infotextcolor1numericUpDown;
            rows3[9] = this.infotextcolor2numericUpDown;
            LayoutRows(this.tabPage3, 8, 15, 160, new string[] {
                "タイムの表示文字", "スコアの表示文字", "ハイスコアの表示文字", "ブロックコインの表示文字",
                "HPの表示文字", "赤コインの表示", "HPの表示位置 X", "HPの表示位置 Y",
                "情報欄の文字色1 (R, G, B)", "情報欄の文字色2 (R, G, B)" }, rows3);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Hitokotolabel);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Text = "一言メッセージ";
            this.tabPage4.UseVisualStyleBackColor = true;
            System.Windows.Forms.Control[][] rows4 = new System.Windows.Forms.Control[6][];
            string[] texts4 = new string[6];
            for (int i = 0; i < 6; i++)
            {
                texts4[i] = "人物" + (i + 1);
                rows4[i] = new System.Windows.Forms.Control[5];
                for (int j = 0; j < 5; j++)
                {
                    rows4[i][j] = this.HitokototextBox[i, j];
                }
            }
            LayoutRows(this.tabPage4, 32, 15, 50, texts4, rows4);
            // 
            // tabPage5
            // 
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Text = "解説・ストーリー";
            this.tabPage5.UseVisualStyleBackColor = true;
            LayoutRows(this.tabPage5, 8, 15, 140, new string[] {
                "解説文1", "解説文2", "解説文3", "解説文4", "解説画像ファイル名", "解説BGMファイル名",
                "ストーリーの有無", "ストーリー画像ファイル名", "ストーリーBGMファイル名", "ストーリー文 (1行ずつ)" },
                Singles(this.intro_commenttextBox[0], this.intro_commenttextBox[1],
                    this.intro_commenttextBox[2], this.intro_commenttextBox[3], this.fnameIntrotextBox,
                    this.fnameBGMIntrotextBox, this.storynumericUpDown, this.fnameStoryIMGtextBox,
                    this.fnameStoryBGMtextBox, this.str_storytextBox));
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(624, 430);
            this.tabControl1.TabIndex = 0;
            // 
            // OKbutton
            // 
            this.OKbutton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OKbutton.Location = new System.Drawing.Point(468, 452);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(80, 24);
            this.OKbutton.TabIndex = 1;
            this.OKbutton.Text = "OK";
            this.OKbutton.UseVisualStyleBackColor = true;
            this.OKbutton.Click += new System.EventHandler(this.OKbutton_Click);
            // 
            // Cancelbutton
            // 
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(556, 452);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(80, 24);
            this.Cancelbutton.TabIndex = 2;
            this.Cancelbutton.Text = "キャンセル";
            this.Cancelbutton.UseVisualStyleBackColor = true;
            // 
            // StageOptionFormDialog
            // 
            this.AcceptButton = this.OKbutton;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(648, 486);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.OKbutton);
            this.Controls.Add(this.Cancelbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StageOptionFormDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ステージ詳細設定";
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Puts one row per entry of rows on the page: a label with texts[i], then the row's
        /// controls side by side. A new column of 300 pixels starts after perColumn rows. An empty
        /// text means no label, and the first control starts at the label's place.
        /// </summary>
        private static void LayoutRows(System.Windows.Forms.TabPage page, int top, int perColumn, int labelWidth, string[] texts, System.Windows.Forms.Control[][] rows)
        {
            for (int i = 0; i < rows.Length; i++)
            {
                int x = 8 + (i / perColumn) * 300;
                int y = top + (i % perColumn) * 25;

                if (texts[i].Length > 0)
                {
                    System.Windows.Forms.Label label = new System.Windows.Forms.Label();
                    label.AutoSize = true;
                    label.Location = new System.Drawing.Point(x, y + 3);
                    label.Text = texts[i];
                    page.Controls.Add(label);
                    x += labelWidth;
                }

                foreach (System.Windows.Forms.Control control in rows[i])
                {
                    control.Location = new System.Drawing.Point(x, y);
                    control.TabIndex = page.Controls.Count;
                    page.Controls.Add(control);
                    x += control.Width + 6;
                }
            }
        }

        /// <summary>
        /// One row per control, for LayoutRows.
        /// </summary>
        private static System.Windows.Forms.Control[][] Singles(params System.Windows.Forms.Control[] controls)
        {
            System.Windows.Forms.Control[][] rows = new System.Windows.Forms.Control[controls.Length][];
            for (int i = 0; i < controls.Length; i++)
            {
                rows[i] = new System.Windows.Forms.Control[] { controls[i] };
            }
            return rows;
        }

        /// <summary>
        /// A NumericUpDown from 0 to maximum.
        /// </summary>
        private static System.Windows.Forms.NumericUpDown NewNumber(string name, int maximum)
        {
            System.Windows.Forms.NumericUpDown number = new System.Windows.Forms.NumericUpDown();
            number.Maximum = maximum;
            number.Name = name;
            return number;
        }

        /// <summary>
        /// A single-line TextBox of the given width.
        /// </summary>
        private static System.Windows.Forms.TextBox NewText(string name, int width)
        {
            System.Windows.Forms.TextBox text = new System.Windows.Forms.TextBox();
            text.Name = name;
            text.Size = new System.Drawing.Size(width, 19);
            return text;
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.CheckBox info_ckcheckBox;
        private System.Windows.Forms.TextBox str_storytextBox;
        private System.Windows.Forms.Label Hitokotolabel;
        private System.Windows.Forms.Button OKbutton;
        private System.Windows.Forms.Button Cancelbutton;
        private System.Windows.Forms.TextBox stagetitletextBox;
        private System.Windows.Forms.NumericUpDown time_maxnumericUpDown;
        private System.Windows.Forms.NumericUpDown brightnumericUpDown;
        private System.Windows.Forms.NumericUpDown RnumericUpDown;
        private System.Windows.Forms.NumericUpDown GnumericUpDown;
        private System.Windows.Forms.NumericUpDown BnumericUpDown;
        private System.Windows.Forms.NumericUpDown scroll_modenumericUpDown;
        private System.Windows.Forms.NumericUpDown mapchip_numnumericUpDown;
        private System.Windows.Forms.NumericUpDown mapset_y_numnumericUpDown;
        private System.Windows.Forms.NumericUpDown usebgimgnumericUpDown;
        private System.Windows.Forms.TextBox fnameBGtextBox;
        private System.Windows.Forms.NumericUpDown usebgimg2numericUpDown;
        private System.Windows.Forms.TextBox fnameBG2textBox;
        private System.Windows.Forms.TextBox fnameCleartextBox;
        private System.Windows.Forms.NumericUpDown next_stagenumericUpDown;
        private System.Windows.Forms.NumericUpDown next_stage2numericUpDown;
        private System.Windows.Forms.NumericUpDown draw_waternumericUpDown;
        private System.Windows.Forms.NumericUpDown size_enemynumericUpDown;
        private System.Windows.Forms.NumericUpDown dropped_itemnumericUpDown;
        private System.Windows.Forms.NumericUpDown dropped_item_optionnumericUpDown;
        private System.Windows.Forms.NumericUpDown hard_modenumericUpDown;
        private System.Windows.Forms.NumericUpDown changetocharnumericUpDown;
        private System.Windows.Forms.NumericUpDown gameovernumericUpDown;
        private System.Windows.Forms.TextBox fnameBGMtextBox;
        private System.Windows.Forms.NumericUpDown bgm_volumenumericUpDown;
        private System.Windows.Forms.TextBox str_timetextBox;
        private System.Windows.Forms.TextBox str_scoretextBox;
        private System.Windows.Forms.TextBox str_highscoretextBox;
        private System.Windows.Forms.TextBox str_blockointextBox;
        private System.Windows.Forms.TextBox str_HPtextBox;
        private System.Windows.Forms.NumericUpDown display_redcoinsnumericUpDown;
        private System.Windows.Forms.NumericUpDown pt_HPXnumericUpDown;
        private System.Windows.Forms.NumericUpDown pt_HPYnumericUpDown;
        private System.Windows.Forms.TextBox fnameIntrotextBox;
        private System.Windows.Forms.TextBox fnameBGMIntrotextBox;
        private System.Windows.Forms.NumericUpDown storynumericUpDown;
        private System.Windows.Forms.TextBox fnameStoryIMGtextBox;
        private System.Windows.Forms.TextBox fnameStoryBGMtextBox;
        private System.Windows.Forms.NumericUpDown[,] DoDnumericUpDown;
        private System.Windows.Forms.NumericUpDown[] infotextcolor1numericUpDown;
        private System.Windows.Forms.NumericUpDown[] infotextcolor2numericUpDown;
        private System.Windows.Forms.TextBox[,] HitokototextBox;
        private System.Windows.Forms.TextBox[] fnamePatterntextBox;
        private System.Windows.Forms.TextBox[] intro_commenttextBox;
    }
}
