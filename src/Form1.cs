/*
 * Shows a borderless, lime-keyed clock window. A background bitmap is stretched over the form, a
 * sun or moon image is laid on top depending on the shifted hour, and the chosen place name and
 * shifted date-time are drawn near the bottom. The context-menu handlers only change the shared
 * fields for place, brush, font size or background and then force a repaint, so PaintItem does all
 * of the drawing. The timer repaints the form now and then, and the mouse handlers drag the window
 * while a flag is set between press and release.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace World_Clock
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Background image drawn in PaintItem; FirstItem or a chosen file replaces it, and
        /// PaintItem skips all drawing while it is null.
        /// </summary>
        Bitmap bmp =null;
        /// <summary>
        /// Holds the sun or moon overlay for one paint only; each paint reloads it from disk and
        /// then disposes it.
        /// </summary>
        Bitmap iBmp = null;
        /// <summary>
        /// True while a mouse button is held down on the form; MouseMove moves the window only
        /// while it is set.
        /// </summary>
        bool Dflag;

        /// <summary>
        /// Holds either a menu item's Text, as set by the country handler, or the English label
        /// that PaintItem turns it into.
        /// </summary>
        string selectCountry;
        Brush selectColor;
        int selectSize;
        /// <summary>
        /// Hours added to the local clock to get the shown time; only PaintItem's switch sets it
        /// after start-up.
        /// </summary>
        int timesp;
        /// <summary>
        /// Working directory captured at start-up; every bitmap file is loaded relative to it.
        /// </summary>
        string directory;

        public Form1()
        {

            InitializeComponent();

            //■初期状態の国はTokyo(Japan)、色は黒、サイズは12。
            //■時差は0。
            selectCountry = "Tokyo(Japan)";
            timesp = 0;
            selectColor = new SolidBrush(Color.Black);
            selectSize = 12;
            directory = Environment.CurrentDirectory;

            //■最初の画像を表示。
            FirstItem();
        }

        public void FirstItem()
        {
            //■最初は表示するデモ画像を表示させる。
            string path = Path.Combine(directory, "pathfine.bmp");
            bmp = new Bitmap(path);
            // Lime is also the form's TransparencyKey, so these pixels let the desktop show
            // through.
            bmp.MakeTransparent(Color.Lime);
            // The form takes the image's own pixel size, so the stretch in PaintItem draws it at
            // 1:1.
            this.Width = bmp.Width;
            this.Height = bmp.Height;
            Refresh();
        }

        private void PaintItem(object sender, PaintEventArgs e)
        {
            //■描写。
            Graphics g = e.Graphics;
            DateTime dt = DateTime.Now;
            // The cases match the Text of the country menu items. The first paint after a pick
            // replaces selectCountry with an English label that matches no case, so later paints
            // keep the same timesp until another pick.
            switch (selectCountry)
            {
                case "日本":
                    selectCountry = "Tokyo(Japan)";
                    timesp = 0;
                    break;
                case "アメリカ":
                    selectCountry = "New York(U.S.A)";
                    // Example: at 20:00 local time, -14 gives 06:00, which falls in the sun range
                    // below.
                    timesp = -14;
                    break;
                case "オーストラリア":
                    selectCountry = "Cairans(Australia)";
                    timesp = 1;
                    break;
                case "ロンドン":
                    selectCountry = "London(U.K)";
                    timesp = -9;
                    break;
                case "ブラジル":
                    selectCountry = "Sao Paulo(Brazil)";
                    timesp = -11;
                    break;
            }
            if (null != bmp)
            {
                // Stretches bmp to the form's current Size, so a form shrunk by the image menu
                // shows a large picture reduced without resizing the bitmap itself.
                Rectangle rect = new Rectangle(0, 0, Size.Width, Size.Height);
                g.DrawImage(bmp, rect);

                Font font = new Font("MS UI Gothic", selectSize, FontStyle.Bold);
                Font Cfont = new Font("MS UI Gothic", selectSize, FontStyle.Bold);

                //■時決めフォン
                TimeSpan offset = new TimeSpan(timesp, 0, 0);

                //■時決め適応
                DateTime settime = dt + offset;
                // Hours 6 through 18 inclusive count as day, so 18:59 still shows the sun and
                // 19:00 shows the moon.
                if (6 <= settime.Hour && settime.Hour <= 18)
                {
                    string path = Path.Combine(directory, "太陽.bmp");
                    iBmp = new Bitmap(path);
                    g.DrawImage(iBmp, new Point(0, 0));
                }
                else
                {
                    string path = Path.Combine(directory, "月.bmp");
                    iBmp = new Bitmap(path);
                    g.DrawImage(iBmp, new Point(0, 0));
                }
                iBmp.Dispose();
                // Both lines are placed from the bottom edge, the place name 34 pixels up and the
                // time 20 pixels up, so they follow the form's height for any image.
                g.DrawString(selectCountry, Cfont, selectColor, 11, Size.Height - 34);
                // 24-hour clock with a two-digit year.
                g.DrawString(settime.ToString("yy/MM/dd HH:mm"), font, selectColor, 15, Size.Height - 20);
                font.Dispose();
                Cfont.Dispose();
            }
        }

        private void Form1_MouseDown(object sender, MouseEventArgs e)
        {
            //■フォームのドラッグ開始
            Dflag = true;
        }

        private void Form1_MouseUp(object sender, MouseEventArgs e)
        {
            //■フォームのドラッグフラグ
            Dflag = false;
        }

        private void Form1_DragLeave(object sender, EventArgs e)
        {
            //■たまにフォームの移動が停止しない為、不明なエラーだと思われるが、
            //■一応見て見ぬフリをしておく。
            Dflag = false;
        }

        private void Form1_MouseMove(object sender, MouseEventArgs e)
        {
            //■フォームのドラッグでの移動操作　マウスをクリック中のみフォームの移動が可能とする。
            if (Dflag)
            {
                Point p = PointToScreen(e.Location);
                // Centers the form on the cursor: with a 292×266 form and the cursor at screen
                // point (500, 400), the new location is (354, 267).
                this.Location = new Point(p.X - Width / 2, p.Y - Height / 2);
            }
        }

        /// <summary>
        /// Runs at the 10000 ms interval set in the designer, so the minute shown can lag the real
        /// clock by up to ten seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Invalidate marks the whole form for repainting and Update paints it at once, instead
            // of waiting for the message queue; every menu handler below uses the same pair.
            Invalidate();
            Update();
        }

        private void imageIToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == openFileDialog1.ShowDialog())
            {
                try
                {
                    //■絶対にエラーを出させない！
                    Image image = Image.FromFile(openFileDialog1.FileName);
                    // Images under 115 wide or 70 high are rejected, and the demo background is
                    // loaded again in their place.
                    if (image.Width < 115 || image.Height < 70)
                    {
                        MessageBox.Show("115×70以上の画像を選択してください", "サイズエラー");
                        FirstItem();
                    }
                    else
                    {
                    
                        //ここからは、画像のサイズが余りにも大きい場合に縮小させる処理。　
                        //■縮小する前に戸惑う人の為にダイアログを表示させる。
                        int maxWidth = (int)(Screen.PrimaryScreen.Bounds.Width * 0.3);
                        // The limits are 30% of the primary screen; for example, a 1920×1080
                        // screen gives 576×324.
                        int maxHeight = (int)(Screen.PrimaryScreen.Bounds.Height * 0.3);
                        double width = image.Width;
                        double height = image.Height;

                        // Shrinking happens only when both sides exceed their limits; an image
                        // that is only wider than the limit stays at full size.
                        if (maxWidth < width && maxHeight < height)
                        {
                            MessageBox.Show("画像サイズオーバーです", "画像を縮小します");
                            //■Selectしたイメージの大きさがスクリーンの3割以上なら縮小したして表示させるよってこと
                            if (width > height)
                            {
                                // The longer side is set to its limit and the other side is scaled
                                // by the same ratio: on that screen a 1200×800 image becomes
                                // 576×384.
                                double originalWidth = width;
                                width = maxWidth;

                                // maxWidth is an int but originalWidth is a double, so the ratio
                                // is computed in floating point rather than truncated.
                                height = height * (maxWidth / originalWidth);

                                // Only the form shrinks; bmp keeps the full-size pixels, and
                                // PaintItem stretches them into the smaller form.
                                this.Size = new Size((int)width, (int)height);
                                //中のイメージも同じ大きさに変える。
                                bmp = new Bitmap(image);
                                bmp.MakeTransparent(Color.Lime);
                                bmp.MakeTransparent(Color.Lime);
                                Invalidate();
                                this.Update();
                            }
                            else
                            {
                                double originalHeight = height;
                                height = maxHeight;
                                width = width * (maxHeight / originalHeight);

                                this.Size = new Size((int)width, (int)height);
                                bmp = new Bitmap(image);
                                bmp.MakeTransparent(Color.Lime);
                                bmp.MakeTransparent(Color.Lime);
                                Invalidate();
                                this.Update();
                            }
                        }
                        else
                        {
                            //■画像を小さくする必要の無い場合、
                            bmp = new Bitmap(image);
                            bmp.MakeTransparent(Color.Lime);
                            // No shrinking is needed here, so the form takes the image's size and
                            // the image is drawn unscaled.
                            this.Width = bmp.Width;
                            this.Height = bmp.Height;
                            //■画像の透明色を設定した色にする。
                            bmp.MakeTransparent(Color.Lime);
                        }
                    }
                    // The loaded Image is no longer needed, because bmp was built as a new Bitmap
                    // from it.
                    image.Dispose();
                }
                catch
                {
                    // Any exception thrown while loading or processing the chosen file ends up
                    // here with this message.
                    MessageBox.Show("画像ファイルを選択してください。");
                }
            }

        }

        private void countryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The type test lets one handler serve all five country items.
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                // Stores the menu's display text; PaintItem turns it into a label and an offset.
                selectCountry = item.Text;
            }
            Invalidate();
            Update();
        }

        private void blackToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //色コンテキストを選ばれる度、Paintイベントが騒ぐ仕組み
            selectColor = new SolidBrush(Color.Black);
            Invalidate();
            Update();
        }

        /// <summary>
        /// Each color handler swaps the brush used for both text lines and repaints at once.
        /// </summary>
        private void redToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectColor = new SolidBrush(Color.Red);
            Invalidate();
            Update();
        }

        private void blueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectColor = new SolidBrush(Color.Blue);
            Invalidate();
            Update();
        }

        private void greenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectColor = new SolidBrush(Color.Green);
            Invalidate();
            Update();
        }

        private void OrangeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectColor = new SolidBrush(Color.Orange);
            Invalidate();
            Update();
        }

        private void whiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectColor = new SolidBrush(Color.White);
            Invalidate();
            Update();
        }

        private void silverToolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectColor = new SolidBrush(Color.Silver);
            Invalidate();
            Update();
        }

        /// <summary>
        /// selectSize is the em size of both fonts that PaintItem creates on every paint.
        /// </summary>
        private void _10toolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectSize = 10;
            Invalidate();
            Update();
        }

        private void _12toolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectSize = 12;
            Invalidate();
            Update();
        }

        private void _14toolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectSize = 14;
            Invalidate();
            Update();
        }

        private void _16toolStripMenuItem_Click(object sender, EventArgs e)
        {
            selectSize = 16;
            Invalidate();
            Update();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing this form, which Program passes to Application.Run, ends the message loop.
            Close();
        }



    }


}
