/*
 * Shows an image, whitens its bright, nearly gray pixels according to two thresholds, and saves or
 * prints the result. Loading, by menu or by drop, copies the file into m_img under m_sync. Slider
 * changes and loads signal an AutoResetEvent; a low-priority background thread then clones m_img,
 * runs Whitening on the copy and hands it to the picture box through Invoke. A left-drag over the
 * picture box stores a selection in image pixels in m_rect, which is drawn back as a red frame.
 * Saving and printing whiten either that region or the whole image, and both thresholds are read
 * from an ini file on load and written back on close.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;

using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;


namespace shirocs
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Lives next to the executable; FormMain_Load reads the thresholds from it,
        /// FormMain_FormClosed writes them back, and FormPrint is given the same path.
        /// </summary>
        private static readonly string s_iniFilePath = Path.Combine(Application.StartupPath, "shirocs.ini");

        private string m_filePath;
        /// <summary>
        /// Source image as loaded; it is replaced and cloned only inside lock(m_sync), because the
        /// preview thread clones it while the UI thread may swap it.
        /// </summary>
        private Bitmap m_img = null;
        /// <summary>
        /// Format of the loaded file, reused by SaveToFile so the output keeps that format.
        /// </summary>
        private volatile ImageFormat m_imgFormat;
        private Bitmap m_displayImage = null;
        /// <summary>
        /// Whitening threshold on a 0 to 765 scale, the sum of three 8-bit channels; volatile
        /// because the preview thread reads it.
        /// </summary>
        private volatile int m_whiteValue = 0;

        private object m_sync = new object();

        private Point m_startPoint;
        private bool m_nowDraging = false;

        /// <summary>
        /// Auto-reset, so several Set calls made before the worker wakes collapse into a single
        /// re-render.
        /// </summary>
        private AutoResetEvent m_updateImageEvent = new AutoResetEvent(false);

        /// <summary>
        /// Selection in image pixel coordinates; Empty means the whole image is used for save and
        /// print.
        /// </summary>
        private Rectangle m_rect = Rectangle.Empty;

        private volatile int m_forceValue = 0;
        /// <summary>
        /// Upper limit on the summed pairwise channel differences for a pixel to count as gray, 0
        /// to 255.
        /// </summary>
        private volatile int m_judgeAsGrayValue = 0;

        public FormMain()
        {
            InitializeComponent();
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            // Defaults, passed to the ini reads below as their third argument.
            m_whiteValue = 192;
            m_judgeAsGrayValue = 64;

            //ini読み込み処理
            Valvotia.File.IniFile iniFile = new Valvotia.File.IniFile(s_iniFilePath);

            m_whiteValue = iniFile.Read("shirocs", "m_whiteValue", m_whiteValue);
            m_judgeAsGrayValue = iniFile.Read("shirocs", "m_judgeAsGrayValue", m_judgeAsGrayValue);

            UpdateLabel();

            // Clears the placeholder name the designer put in the dialog.
            m_dlgOpen.FileName = "";

            // Started once for the form's lifetime; as a background thread it does not keep the
            // process alive after the form closes.
            Thread threadUpdateImage = new Thread(UpdateDisplayImage_Background);
            threadUpdateImage.Priority = System.Threading.ThreadPriority.Lowest;
            threadUpdateImage.IsBackground = true;
            threadUpdateImage.Start();

            //ツールバー作成
            //白くするバー
            ToolStripNumericUpDown tbKeisu = new ToolStripNumericUpDown();
            tbKeisu.SetTool("白くする程度を指定します。");
            // The range 0 to 765 matches the channel-sum scale of m_whiteValue.
            tbKeisu.SetBar(0, 765 , m_whiteValue, new EventHandler(this.m_trkWhite_Scroll));
            m_toolStrip.Items.Add(tbKeisu);
            //セパレータ
            ToolStripSeparator separator = new ToolStripSeparator();
            m_toolStrip.Items.Add(separator);
            //灰色判断度バー
            ToolStripNumericUpDown tbKeisu2 = new ToolStripNumericUpDown();
            tbKeisu2.SetTool("灰色と判断する程度を指定します。");
            tbKeisu2.SetBar(0, 255, m_judgeAsGrayValue, new EventHandler(this.m_trkGray_Scroll));
            m_toolStrip.Items.Add(tbKeisu2);
        }

        /// <summary>
        /// Gives the preview thread its own copy, so Whitening can write pixels without touching
        /// m_img.
        /// </summary>
        private Bitmap CloneImage()
        {
            lock (m_sync)
            {
                return (Bitmap)m_img.Clone();
            }
        }

        /// <summary>
        /// Stores the new threshold and refreshes the status text; with an image loaded it also
        /// asks the worker for a new preview.
        /// </summary>
        private void m_trkWhite_Scroll(object sender, EventArgs e)
        {
            this.m_whiteValue = ((TrackBar)sender).Value;

            this.UpdateLabel();

            if (this.m_img == null)
            {
                return;
            }

            this.UpdateDisplayImage();
        }

        /// <summary>
        /// Edits bitmap in place through a 32bpp ARGB lock, and the alpha byte at i+3 is never
        /// changed. With whiteValue 192 and asGray 64, bytes 200,195,190 sum to 585, and
        /// 765-585=180 is not above 192; their differences 5+5+10=20 are not above 64, so the pixel
        /// turns white.
        /// </summary>
        private static void Whitening(Bitmap bitmap, int whiteValue, int asGray, int forceValue = 0)
        {
            BitmapData bitmapData = bitmap.LockBits(new Rectangle(Point.Empty, bitmap.Size), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);

            // One block of width*height*4 bytes is copied, treating the rows as lying back to
            // back.
            byte[] buf = new byte[bitmap.Width * bitmap.Height * 4];//RGBAの32bppは4バイトで、横幅ｘ高さで
            Marshal.Copy(bitmapData.Scan0, buf, 0, buf.Length);

            for (int i = 0; i < buf.Length; )
            {
                int r = buf[i + 0];
                int g = buf[i + 1];
                int b = buf[i + 2];

                //色差
                int rg = Math.Abs(r - g);
                int gb = Math.Abs(g - b);
                int br = Math.Abs(b - r);
                int sum = rg + gb + br;

                // Same total as r+g+b: 0 for black up to 765 for white.
                int borderPixel = buf[i + 0] + buf[i + 1] + buf[i + 2];

                //閾値以下なら真白に
                if (!((765 - borderPixel) > whiteValue))
                {
                    //色差が小さければ灰色とみなす
                    if (!(sum > asGray))
                    {

                        buf[i + 0] = 0xff;
                        buf[i + 1] = 0xff;
                        buf[i + 2] = 0xff;
                        i += 4;
                        continue;
                    }
                    //色が変だけど強制したら？
                    else
                    {
                        //r-gが近ければ
                        if (rg < forceValue)
                        {
                            //bが最も小さければ
                            if (r > b && g > b)
                            {
                                // Reached for bright but colourful pixels; a byte is raised to
                                // 0xFF only when the other two are strictly within forceValue of
                                // each other and both exceed it, so with forceValue 0 no
                                // difference qualifies.
                                buf[i + 2] = 0xff;
                            }
                        }
                        //g-bが近ければ
                        if (gb < forceValue)
                        {
                            //rが最も小さければ
                            if (g > r && b > r)
                            {
                                buf[i + 0] = 0xff;
                            }

                        }
                        //b-rが近ければ
                        if (br < forceValue)
                        {
                            if (b > g && r > g)
                            {
                                buf[i + 1] = 0xff;
                            }
                        }
                    }
                }
                i += 4;
                continue;
            }

            // Changes live only in buf until this copy back; UnlockBits then commits them to the
            // bitmap.
            Marshal.Copy(buf, 0, bitmapData.Scan0, buf.Length);

            //ロック解除
            bitmap.UnlockBits(bitmapData);
        }

        private void FormMain_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; anything else gets the no-drop cursor.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void FormMain_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] dropFiles = (string[])e.Data.GetData(DataFormats.FileDrop);
                if (dropFiles == null || dropFiles.Length == 0)
                {
                    MessageBox.Show(this, "ファイルを指定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Only the first of several dropped files is opened.
                LoadFromFile(dropFiles[0]);

                return;

            }

            MessageBox.Show(this, "ファイルを指定してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void LoadFromFile(string fileName)
        {
            try
            {
                // Cleared first, even if the load then fails, since the old coordinates belong to
                // the previous image.
                m_rect = Rectangle.Empty;

                using (FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    using (Image img = Image.FromStream(fileStream))
                    {
                        lock (this.m_sync)
                        {
                            // Taken from the decoded image, because the copied Bitmap below no
                            // longer carries the file's format.
                            this.m_imgFormat = img.RawFormat;
                            if (this.m_img != null)
                            {
                                this.m_img.Dispose();
                            }
                            // Copying into a new Bitmap detaches the pixels from the stream, so
                            // the file is not held open after the usings end and SaveToFile can
                            // write to the same path.
                            this.m_img = new Bitmap(img, img.Width, img.Height);
                        }
                    }
                }

                // The path and title change only once the file has been read, so Save never
                // writes the previous image over a file that failed to open.
                m_filePath = fileName;

                FileInfo fileInfo = new FileInfo(fileName);
                this.Text = fileInfo.Name + " - Shirocs";
            }
            catch (Exception exc)
            {
                MessageBox.Show(this, "ファイルの読み込みに失敗しました。" + Environment.NewLine + exc.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Reached only on success; queues a preview of the new image.
            this.UpdateDisplayImage();
        }

        private void UpdateLabel()
        {
            // Integer percentages, truncated: 192 gives 19200/765 = 25 and 64 gives 6400/255 = 25.
            int percentW = m_whiteValue * 100 / 765;
            int percentJ = m_judgeAsGrayValue * 100 / 255;

            m_lblWhitening.Text = "白くする=" + percentW + "% / G(グレー)判断度=" + percentJ + "%";
        }

        private void UpdateDisplayImage()
        {
            // Until an image is loaded nothing is signalled, so the worker never clones a null
            // m_img.
            if (m_img == null)
            {
                return;
            }

            m_updateImageEvent.Set();
        }

        private void UpdateDisplayImage_Background()
        {
            for (; ; )
            {
                m_updateImageEvent.WaitOne();

                // The thresholds are read after waking, so a burst of slider changes renders once
                // with their latest values.
                Bitmap img = this.CloneImage();
                Whitening(img, m_whiteValue, m_judgeAsGrayValue, m_forceValue);

                try
                {
                    // Invoke blocks until SetImage has run on the UI thread, so the next frame
                    // cannot start before this one is shown.
                    this.Invoke(new Action<Bitmap>(SetImage), img);
                }
                catch (InvalidOperationException)
                {
                    // The form has closed (ObjectDisposedException is one of these), so the
                    // worker ends with it.
                    img.Dispose();
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread; the new frame is swapped in before the old one is disposed, so
        /// the picture box never paints a disposed image.
        /// </summary>
        private void SetImage(Bitmap bitmap)
        {
            // The previous preview is a clone that only the picture box holds.
            Image old = this.m_pct.Image;
            this.m_pct.Image = bitmap;
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// Only a left press starts a selection; the point is in picture-box client coordinates.
        /// </summary>
        private void m_pct_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            m_startPoint = e.Location;

            m_nowDraging = true;
        }

        /// <summary>
        /// Any button release ends the drag, and the selection already in m_rect stays.
        /// </summary>
        private void m_pct_MouseUp(object sender, MouseEventArgs e)
        {
            m_startPoint = e.Location;

            m_nowDraging = false;

            return;
        }

        /// <summary>
        /// Maps the dragged box from screen to image pixels and undoes the Zoom letterboxing: the
        /// smaller scale is the one Zoom uses, and the centred axis is offset by half the unused
        /// space. With a 400x200 box and an 800x200 image the scales are 0.5 and 1.0, the image
        /// shows 100 px tall, and screen Y 50 maps to 50/0.5 + (200-400)/2 = 0.
        /// </summary>
        private void m_pct_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_img == null)
            {
                return;
            }

            {
                //ドラッグ中でなければ終わり
                if (!m_nowDraging)
                {
                    return;
                }

                //ぬりしろ
                Rectangle rect = CreateRect(m_startPoint, e.Location);

                float widthScale = (float)m_pct.ClientSize.Width / m_img.Width;
                float heightScale = (float)m_pct.ClientSize.Height / m_img.Height;

                //下の出力画面合わせて比率を調整
                if (widthScale > heightScale)
                {
                    rect.Width = (int)(rect.Width / heightScale);
                    rect.Height = (int)(rect.Height / heightScale);
                    rect.X = (int)(rect.X / heightScale + (m_img.Width - m_pct.ClientSize.Width / heightScale) / 2.0f);
                    rect.Y = (int)(rect.Y / heightScale);
                }
                else
                {
                    rect.Width = (int)(rect.Width / widthScale);
                    rect.Height = (int)(rect.Height / widthScale);
                    rect.Y = (int)(rect.Y / widthScale + (m_img.Height - m_pct.ClientSize.Height / widthScale) / 2.0f);
                    rect.X = (int)(rect.X / widthScale);
                }

                // Invalidate makes m_pct_Paint draw the frame over the current preview.
                m_rect = rect;
                m_pct.Invalidate();
            }
        }

        /// <summary>
        /// Orders two corners so width and height are never negative: (10,40) and (30,5) give X 10,
        /// Y 5, width 20, height 35.
        /// </summary>
        private static Rectangle CreateRect(Point p1, Point p2)
        {
            int leftX, rightX;
            if (p1.X < p2.X)
            {
                leftX = p1.X;
                rightX = p2.X;
            }
            else
            {
                leftX = p2.X;
                rightX = p1.X;
            }

            int topY, bottomY;
            if (p1.Y < p2.Y)
            {
                topY = p1.Y;
                bottomY = p2.Y;
            }
            else
            {
                topY = p2.Y;
                bottomY = p1.Y;
            }

            return new Rectangle(leftX, topY, rightX - leftX, bottomY - topY);
        }

        private void m_mnuOpen_Click(object sender, EventArgs e)
        {
            m_dlgOpen.Multiselect = false;
            if (m_dlgOpen.ShowDialog() == DialogResult.OK)
            {
                this.LoadFromFile(m_dlgOpen.FileName);
            }

        }

        private void m_mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns a new bitmap the caller disposes: the whole image, or the selected region copied
        /// at 1:1, whitened with the current thresholds. With no image loaded, m_img.Clone throws,
        /// and SaveToFile and Print catch this and report it.
        /// </summary>
        private Bitmap CreateWhitenedImage()
        {
            Bitmap tempImage;
            // The preview worker clones m_img under the same lock.
            lock (m_sync)
            {
                if (m_rect == Rectangle.Empty)
                {
                    tempImage = m_img.Clone() as Bitmap;
                }
                else
                {
                    tempImage = new Bitmap(m_rect.Size.Width, m_rect.Size.Height);
                    using (Graphics graphics = Graphics.FromImage(tempImage))
                    {
                        // The destination has the same size as m_rect, so the region is copied
                        // without scaling.
                        graphics.DrawImage(m_img, new Rectangle(Point.Empty, tempImage.Size), m_rect, GraphicsUnit.Pixel);
                    }
                }
            }

            // Runs outside the lock because it only touches the private copy.
            Whitening(tempImage, m_whiteValue, m_judgeAsGrayValue, m_forceValue);

            return tempImage;
        }

        private void m_mnuSave_Click(object sender, EventArgs e)
        {
            SaveToFile(m_filePath);
        }

        private void SaveToFile(string filePath)
        {
            try
            {
                // Built before the overwrite prompt and disposed by the using whether or not the
                // user confirms.
                using (Bitmap image = CreateWhitenedImage())
                {
                    //上書き確認
                    if (File.Exists(filePath))
                    {
                        // No is the default button, so pressing Enter keeps the existing file.
                        if (MessageBox.Show(
                            this, "上書きします。" + Environment.NewLine + "よろしいですか？", "確認",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                                != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    // Written in the loaded file's format, whatever extension filePath has.
                    image.Save(filePath, m_imgFormat);
                }

                // Reloading makes the saved result the new source image and title and clears the
                // selection, so a later save whitens this already whitened image again.
                LoadFromFile(filePath);

                return;
            }
            catch (Exception ex)
            {
                //エラー
                MessageBox.Show(this, "ファイルの保存に失敗しました。" + Environment.NewLine + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


        }

        private void m_mnuSaveAs_Click(object sender, EventArgs e)
        {
            // Pre-fills the dialog with the current path.
            m_dlgSave.FileName = m_filePath;

            if (m_dlgSave.ShowDialog() == DialogResult.OK)
            {
                this.SaveToFile(m_dlgSave.FileName);
            }
        }

        private void FormMain_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a child control has
        /// focus; they match the Ctrl+S and Ctrl+P text shown in the menu items.
        /// </summary>
        private void FormMain_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                SaveToFile(m_filePath);
                e.Handled = true;
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                Print();
                e.Handled = true;
            }
        }

        private void m_mnuPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        /// <summary>
        /// The whitened image is disposed as soon as the print dialog returns; any failure,
        /// including having no image loaded, ends in an error box.
        /// </summary>
        private void Print()
        {
            try
            {
                using (FormPrint formPrint = new FormPrint(s_iniFilePath))
                {
                    using (Image print = CreateWhitenedImage())
                    {
                        formPrint.ShowDialog(print);
                    }
                }
            }
            catch (Exception ex)
            {
                //エラー
                MessageBox.Show(this, "印刷に失敗しました。" + Environment.NewLine + ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

        }

        private void m_mnuHelp_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        private void m_mnuAbout_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Help and About both open readme.txt from the executable's folder with its associated
        /// program, and any failure gives a single message.
        /// </summary>
        private void ShowHelp()
        {
            try
            {
                DirectoryInfo executeDir = new DirectoryInfo(Application.StartupPath);
                Process.Start(Path.Combine(executeDir.FullName , @"readme.txt"));
            }
            catch
            {
                MessageBox.Show("申し訳ありません。準備不足です。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Inverse of the mapping in m_pct_MouseMove: image coordinates are multiplied by the zoom
        /// scale and the centring offset is added. With a 400x200 box and an 800x200 image, image Y
        /// 0 lands at 0*0.5 + (200-100)/2 = 50.
        /// </summary>
        private void m_pct_Paint(object sender, PaintEventArgs e)
        {
            if (m_img == null)
            {
                return;
            }

            if (m_rect == Rectangle.Empty)
            {
                return;
            }

            float widthScale = (float)m_pct.ClientSize.Width / m_img.Width;
            float heightScale = (float)m_pct.ClientSize.Height / m_img.Height;

            //下の出力画面合わせて比率を調整
            Rectangle rect = Rectangle.Empty;
            if (widthScale > heightScale)
            {
                rect.Width = (int)(m_rect.Width * heightScale);
                rect.Height = (int)(m_rect.Height * heightScale);

                rect.X = (int)(m_rect.X * heightScale + (m_pct.ClientSize.Width - m_img.Width * heightScale) / 2.0f);
                rect.Y = (int)(m_rect.Y * heightScale);

            }
            else
            {
                rect.Width = (int)(m_rect.Width * widthScale);
                rect.Height = (int)(m_rect.Height * widthScale);

                rect.Y = (int)(m_rect.Y * widthScale+ (m_pct.ClientSize.Height - m_img.Height * widthScale) / 2.0f);
                rect.X = (int)(m_rect.X * widthScale);
                
            }

            e.Graphics.DrawRectangle(Pens.Red, rect);
        }





        /// <summary>
        /// Clears the selection; Refresh repaints at once, without the frame.
        /// </summary>
        private void m_pct_DoubleClick(object sender, EventArgs e)
        {
            m_rect = Rectangle.Empty;
            m_pct.Refresh();

        }

        private void m_mnuClearRect_Click(object sender, EventArgs e)
        {
            m_rect = Rectangle.Empty;
            m_pct.Refresh();
        }

        private void m_trkGray_Scroll(object sender, EventArgs e)
        {
            m_judgeAsGrayValue = ((TrackBar)sender).Value;

            this.UpdateLabel();

            if (this.m_img == null)
            {
                return;
            }

            this.UpdateDisplayImage();

        }

        /// <summary>
        /// When checked, the box is undocked and sized to the current preview, so the panel's
        /// AutoScroll can scroll it; unchecking docks it to fill the panel again.
        /// </summary>
        private void m_chkOriginalSize_Click(object sender, EventArgs e)
        {
            if (m_pct.Image == null)
            {
                return;
            }

            if (m_chkOriginalSize.Checked)
            {
                m_pct.Dock = DockStyle.None;
                m_pct.Size = m_pct.Image.Size;
                m_pct.Location = Point.Empty;
            }
            else
            {
                m_pct.Dock = DockStyle.Fill;
            }
        }

        private void m_pct_SizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sizes m_displayImage to the largest fit of m_img inside the picture box with its aspect
        /// kept, using the smaller scale as Zoom does; a 400x200 box and an 800x200 image give
        /// 400x100.
        /// </summary>
        private void RenewDisplayImage()
        {
            if (m_img == null)
            {
                return;
            }
            if (m_displayImage != null)
            {
                m_displayImage.Dispose();
            }


            float widthScale = (float)m_pct.ClientSize.Width / m_img.Width;
            float heightScale = (float)m_pct.ClientSize.Height / m_img.Height;

            Size newDisplaySize = Size.Empty;
            if (widthScale > heightScale)
            {
                newDisplaySize.Width = (int)(m_img.Width * heightScale);
                newDisplaySize.Height = (int)(m_img.Height * heightScale);
            }
            else
            {
                newDisplaySize.Width = (int)(m_img.Width * widthScale);
                newDisplaySize.Height = (int)(m_img.Height * widthScale);
            }
            m_displayImage = new Bitmap(m_img, newDisplaySize);

        }

        /// <summary>
        /// Persists both thresholds so the next start reads them back in FormMain_Load.
        /// </summary>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            //ini書き出し処理
            Valvotia.File.IniFile iniFile = new Valvotia.File.IniFile(s_iniFilePath);
            iniFile.Write("shirocs", "m_whiteValue", m_whiteValue);
            iniFile.Write("shirocs", "m_judgeAsGrayValue", m_judgeAsGrayValue);

        }
    }
}
