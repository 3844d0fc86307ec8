using System.Drawing;

namespace WindowsApplication2
{
    /**
     * ステージ設定型
     */
    public struct Stage_Options
    {
        /// <summary>
        /// ◇有効/無効
        /// </summary>
        public bool info_ck;
        /// <summary>
        /// ◇BG使用
        /// </summary>
        public int usebgimg;
        /// <summary>
        /// ◇BG2使用
        /// </summary>
        public int usebgimg2;
        /// <summary>
        /// ◇BGファイル名
        /// </summary>
        public string fnameBG;
        /// <summary>
        /// ◇BG2ファイル名
        /// </summary>
        public string fnameBG2;
        /// <summary>
        /// ◇ゴールイメージファイル名
        /// </summary>
        public string fnameClear;
        /// <summary>
        /// ◇背景色[]
        /// </summary>
        public int[] BGC_src;
        /// <summary>
        /// ◇ブロックの明暗
        /// </summary>
        public int bright;
        /// <summary>
        /// ◇制限時間
        /// </summary>
        public int time_max;
        /// <summary>
        /// ◇プレイ可能
        /// </summary>
        public int playable;
        /// <summary>
        /// ◇スクロールモード
        /// </summary>
        public int scroll_mode;
        /// <summary>
        /// ◇マップチップ数
        /// </summary>
        public int mapchip_num;
        /// <summary>
        /// ◇マップチップセット列数
        /// </summary>
        public int mapset_y_num;
        /// <summary>
        /// Since this is a struct, default(Stage_Options) sets msx1, msy1 and every other int field
        /// to zero and every string and array field to null. Code that reads a stage must allow for
        /// that state.
        /// </summary>
        public int msx1;
        public int msy1;
        /// <summary>
        /// ◇次のステージ
        /// </summary>
        public int next_stage;
        /// <summary>
        /// ◇次のステージ
        /// </summary>
        public int next_stage2;
        /// <summary>
        /// ◇矢印カーソルの選択範囲
        /// </summary>
        public int[][] DoD;
        /// <summary>
        /// ◇BGMファイル名
        /// </summary>
        public string fnameBGM;
        /// <summary>
        /// ◇BGMボリューム
        /// </summary>
        public int bgm_volume;
        /// <summary>
        /// ◇マリオGP追加項目:撃破数によって特定の敵で終了できる[種類数*2]
        /// </summary>
        public int[] mg_beaten_enemies;
        /// <summary>
        /// ◇infotextcolor1
        /// </summary>
        public int[] infotextcolor1;
        /// <summary>
        /// ◇infotextcolor2
        /// </summary>
        public int[] infotextcolor2;
        /// <summary>
        /// ◇Hitokoto
        /// </summary>
        public string[,] Hitokoto;
        /// <summary>
        /// Like the other array fields in this struct, assigning a Stage_Options copies only the
        /// reference, so two copies share and change the same fnamePattern array. Clone the array
        /// when a copy must stay independent. In a default or newly declared Stage_Options this
        /// field is null until it is assigned.
        /// </summary>
        public string[] fnamePattern;
        /// <summary>
        /// ◇背景色:水面
        /// </summary>
        public int draw_water;
        /// <summary>
        /// ◇情報欄のタイム
        /// </summary>
        public string str_time;
        /// <summary>
        /// ◇情報欄のスコア
        /// </summary>
        public string str_score;
        /// <summary>
        /// ◇情報欄のハイスコア
        /// </summary>
        public string str_highscore;
        /// <summary>
        /// ◇情報欄のブロックコイン
        /// </summary>
        public string str_blockoin;
        /// <summary>
        /// ◇情報欄のHP
        /// </summary>
        public string str_HP;
        public int display_redcoins;
        /// <summary>
        /// ◇画面2のHP描画位置
        /// </summary>
        public Point pt_HP;
        /// <summary>
        /// ◇ステージ選択画面に表示するステージ名
        /// </summary>
        public string stagetitle;
        /// <summary>
        /// ◇プレイステージ間前に表示する解説文
        /// </summary>
        public string[] intro_comment;
        /// <summary>
        /// ◇プレイステージ間前に表示する解説文に表示する画像ファイル名
        /// </summary>
        public string fnameIntro;
        /// <summary>
        /// ◇プレイステージ間前にで流すBGM
        /// </summary>
        public string fnameBGMIntro;
        /// <summary>
        /// ◇敵を倒した時に落とすもの
        /// </summary>
        public int dropped_item;
        /// <summary>
        /// ◇敵を倒した時に落とすものオプション
        /// </summary>
        public int dropped_item_option;
        /// <summary>
        /// ◇ハードモードの有無
        /// </summary>
        public int hard_mode;
        public int changetochar;
        /// <summary>
        /// Stored as an int, not a bool, even though the trailing comment describes it as yes or
        /// no, so values other than zero and one can be held here.
        /// </summary>
        public int story;   // ストーリーがあるか
        /// <summary>
        /// ストーリー用背景画像ファイル名
        /// </summary>
        public string fnameStoryIMG;
        /// <summary>
        /// ストーリー用BGMファイル名
        /// </summary>
        public string fnameStoryBGM;
        /// <summary>
        /// ストーリー文
        /// </summary>
        public string[] str_story;
        /// <summary>
        /// ゲームオーバー設定
        /// </summary>
        public int gameover;
        /// <summary>
        /// 敵サイズ
        /// </summary>
        public int size_enemy;
    }
}
