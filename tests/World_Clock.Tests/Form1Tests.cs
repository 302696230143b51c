/*
 * These tests drive a real Form1 the way a user would: they click its context-menu items, call its
 * mouse handlers through reflection, and read or set its private fields by name. Most checks
 * render the form into a bitmap and compare pixel colours, so the expected colours must match the
 * pictures loaded from the test output folder. Pick uses a WinForms timer to fill in the open
 * dialog and close message boxes while the menu click is blocked in their modal loops.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace World_Clock.Tests
{
    /// <summary>
    /// 時計の仕事ひとつにテストひとつ。Program と同じように Form1 を作り、メニューとマウスで動かす。
    /// </summary>
    public class Form1Tests
    {
        //■プレースホルダー画像の色 (src の pathfine.bmp, 太陽.bmp, 月.bmp)。
        static readonly Color Demo = Color.FromArgb(135, 206, 235);
        static readonly Color Sun = Color.FromArgb(255, 165, 0);
        static readonly Color Moon = Color.FromArgb(70, 70, 140);

        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every Fact and relative
        /// picture paths resolve next to the test assembly rather than the runner's folder.
        /// </summary>
        public Form1Tests()
        {
            //■画像はカレントディレクトリから読まれる。
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        [Fact]
        public void StartShowsDemoPictureAndSunOrMoonByHour()
        {
            using (var form = new Form1())
            {
                // At start the form has the demo picture's size, and (100, 50) lies inside it.
                Assert.Equal(new Size(200, 120), form.Size);
                Assert.Equal(Demo.ToArgb(), Draw(form).GetPixel(100, 50).ToArgb());
                //■表示する時が6時から18時までは太陽、それ以外は月。
                foreach (var shown in new[] { 5, 6, 18, 19 })
                {
                    // The offset is chosen so the current hour plus the offset equals shown: at
                    // 14:00, shown 5 gives -9. The values 5, 6, 18 and 19 test both edges of the
                    // day range.
                    Set(form, "timesp", shown - DateTime.Now.Hour);
                    var icon = 6 <= shown && shown <= 18 ? Sun : Moon;
                    // The sun or moon icon is expected at the top-left corner, so pixel (1, 1) is
                    // sampled.
                    Assert.Equal(icon.ToArgb(), Draw(form).GetPixel(1, 1).ToArgb());
                }
            }
        }

        [Fact]
        public void CountryMenuSetsCityAndHourOffset()
        {
            // Each entry is the menu text, the city string expected in selectCountry, and the hour
            // offset expected in timesp, with Japan as 0.
            var countries = new[]
            {
                ("アメリカ", "New York(U.S.A)", -14),
                ("オーストラリア", "Cairans(Australia)", 1),
                ("ロンドン", "London(U.K)", -9),
                ("ブラジル", "Sao Paulo(Brazil)", -11),
                ("日本", "Tokyo(Japan)", 0),
            };
            using (var form = new Form1())
            {
                foreach (var (item, city, offset) in countries)
                {
                    Item(form, item).PerformClick();
                    // The form is rendered after each click so the paint path also runs before the
                    // fields are read.
                    Draw(form);
                    Assert.Equal(city, Get(form, "selectCountry"));
                    Assert.Equal(offset, Get(form, "timesp"));
                }
            }
        }

        [Fact]
        public void FontColourMenuDrawsTextInThatColour()
        {
            using (var form = new Form1())
            {
                // No pixel is exactly red before the menu click, so any red pixel afterwards comes
                // from the recoloured text.
                Assert.Equal(0, Count(Draw(form), Color.Red));
                Item(form, "赤").PerformClick();
                Assert.NotEqual(0, Count(Draw(form), Color.Red));
            }
        }

        [Fact]
        public void FontSizeMenuSetsTheSizeDrawn()
        {
            using (var form = new Form1())
            {
                // A larger font covers more black pixels, so the count must grow even though the
                // exact size is not measured in pixels.
                int before = Count(Draw(form), Color.Black);
                Item(form, "16").PerformClick();
                Assert.Equal(16, Get(form, "selectSize"));
                Assert.True(Count(Draw(form), Color.Black) > before);
            }
        }

        [Fact]
        public void PictureMenuLoadsResizesOrRejectsThePicture()
        {
            var screen = Screen.PrimaryScreen.Bounds;
            // The limits are 30% of the primary screen, truncated: 1920×1080 gives 576×324.
            int limitW = (int)(screen.Width * 0.3), limitH = (int)(screen.Height * 0.3);
            var folder = Path.Combine(Path.GetTempPath(), "World_Clock.Tests");
            Directory.CreateDirectory(folder);
            using (var form = new Form1())
            {
                //■画面の3割以下ならそのままの大きさ。
                Assert.Empty(Pick(form, Picture(folder, "fits.bmp", 150, 100)));
                Assert.Equal(new Size(150, 100), form.Size);
                Assert.Equal(Color.Purple.ToArgb(), Draw(form).GetPixel(75, 50).ToArgb());

                //■115×70未満はメッセージを出してデモ画像に戻す。
                Assert.Equal(new[] { "サイズエラー" }, Pick(form, Picture(folder, "small.bmp", 100, 50)));
                Assert.Equal(new Size(200, 120), form.Size);
                Assert.Equal(Demo.ToArgb(), Draw(form).GetPixel(100, 50).ToArgb());

                //■両辺が画面の3割を超えたら、縦横比を保って縮小する (横長と縦長)。
                foreach (var (w, h) in new[] { (screen.Width * 6 / 10, screen.Height * 4 / 10), (screen.Width * 4 / 10, screen.Height * 6 / 10) })
                {
                    Assert.Equal(new[] { "画像を縮小します" }, Pick(form, Picture(folder, "large.bmp", w, h)));
                    // The side to check is chosen by comparing w and h in pixels. For 1920×1080
                    // the first case is 1152×432, so the width must become 576.
                    Assert.Equal(w > h ? limitW : limitH, w > h ? form.Width : form.Height);
                    // A tolerance of 0.02 absorbs integer rounding when the other side is scaled.
                    Assert.InRange((double)form.Width / form.Height, (double)w / h - 0.02, (double)w / h + 0.02);
                }

                //■画像でないファイルはメッセージだけで、画像はそのまま。
                var before = form.Size;
                var text = Path.Combine(folder, "not-a-picture.txt");
                File.WriteAllText(text, "World Clock");
                // Only the number of message boxes is checked, not their caption; the purple
                // picture from the last large case must stay.
                Assert.Single(Pick(form, text));
                Assert.Equal(before, form.Size);
                Assert.Equal(Color.Purple.ToArgb(), Draw(form).GetPixel(form.Width / 2, form.Height / 2).ToArgb());
            }
        }

        [Fact]
        public void DragMovesTheFormOnlyWhileTheButtonIsDown()
        {
            using (var form = new Form1())
            {
                form.Show();
                Raise(form, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
                // The screen point is taken before the move, because moving the form changes what
                // PointToScreen returns.
                var cursor = form.PointToScreen(new Point(30, 20));
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 30, 20, 0));
                //■フォームの中心がカーソルの位置に来る。
                Assert.Equal(new Point(cursor.X - form.Width / 2, cursor.Y - form.Height / 2), form.Location);

                Raise(form, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 30, 20, 0));
                var stopped = form.Location;
                // With the button released, the same kind of move must leave the location alone.
                Raise(form, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 80, 60, 0));
                Assert.Equal(stopped, form.Location);
            }
        }

        [Fact]
        public void CloseMenuClosesTheForm()
        {
            // There is no using block here, because closing a shown form disposes it, and
            // IsDisposed is the evidence.
            var form = new Form1();
            form.Show();
            Item(form, "閉じる(&X)").PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void IndicatorPaintsARedDot()
        {
            // The indicator is placed on a host form before it is drawn, and its centre pixel must
            // be red.
            using (var host = new Form())
            {
                var indicator = new Indicator();
                host.Controls.Add(indicator);
                var bmp = new Bitmap(indicator.Width, indicator.Height);
                indicator.DrawToBitmap(bmp, new Rectangle(Point.Empty, indicator.Size));
                Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(indicator.Width / 2, indicator.Height / 2).ToArgb());
            }
        }

        /// <summary>
        /// Renders the form without needing it on screen; the caller owns the returned bitmap.
        /// </summary>
        static Bitmap Draw(Form form)
        {
            var bmp = new Bitmap(form.Width, form.Height);
            form.DrawToBitmap(bmp, new Rectangle(Point.Empty, form.Size));
            return bmp;
        }

        /// <summary>
        /// Compares exact ARGB values, so anti-aliased edge pixels in other shades are not counted.
        /// </summary>
        static int Count(Bitmap bmp, Color color)
        {
            int n = 0;
            for (int x = 0; x < bmp.Width; x++)
                for (int y = 0; y < bmp.Height; y++)
                    if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb()) n++;
            return n;
        }

        /// <summary>
        /// Searches the top-level items and one level of submenus; Single throws if the text is
        /// missing or appears more than once across both levels.
        /// </summary>
        static ToolStripMenuItem Item(Form form, string text)
        {
            var items = form.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().ToList();
            return items.Concat(items.SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())).Single(i => i.Text == text);
        }

        /// <summary>
        /// Reads a private instance field of Form1 by its exact name; value types come back boxed.
        /// </summary>
        static object Get(Form1 form, string field) =>
            typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void Set(Form1 form, string field, object value) =>
            typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, value);

        /// <summary>
        /// Calls the protected On* method found on Control; virtual dispatch runs Form1's overrides
        /// and raises its mouse events without real input.
        /// </summary>
        static void Raise(Form form, string method, MouseEventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { e });

        /// <summary>
        /// Writes a solid purple BMP of the given size, replacing any file with the same name.
        /// </summary>
        static string Picture(string folder, string name, int width, int height)
        {
            var path = Path.Combine(folder, name);
            using (var bmp = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.Purple);
                bmp.Save(path, ImageFormat.Bmp);
            }
            return path;
        }

        /// <summary>
        /// 画像(&amp;I) を押し、開くダイアログにファイル名を入れて開く。出たメッセージボックスは閉じ、その題名を返す。
        /// </summary>
        static List<string> Pick(Form1 form, string file)
        {
            var captions = new List<string>();
            //■Mono の開くダイアログはサムネイルを作っている間に閉じると止まるので、間をおいて押す。
            var timer = new Timer { Interval = 500 };
            timer.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1) && f.Visible).ToList())
                {
                    // The file dialog is recognised by an editable combo box whose type is exactly
                    // ComboBox; any other visible window is treated as a message box.
                    var name = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (name != null)
                    {
                        // Typing the full path into the name box and pressing the accept button
                        // opens that file.
                        name.Text = file;
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                    else
                    {
                        // The caption is recorded before Close, so the test can assert which
                        // message appeared.
                        captions.Add(dialog.Text);
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            // PerformClick returns only after the dialog and every message box are closed; until
            // then the timer's ticks run inside those modal loops.
            Item(form, "画像(&I)").PerformClick();
            // Disposing stops the timer, so it cannot act on dialogs opened by later tests.
            timer.Dispose();
            return captions;
        }
    }
}
