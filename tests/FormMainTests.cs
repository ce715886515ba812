/*
 * Drives FormMain and FormPrint through reflection on a live window. Each test writes PNG pages
 * into its own temporary folder and loads them. It then moves the sliders, drags a selection or
 * prints, and checks pixels of the preview, the saved file or the printed page, along with the
 * title, the status text and shirocs.ini. Reach pumps the UI thread while a test waits for a
 * redrawn preview, and it catches each dialog or message box. Tests run one at a time because they
 * share FormMain's static ini path and FormPrint's static margin.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace shirocs.Tests
{
    public class FormMainTests : IDisposable
    {
        /// <summary>
        /// Paper sums to 665, so 765 - 665 = 100 stays under the default whiteValue of 192, and the
        /// paper whitens on opening.
        /// </summary>
        private static readonly Color s_paper = Color.FromArgb(225, 222, 218);
        /// <summary>
        /// Sums to 450, so 765 - 450 = 315 is over 192: the smudge survives the defaults and
        /// whitens only when the first slider is at its maximum.
        /// </summary>
        private static readonly Color s_smudge = Color.FromArgb(150, 150, 150);
        /// <summary>
        /// Pink has little darkness but a clear tint, so only the second slider decides whether it
        /// turns white.
        /// </summary>
        private static readonly Color s_pink = Color.FromArgb(255, 200, 200);
        private static readonly Color s_blue = Color.FromArgb(0, 0, 160);

        /// <summary>
        /// A fresh folder for each test instance keeps pages and the ini from leaking between
        /// tests.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "shirocs-tests-" + Guid.NewGuid().ToString("N"));

        public FormMainTests()
        {
            Directory.CreateDirectory(m_dir);
            // Under the test host the program's folder is the SDK's, so shirocs.ini is kept here.
            Reach.Set(typeof(FormMain), "s_iniFilePath", IniPath);
        }

        public void Dispose()
        {
            // Recursive, so pages, saved files and the ini all go with the folder.
            Directory.Delete(m_dir, true);
        }

        private string IniPath
        {
            get { return Path.Combine(m_dir, "shirocs.ini"); }
        }

        private static FormMain Start()
        {
            FormMain form = new FormMain();
            form.Show();
            // Waits until the toolbar holds three items, so the index lookups in Bar find the
            // sliders.
            Reach.Until(() => Reach.Get<ToolStrip>(form, "m_toolStrip").Items.Count == 3);
            return form;
        }

        /// <summary>
        /// A page in four columns, each with a block in its middle: a grey smudge, red ink, pink ink
        /// and blue ink, on off-white paper.
        /// </summary>
        private string MakePage(string name, int width, int height)
        {
            string path = Path.Combine(m_dir, name);
            using (Bitmap page = new Bitmap(width, height))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(s_paper);
                Color[] inks = { s_smudge, Color.Red, s_pink, s_blue };
                for (int i = 0; i < 4; i++)
                {
                    using (Brush brush = new SolidBrush(inks[i]))
                    {
                        graphics.FillRectangle(brush, i * width / 4 + width / 16, height / 4, width / 8, height / 2);
                    }
                }
                page.Save(path, ImageFormat.Png);
            }
            return path;
        }

        /// <summary>
        /// The colour in the middle of column i, and at the paper's corner for -1.
        /// </summary>
        private static Color Probe(Image image, int column)
        {
            Bitmap bitmap = (Bitmap)image;
            return column < 0 ? bitmap.GetPixel(1, 1) : bitmap.GetPixel(column * image.Width / 4 + image.Width / 8, image.Height / 2);
        }

        private static Image Preview(FormMain form, Image before)
        {
            PictureBox picture = Reach.Get<PictureBox>(form, "m_pct");
            // A preview counts as new only once it differs from the one passed in. Passing null
            // waits for the first image.
            Reach.Until(() => picture.Image != null && picture.Image != before);
            return picture.Image;
        }

        private static TrackBar Bar(FormMain form, int index)
        {
            // The sliders sit at toolbar positions 0 and 2, so index 0 is whiteValue and index 1
            // is the grey measure.
            ToolStripNumericUpDown item = (ToolStripNumericUpDown)Reach.Get<ToolStrip>(form, "m_toolStrip").Items[index * 2];
            return ((TrackBarEx)item.Control).Bar;
        }

        private static string Status(FormMain form)
        {
            return Reach.Get<ToolStripStatusLabel>(form, "m_lblWhitening").Text;
        }

        [Fact]
        public void StartShowsMenusSlidersAndStatus()
        {
            using (FormMain form = Start())
            {
                Assert.Equal("Shirocs", form.Text);
                Assert.Equal(4, Reach.Get<MenuStrip>(form, "m_menu").Items.Count);
                Assert.Equal(765, Bar(form, 0).Maximum);
                Assert.Equal(255, Bar(form, 1).Maximum);
                // With a maximum of 765, the default 192 shows as 192 * 100 / 765 = 25%.
                Assert.Equal("白くする=25% / G(グレー)判断度=25%", Status(form));
            }
        }

        [Fact]
        public void OpenShowsTheWhitenedPage()
        {
            using (FormMain form = Start())
            {
                string page = MakePage("page.png", 200, 40);
                Reach.Call(form, "LoadFromFile", page);

                Assert.Equal("page.png - Shirocs", form.Text);
                Image preview = Preview(form, null);
                Assert.Equal(Color.White.ToArgb(), Probe(preview, -1).ToArgb());
                // At the defaults, the smudge (315 over 192) and red keep their colour while the
                // paper turns white.
                Assert.Equal(s_smudge.ToArgb(), Probe(preview, 0).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Probe(preview, 1).ToArgb());

                // A file that fails to open leaves the page, and Save, where they were.
                string notImage = Path.Combine(m_dir, "note.png");
                File.WriteAllText(notImage, "not an image");
                // Messages closes the error box that the failed load shows, so the test does not
                // block.
                Reach.Messages(() => Reach.Call(form, "LoadFromFile", notImage));
                Assert.Equal("page.png - Shirocs", form.Text);
                // The stored path still points at the first page, so Save keeps writing from the
                // page that did open.
                Assert.Equal(page, Reach.Get<string>(form, "m_filePath"));
            }
        }

        [Fact]
        public void DropLoadsTheFirstFile()
        {
            using (FormMain form = Start())
            {
                // Only the first name is used, so "other.png" does not have to exist.
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { MakePage("dropped.png", 200, 40), "other.png" });
                DragEventArgs drag = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
                Reach.Call(form, "FormMain_DragEnter", form, drag);
                // DragEnter must accept a file list, or DragDrop would not fire for a user.
                Assert.Equal(DragDropEffects.Move, drag.Effect);

                Reach.Call(form, "FormMain_DragDrop", form, drag);

                Assert.Equal("dropped.png - Shirocs", form.Text);
                Assert.Equal(Color.White.ToArgb(), Probe(Preview(form, null), -1).ToArgb());
            }
        }

        [Fact]
        public void SlidersChangeTheStatusAndThePreview()
        {
            using (FormMain form = Start())
            {
                ToolTip toolTip = Reach.Get<ToolTip>(Bar(form, 0).Parent, "m_toolTip");
                // The tooltip lives on the inner bar, which the TrackBarEx parent holds in
                // m_toolTip.
                Assert.Equal("白くする程度を指定します。", toolTip.GetToolTip(Bar(form, 0)));
                Reach.Call(form, "LoadFromFile", MakePage("page.png", 200, 40));
                Image preview = Preview(form, null);

                Image before = preview;
                // End moves the bar to its maximum and raises Scroll, as the key does for a user.
                Reach.Call(Bar(form, 0), "OnKeyDown", new KeyEventArgs(Keys.End));
                Assert.Equal("白くする=100% / G(グレー)判断度=25%", Status(form));
                preview = Preview(form, preview);
                // The replaced preview is released, as a disposed image has no width.
                Assert.Throws<ArgumentException>(() => before.Width);
                // At 765 every pixel passes the darkness test, so the smudge whitens. Pink still
                // keeps its tint at the 25% grey setting.
                Assert.Equal(Color.White.ToArgb(), Probe(preview, 0).ToArgb());
                Assert.Equal(s_pink.ToArgb(), Probe(preview, 2).ToArgb());

                Reach.Call(Bar(form, 1), "OnKeyDown", new KeyEventArgs(Keys.End));
                Assert.Equal("白くする=100% / G(グレー)判断度=100%", Status(form));
                preview = Preview(form, preview);
                // With both sliders at their maximum, pink turns white, yet red keeps its colour.
                Assert.Equal(Color.White.ToArgb(), Probe(preview, 2).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), Probe(preview, 1).ToArgb());
            }
        }

        [Fact]
        public void SaveWritesOnlyTheSelectedPartWhitened()
        {
            using (FormMain form = Start())
            {
                PictureBox picture = Reach.Get<PictureBox>(form, "m_pct");
                Size client = picture.ClientSize;
                // Twice as wide as the box, so the zoomed page is centred with bands above and below.
                Reach.Call(form, "LoadFromFile", MakePage("page.png", client.Width * 2, client.Height));
                Preview(form, null);

                // Drags from the bottom right to the top left over the left half of the page.
                Point start = new Point(client.Width / 2, client.Height * 3 / 4);
                Point end = new Point(0, client.Height / 4);
                Reach.Call(form, "m_pct_MouseDown", picture, new MouseEventArgs(MouseButtons.Left, 1, start.X, start.Y, 0));
                Reach.Call(form, "m_pct_MouseMove", picture, new MouseEventArgs(MouseButtons.Left, 0, end.X, end.Y, 0));
                Reach.Call(form, "m_pct_MouseUp", picture, new MouseEventArgs(MouseButtons.Left, 1, end.X, end.Y, 0));
                using (Bitmap shown = new Bitmap(picture.Width, picture.Height))
                {
                    // This column of the box crosses no red ink, so red in it is the selection's edge.
                    picture.DrawToBitmap(shown, new Rectangle(Point.Empty, shown.Size));
                    // Box column client.Width/8 maps to page x = client.Width/4, the centre of the
                    // grey column 0.
                    Assert.Contains(Color.Red.ToArgb(), Enumerable.Range(0, shown.Height).Select(y => shown.GetPixel(client.Width / 8, y).ToArgb()));
                }

                string saved = Path.Combine(m_dir, "saved.png");
                Reach.Call(form, "SaveToFile", saved);

                using (Image image = Image.FromFile(saved))
                {
                    Assert.Equal(ImageFormat.Png.Guid, image.RawFormat.Guid);
                    // The selection is client.Width wide and client.Height high in image pixels.
                    // The one-pixel slack allows for rounding when mapping the box to the image.
                    Assert.InRange(image.Width, client.Width - 1, client.Width + 1);
                    Assert.InRange(image.Height, client.Height - 1, client.Height + 1);
                    Assert.Equal(Color.White.ToArgb(), Probe(image, -1).ToArgb());
                    // Three quarters across the saved part is the centre of page column 1, which
                    // is red. The corner shows the paper whitened.
                    Assert.Equal(Color.Red.ToArgb(), ((Bitmap)image).GetPixel(image.Width * 3 / 4, image.Height / 2).ToArgb());
                }
                Assert.Equal("saved.png - Shirocs", form.Text);
                // Saving clears the selection.
                Assert.Equal(Rectangle.Empty, Reach.Get<Rectangle>(form, "m_rect"));
            }
        }

        [Fact]
        public void PrintWritesAPdfAndKeepsTheMargins()
        {
            // A new PDF in the user's PDF folder shows that the job reached a printer named PDF,
            // which the list must offer.
            string pdfDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            int pdfs = Directory.Exists(pdfDir) ? Directory.GetFiles(pdfDir, "*.pdf").Length : 0;
            using (FormMain form = Start())
            {
                Reach.Call(form, "LoadFromFile", MakePage("page.png", 200, 40));
                Preview(form, null);
                ComboBox printers = null;
                Reach.WithModal(() => Reach.Call(form, "Print"), print =>
                {
                    printers = Reach.Get<ComboBox>(print, "m_lstPrinter");
                    Reach.Get<NumericUpDown>(print, "m_numYohaku").Value = 30;
                    Reach.Get<NumericUpDown>(print, "m_numV").Value = 20;
                    // A negative horizontal offset is accepted and stored as is.
                    Reach.Get<NumericUpDown>(print, "m_numH").Value = -10;
                    Reach.Get<Button>(print, "m_btnPrintStart").PerformClick();
                });
                Assert.Contains("PDF", printers.Items.Cast<string>());
                Reach.Until(() => Directory.Exists(pdfDir) && Directory.GetFiles(pdfDir, "*.pdf").Length > pdfs);

                // As at the next start: the margins come from shirocs.ini, and Esc closes the window.
                Reach.Set(typeof(FormPrint), "s_yohaku", 0);
                decimal margin = 0;
                Reach.WithModal(() => Reach.Call(form, "Print"), print =>
                {
                    margin = Reach.Get<NumericUpDown>(print, "m_numYohaku").Value;
                    Reach.Call(print, "FormPrint_KeyUp", print, new KeyEventArgs(Keys.Escape));
                });
                Assert.Equal(30, margin);
                Assert.Equal(20, new Valvotia.File.IniFile(IniPath).Read("print", "s_offsetV", 0));
                Assert.Equal(-10, new Valvotia.File.IniFile(IniPath).Read("print", "s_offsetH", 0));
            }
        }

        [Fact]
        public void PrintFitsTheImageInsideTheMarginOfALandscapePage()
        {
            using (FormPrint print = new FormPrint(IniPath))
            using (Bitmap image = new Bitmap(200, 100))
            using (Bitmap page = new Bitmap(1169, 827))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                using (Graphics ink = Graphics.FromImage(image))
                {
                    ink.Clear(Color.Red);
                }
                Reach.Set(print, "m_img", image);
                Reach.Get<NumericUpDown>(print, "m_numYohaku").Value = 100;
                PageSettings settings = new PageSettings();
                settings.Landscape = true;

                // As Mono gives it: the bounds of the upright sheet for a landscape page.
                Reach.Call(print, "pd_PrintPage", print, new PrintPageEventArgs(graphics, Rectangle.Empty, new Rectangle(0, 0, 827, 1169), settings));

                // 1169 x 827 less the margin is 969 x 627; the 2:1 image fits its width and is centred.
                Assert.Equal(Color.Red.ToArgb(), page.GetPixel(1060, 413).ToArgb());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(1080, 413).ToArgb());
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(600, 160).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), page.GetPixel(600, 180).ToArgb());
            }
        }

        [Fact]
        public void OriginalSizeShowsThePageAtOneToOne()
        {
            using (FormMain form = Start())
            {
                Reach.Call(form, "LoadFromFile", MakePage("page.png", 800, 600));
                Preview(form, null);
                PictureBox picture = Reach.Get<PictureBox>(form, "m_pct");
                ToolStripMenuItem originalSize = Reach.Get<ToolStripMenuItem>(form, "m_chkOriginalSize");

                originalSize.PerformClick();
                // The one-to-one view sizes the box to the image's 800 x 600.
                Assert.Equal(new Size(800, 600), picture.Size);

                originalSize.PerformClick();
                // Clicking again returns to the docked, zoomed view.
                Assert.Equal(DockStyle.Fill, picture.Dock);
            }
        }

        [Fact]
        public void HelpFallsBackToItsOwnMessageUnderMono()
        {
            using (FormMain form = Start())
            {
                // readme.txt is present, so the message below comes from the fallback path, not
                // from a missing file.
                Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readme.txt")));

                var messages = Reach.Messages(() => Reach.Get<ToolStripMenuItem>(form, "m_mnuHelp").PerformClick());

                Assert.Equal(new[] { "申し訳ありません。準備不足です。" }, messages);
            }
        }

        [Fact]
        public void SettingsComeBackAtTheNextStart()
        {
            // A seeded print section checks that saving FormMain's settings rewrites only its own
            // keys.
            File.WriteAllText(IniPath, "[print]\r\ns_yohaku=40\r\n");
            using (FormMain form = Start())
            {
                Reach.Call(Bar(form, 0), "OnKeyDown", new KeyEventArgs(Keys.End));
                // End sets whiteValue to 765 and Home sets the grey slider to 0. Closing writes
                // both values.
                Reach.Call(Bar(form, 1), "OnKeyDown", new KeyEventArgs(Keys.Home));
                form.Close();
            }

            using (FormMain form = Start())
            {
                // 765 shows as 100% and 0 as 0%.
                Assert.Equal("白くする=100% / G(グレー)判断度=0%", Status(form));
                Assert.Equal(765, Bar(form, 0).Value);
                Assert.Equal(0, Bar(form, 1).Value);
            }
            // The print margin written before the first start is still there after FormMain saved
            // its own section.
            Assert.Equal(40, new Valvotia.File.IniFile(IniPath).Read("print", "s_yohaku", 0));
        }

        [Fact]
        public void ExitClosesTheWindowAndWritesTheSettings()
        {
            FormMain form = Start();

            Reach.Get<ToolStripMenuItem>(form, "m_mnuExit").PerformClick();

            Assert.True(form.IsDisposed);
            // Exiting without moving a slider writes the default 192.
            Assert.Equal(192, new Valvotia.File.IniFile(IniPath).Read("shirocs", "m_whiteValue", 0));
        }

        [Fact]
        public void FailuresAreReported()
        {
            using (FormMain form = Start())
            {
                string notImage = Path.Combine(m_dir, "note.png");
                File.WriteAllText(notImage, "not an image");
                DataObject noFiles = new DataObject(DataFormats.FileDrop, new string[0]);

                var messages = Reach.Messages(() =>
                {
                    // No page is loaded here, so saving fails, and so does printing on the next
                    // line.
                    Reach.Call(form, "SaveToFile", Path.Combine(m_dir, "none.png"));
                    Reach.Call(form, "Print");
                    // An empty file list gets its own prompt rather than a load error.
                    Reach.Call(form, "FormMain_DragDrop", form, new DragEventArgs(noFiles, 0, 0, 0, DragDropEffects.All, DragDropEffects.None));
                    Reach.Call(form, "LoadFromFile", notImage);
                });

                // The four messages come in call order, one for each failure.
                Assert.Equal(4, messages.Count);
                Assert.StartsWith("ファイルの保存に失敗しました。", messages[0]);
                Assert.StartsWith("印刷に失敗しました。", messages[1]);
                Assert.Equal("ファイルを指定してください。", messages[2]);
                Assert.StartsWith("ファイルの読み込みに失敗しました。", messages[3]);
            }
        }

        [Theory]
        // A pixel turns white while 765 - brightness is at most whiteValue...
        [InlineData(191, 191, 191, 192, 64, true)]
        [InlineData(190, 191, 191, 192, 64, false)]
        // ...and the spread of its colour is at most asGray; ink with more colour stays.
        [InlineData(255, 200, 200, 192, 110, true)]
        [InlineData(255, 200, 200, 192, 109, false)]
        public void WhiteningTurnsPaperAndGreyWhiteAndKeepsInk(int r, int g, int b, int whiteValue, int asGray, bool white)
        {
            using (Bitmap bitmap = new Bitmap(1, 1))
            {
                Color color = Color.FromArgb(r, g, b);
                bitmap.SetPixel(0, 0, color);

                // The trailing 0 is passed as FormMain.Whitening's fourth argument.
                Reach.Call(typeof(FormMain), "Whitening", bitmap, whiteValue, asGray, 0);

                // Rows 1 and 2: a sum of 573 gives 765 - 573 = 192, which whitens, and 572 gives
                // 193, which stays. Rows 3 and 4: pink sums to 655, 110 under 765, so it is light
                // enough. Its tint then decides, and it whitens when asGray is 110 but stays when
                // asGray is 109.
                Assert.Equal((white ? Color.White : color).ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
            }
        }
    }
}
