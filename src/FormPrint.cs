/*
 * Shows an image in a print preview next to printer, paper, orientation, margin and offset
 * controls, and prints it on request. The settings sit in static fields so a later instance in the
 * same process reopens with them; margin and offsets are also read from the ini file in the
 * constructor and written back on close. The m_initilized flag stays false until Load has filled
 * the lists, so the selection handlers ignore changes made by code. Each setting change calls
 * InvalidatePreview, which runs pd_PrintPage again to redraw the preview from the current page
 * settings.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace shirocs
{
	/// <summary>
	/// プレビュー付き印刷フォーム
	/// </summary>
	public class FormPrint : Form
	{
		#region インスタンス変数

		Valvotia.File.IniFile m_ini;
		Image m_img;                // 印刷する画像
		PrintDocument m_pd;
		PrintPreviewControl m_ppv;
		private Button m_btnPrintStart;

		/// <summary>
		/// プリンタの名前
		/// </summary>
		static string s_printerName = "";
		/// <summary>
		/// 用紙名
		/// </summary>
		static PaperKind s_paperKind = PaperKind.A4;
		/// <summary>
		/// フォームのサイズ
		/// </summary>
		static Size s_size = Size.Empty;
		/// <summary>
		/// フォームの位置
		/// </summary>
		static Point s_locate = Point.Empty;
		/// <summary>
		/// 印刷時の余白
		/// </summary>
		static int s_yohaku = 0;
		/// <summary>
		/// 向き
		/// </summary>
		static bool s_landscape = true;

		/// <summary>
		/// Set true only at the end of FormPrint_Load; while false, both SelectedIndexChanged
		/// handlers return at once.
		/// </summary>
		bool m_initilized = false;
		private ComboBox m_lstPrinter;
		private ComboBox m_listPaperSize;
		private RadioButton m_rdoLandscape1;
		private RadioButton m_rdoLandscape2;
		private Label label1;
		private Label label2;
		private Button m_btnClose;
		private Panel panel1;
		private Panel panel2;
		/// <summary>
		/// Kept only in memory, like the printer name, paper kind and orientation; only margin and
		/// offsets are saved to the ini file.
		/// </summary>
		private static bool s_printDlg = false;
		private CheckBox m_chkPrintDlg;
		private NumericUpDown m_numYohaku;
		private Label label4;
		private Label label3;
		private Splitter splitter1;

		/// <summary>
		/// 右方向の調整
		/// </summary>
		static int s_offsetH = 0;
		/// <summary>
		/// 下方向の調整
		/// </summary>
		static int s_offsetV = 0;

		#endregion

		/// <summary>
		/// 初期化
		/// </summary>
		public FormPrint(string iniFilePath)
		{
			InitializeComponent();
			m_ini = new Valvotia.File.IniFile(iniFilePath);

			// iniファイルから読み込む
			s_yohaku = m_ini.Read("print", "s_yohaku", s_yohaku);
			s_offsetH = m_ini.Read("print", "s_offsetH", s_offsetH);
			s_offsetV = m_ini.Read("print", "s_offsetV", s_offsetV);

			m_pd = new PrintDocument();
			// The preview control renders through this same document, so pd_PrintPage draws both
			// the preview and the real printout.
			m_pd.PrintPage += new PrintPageEventHandler(pd_PrintPage);
			m_ppv.Document = m_pd;
		}

		#region コントロール

		private NumericUpDown m_numH;
		private Label label6;
		private NumericUpDown m_numV;
		private Label label5;

		#endregion

		#region パブリックメソッド

		public void ShowDialog(Image img)
		{
			// m_img must be set before the preview is invalidated, because pd_PrintPage reads its
			// size and draws it on every render.
			m_img = img;
			m_ppv.InvalidatePreview();
			ShowDialog();
		}

		#endregion

		#region プライベートメソッド

		/// <summary>
		/// ページを印刷する
		/// </summary>
		void pd_PrintPage(object sender, PrintPageEventArgs e)
		{
			// The margin comes off every side, e.g. 100 on an 850x1100 page leaves 650x900 at
			// (100,100); the control's minimum is -100, so a negative margin enlarges the area.
			int yohaku = (int)this.m_numYohaku.Value;
			Rectangle r = e.PageBounds;
			// Mono は横向きの用紙にも縦の PageBounds を渡すので、印刷では向きに合わせて入れ替える
			// (Mono のプレビューは縦の用紙に描くのでそのまま)
			if (e.PageSettings.Landscape && r.Width < r.Height && !m_pd.PrintController.IsPreview)
			{
				r = new Rectangle(r.X, r.Y, r.Height, r.Width);
			}
			r.X += yohaku;
			r.Y += yohaku;
			r.Width -= yohaku * 2;
			r.Height -= yohaku * 2;

			float aspectScreen = (float)r.Width / r.Height;
			float aspectImage = (float)m_img.Width / m_img.Height;
			Rectangle imageRect = r;

			// Image wider than the area: fit to width and centre vertically. Example: area 800x1000,
			// image aspect 2.0 gives height 400, top offset 500-200=300.
			if (aspectScreen < aspectImage)
			{
				imageRect.Height = (int)(imageRect.Width / aspectImage);
				imageRect = new Rectangle(imageRect.X, imageRect.Y + r.Height / 2 - imageRect.Height / 2, imageRect.Width, imageRect.Height);
			}
			else
			{
				// Image as tall as or taller than the area: fit the height and centre
				// horizontally. Example: area 800x1000, aspect 0.5 gives width 500 and left offset
				// 400-250=150.
				imageRect.Width = (int)(imageRect.Height * aspectImage);
				imageRect = new Rectangle(imageRect.X + r.Width / 2 - imageRect.Width / 2, imageRect.Y, imageRect.Width, imageRect.Height);
			}
			// Applied after centring, so the offsets move the image without resizing it; positive
			// values shift it right and down.
			e.Graphics.TranslateTransform((float)this.m_numH.Value, (float)this.m_numV.Value);
			e.Graphics.DrawImage(m_img, imageRect);
			e.HasMorePages = false;
		}

		/// <summary>
		/// ロード時の処理
		/// </summary>
		void FormPrint_Load(object sender, EventArgs e)
		{
			// プリンタ一覧
			foreach (string printerName in PrinterSettings.InstalledPrinters)
			{
				m_lstPrinter.Items.Add(printerName);
			}

			// ひとつ前に印刷設定していたプリンタにする
			if (s_printerName == "")
			{
				// With no remembered printer, the list shows the document's default printer.
				this.m_lstPrinter.Text = m_pd.PrinterSettings.PrinterName;
			}
			else
			{
				m_pd.PrinterSettings.PrinterName = s_printerName;
				this.m_lstPrinter.Text = s_printerName;
			}

			// ひとつ前の印刷設定と同じ向きにする
			m_rdoLandscape1.Checked = s_landscape;
			m_rdoLandscape2.Checked = !s_landscape;
			m_pd.DefaultPageSettings.Landscape = s_landscape;

			// 印刷ダイアログを表示する
			m_chkPrintDlg.Checked = s_printDlg;

			// 用紙一覧
			UpdatePaperList();

			// 前に閉じたサイズと場所に
			if (s_size != Size.Empty)
			{
				this.Size = s_size;
				this.Location = s_locate;    // 〓ちらつき注意
			}

			// ひとつ前と同じ余白にする
			this.m_numYohaku.Value = s_yohaku;
			// Each assignment raises ValueChanged, which redraws the preview.
			this.m_numH.Value = s_offsetH;
			this.m_numV.Value = s_offsetV;

			// Set last so that filling the printer and paper lists above does not run the change
			// handlers.
			this.m_initilized = true;
		}

		private void UpdatePaperList()
		{
			// 一時的に初期化中にして選択を用紙一覧の作成に踏み込ませないようにする
			bool once = m_initilized;
			// Cleared for the rebuild and restored afterwards; when called from Load the flag is
			// already false and stays false.
			if (m_initilized)
			{
				m_initilized = false;
			}

			// 用紙一覧をアップデートする
			this.m_listPaperSize.Items.Clear();
			string backup = "";
			// The remembered paper kind picks the page size. If several sizes share that kind the
			// last one wins, and if none matches, backup stays empty and the document's paper size
			// is left unchanged.
			foreach (PaperSize pz in m_pd.PrinterSettings.PaperSizes)
			{
				if (s_paperKind == pz.Kind)
				{
					m_pd.DefaultPageSettings.PaperSize = pz;
					backup = pz.PaperName;
				}
				this.m_listPaperSize.Items.Add(pz.PaperName);
			}
			this.m_listPaperSize.Text = backup;

			// 進行中の処理を戻す
			if (once)
			{
				m_initilized = true;
			}
		}
		#endregion

		#region イベントリスナ

		/// <summary>
		/// プリンタを変更したとき
		/// </summary>
		private void m_lstPrinter_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_initilized)
			{
				return;
			}
			// Page settings and paper sizes come from the newly chosen printer, so orientation is
			// applied again and the paper list is rebuilt.
			m_pd.PrinterSettings.PrinterName = this.m_lstPrinter.Text;
			s_printerName = this.m_lstPrinter.Text;

			// 印字向き
			this.m_pd.DefaultPageSettings.Landscape = m_rdoLandscape1.Checked;

			// サイズ
			UpdatePaperList();

			this.m_ppv.InvalidatePreview();
		}

		/// <summary>
		/// 印刷するとき
		/// </summary>
		private void m_btnPrintStart_Click(object sender, EventArgs e)
		{
			// プレビューが差し替えたままのコントローラではプリンタに出ないので、印刷用に戻す
			this.m_pd.PrintController = new StandardPrintController();
			// Cancelling the dialog neither prints nor closes the form.
			if (m_chkPrintDlg.Checked)
			{
				PrintDialog dlg = new PrintDialog();
				dlg.Document = m_pd;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					this.m_pd.Print();
					this.Close();
				}
			}
			else
			{
				this.m_pd.Print();
				this.Close();
			}
		}

		/// <summary>
		/// 印刷向きを変えたら
		/// </summary>
		private void m_rdoLandscape1_CheckedChanged(object sender, EventArgs e)
		{
			// Only this radio button has a handler; since the two are grouped, clicking the other
			// one unchecks this one and still raises this event.
			this.m_pd.DefaultPageSettings.Landscape = m_rdoLandscape1.Checked;
			this.m_ppv.InvalidatePreview();
		}

		/// <summary>
		/// 閉じるを押したとき
		/// </summary>
		private void m_btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// 用紙を変えたら
		/// </summary>
		private void m_listPaperSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!m_initilized)
			{
				return;
			}

			foreach (PaperSize pz in m_pd.PrinterSettings.PaperSizes)
			{
				// Matched by displayed name; the first size with that name is used.
				if (pz.PaperName == m_listPaperSize.Text)
				{
					m_pd.DefaultPageSettings.PaperSize = pz;
					s_paperKind = pz.Kind;
					this.m_ppv.InvalidatePreview();
					break;
				}
			}
		}

		/// <summary>
		/// 閉じられているとき
		/// </summary>
		void FormPrint_FormClosed(object sender, FormClosedEventArgs e)
		{
			// 今の設定を保持しておく
			s_size = this.Size;
			// Size, location, orientation and the dialog check are kept only for the next instance
			// in this process; margin and offsets also go to the ini file below.
			s_locate = this.Location;
			s_yohaku = (int)m_numYohaku.Value;
			s_landscape = m_rdoLandscape1.Checked;
			s_printDlg = m_chkPrintDlg.Checked;
			s_offsetH = (int)this.m_numH.Value;
			s_offsetV = (int)this.m_numV.Value;

			// iniファイルに保存
			m_ini.Write("print", "s_yohaku", s_yohaku);
			m_ini.Write("print", "s_offsetH", s_offsetH);
			m_ini.Write("print", "s_offsetV", s_offsetV);
		}

		void FormPrint_KeyUp(object sender, KeyEventArgs e)
		{
			// KeyPreview is on, so Escape closes the form even when a child control has focus.
			if (e.KeyCode == Keys.Escape)
				Close();
		}

		/// <summary>
		/// プレビューを再描画する
		/// </summary>
		private void RedrawImage(object sender, EventArgs e)
		{
			this.m_ppv.InvalidatePreview();
		}

		#endregion
		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrint));
                                this.m_ppv = new System.Windows.Forms.PrintPreviewControl();
                                this.m_btnPrintStart = new System.Windows.Forms.Button();
                                this.m_lstPrinter = new System.Windows.Forms.ComboBox();
                                this.m_listPaperSize = new System.Windows.Forms.ComboBox();
                                this.m_rdoLandscape1 = new System.Windows.Forms.RadioButton();
                                this.m_rdoLandscape2 = new System.Windows.Forms.RadioButton();
                                this.label1 = new System.Windows.Forms.Label();
                                this.label2 = new System.Windows.Forms.Label();
                                this.m_btnClose = new System.Windows.Forms.Button();
                                this.panel1 = new System.Windows.Forms.Panel();
                                this.m_numH = new System.Windows.Forms.NumericUpDown();
                                this.label6 = new System.Windows.Forms.Label();
                                this.m_numV = new System.Windows.Forms.NumericUpDown();
                                this.label5 = new System.Windows.Forms.Label();
                                this.m_numYohaku = new System.Windows.Forms.NumericUpDown();
                                this.label4 = new System.Windows.Forms.Label();
                                this.label3 = new System.Windows.Forms.Label();
                                this.m_chkPrintDlg = new System.Windows.Forms.CheckBox();
                                this.panel2 = new System.Windows.Forms.Panel();
                                this.splitter1 = new System.Windows.Forms.Splitter();
                                this.panel1.SuspendLayout();
                                ((System.ComponentModel.ISupportInitialize)(this.m_numH)).BeginInit();
                                ((System.ComponentModel.ISupportInitialize)(this.m_numV)).BeginInit();
                                ((System.ComponentModel.ISupportInitialize)(this.m_numYohaku)).BeginInit();
                                this.panel2.SuspendLayout();
                                this.SuspendLayout();
                                this.m_ppv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                                this.m_ppv.Location = new System.Drawing.Point(3, 3);
                                this.m_ppv.Name = "m_ppv";
                                this.m_ppv.Size = new System.Drawing.Size(416, 316);
                                this.m_ppv.TabIndex = 0;
                                // 
                                // m_btnPrintStart
                                // 
                                this.m_btnPrintStart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                                this.m_btnPrintStart.Location = new System.Drawing.Point(9, 225);
                                this.m_btnPrintStart.Name = "m_btnPrintStart";
                                this.m_btnPrintStart.Size = new System.Drawing.Size(175, 52);
                                this.m_btnPrintStart.TabIndex = 1;
                                this.m_btnPrintStart.Text = "印刷";
                                this.m_btnPrintStart.UseVisualStyleBackColor = true;
                                this.m_btnPrintStart.Click += new System.EventHandler(this.m_btnPrintStart_Click);
                                // 
                                // m_lstPrinter
                                // 
                                this.m_lstPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                            | System.Windows.Forms.AnchorStyles.Right)));
                                this.m_lstPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                this.m_lstPrinter.FormattingEnabled = true;
                                this.m_lstPrinter.Location = new System.Drawing.Point(12, 24);
                                this.m_lstPrinter.Name = "m_lstPrinter";
                                this.m_lstPrinter.Size = new System.Drawing.Size(170, 20);
                                this.m_lstPrinter.TabIndex = 2;
                                this.m_lstPrinter.SelectedIndexChanged += new System.EventHandler(this.m_lstPrinter_SelectedIndexChanged);
                                // 
                                // m_listPaperSize
                                // 
                                this.m_listPaperSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                                this.m_listPaperSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                                this.m_listPaperSize.FormattingEnabled = true;
                                this.m_listPaperSize.Location = new System.Drawing.Point(12, 66);
                                this.m_listPaperSize.Name = "m_listPaperSize";
                                this.m_listPaperSize.Size = new System.Drawing.Size(170, 20);
                                this.m_listPaperSize.TabIndex = 4;
                                this.m_listPaperSize.SelectedIndexChanged += new System.EventHandler(this.m_listPaperSize_SelectedIndexChanged);
                                // 
                                // m_rdoLandscape1
                                // 
                                this.m_rdoLandscape1.AutoSize = true;
                                this.m_rdoLandscape1.Checked = true;
                                this.m_rdoLandscape1.Location = new System.Drawing.Point(68, 96);
                                this.m_rdoLandscape1.Name = "m_rdoLandscape1";
                                this.m_rdoLandscape1.Size = new System.Drawing.Size(35, 16);
                                this.m_rdoLandscape1.TabIndex = 5;
                                this.m_rdoLandscape1.TabStop = true;
                                this.m_rdoLandscape1.Text = "横";
                                this.m_rdoLandscape1.UseVisualStyleBackColor = true;
                                this.m_rdoLandscape1.CheckedChanged += new System.EventHandler(this.m_rdoLandscape1_CheckedChanged);
                                // 
                                // m_rdoLandscape2
                                // 
                                this.m_rdoLandscape2.AutoSize = true;
                                this.m_rdoLandscape2.Location = new System.Drawing.Point(119, 96);
                                this.m_rdoLandscape2.Name = "m_rdoLandscape2";
                                this.m_rdoLandscape2.Size = new System.Drawing.Size(35, 16);
                                this.m_rdoLandscape2.TabIndex = 6;
                                this.m_rdoLandscape2.Text = "縦";
                                this.m_rdoLandscape2.UseVisualStyleBackColor = true;
                                // 
                                // label1
                                // 
                                this.label1.AutoSize = true;
                                this.label1.Location = new System.Drawing.Point(10, 9);
                                this.label1.Name = "label1";
                                this.label1.Size = new System.Drawing.Size(38, 12);
                                this.label1.TabIndex = 8;
                                this.label1.Text = "プリンタ";
                                // 
                                // label2
                                // 
                                this.label2.AutoSize = true;
                                this.label2.Location = new System.Drawing.Point(10, 51);
                                this.label2.Name = "label2";
                                this.label2.Size = new System.Drawing.Size(29, 12);
                                this.label2.TabIndex = 8;
                                this.label2.Text = "用紙";
                                // 
                                // m_btnClose
                                // 
                                this.m_btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                                this.m_btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                                this.m_btnClose.Location = new System.Drawing.Point(9, 283);
                                this.m_btnClose.Name = "m_btnClose";
                                this.m_btnClose.Size = new System.Drawing.Size(175, 32);
                                this.m_btnClose.TabIndex = 9;
                                this.m_btnClose.Text = "閉じる";
                                this.m_btnClose.UseVisualStyleBackColor = true;
                                this.m_btnClose.Click += new System.EventHandler(this.m_btnClose_Click);
                                // 
                                // panel1
                                // 
                                this.panel1.Controls.Add(this.m_numH);
                                this.panel1.Controls.Add(this.label6);
                                this.panel1.Controls.Add(this.m_numV);
                                this.panel1.Controls.Add(this.label5);
                                this.panel1.Controls.Add(this.m_numYohaku);
                                this.panel1.Controls.Add(this.m_rdoLandscape2);
                                this.panel1.Controls.Add(this.m_rdoLandscape1);
                                this.panel1.Controls.Add(this.label4);
                                this.panel1.Controls.Add(this.label3);
                                this.panel1.Controls.Add(this.m_chkPrintDlg);
                                this.panel1.Controls.Add(this.m_lstPrinter);
                                this.panel1.Controls.Add(this.m_btnClose);
                                this.panel1.Controls.Add(this.m_btnPrintStart);
                                this.panel1.Controls.Add(this.label2);
                                this.panel1.Controls.Add(this.m_listPaperSize);
                                this.panel1.Controls.Add(this.label1);
                                this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
                                this.panel1.Location = new System.Drawing.Point(432, 0);
                                this.panel1.MinimumSize = new System.Drawing.Size(192, 0);
                                this.panel1.Name = "panel1";
                                this.panel1.Size = new System.Drawing.Size(192, 322);
                                this.panel1.TabIndex = 10;
                                // 
                                // m_numH
                                // 
                                this.m_numH.Increment = new decimal(new int[] {
                                10,
                                0,
                                0,
                                0});
                                this.m_numH.Location = new System.Drawing.Point(68, 172);
                                this.m_numH.Minimum = new decimal(new int[] {
                                100,
                                0,
                                0,
                                -2147483648});
                                this.m_numH.Name = "m_numH";
                                this.m_numH.Size = new System.Drawing.Size(79, 19);
                                this.m_numH.TabIndex = 16;
                                this.m_numH.ValueChanged += new System.EventHandler(this.RedrawImage);
                                // 
                                // label6
                                // 
                                this.label6.AutoSize = true;
                                this.label6.Location = new System.Drawing.Point(10, 174);
                                this.label6.Name = "label6";
                                this.label6.Size = new System.Drawing.Size(53, 12);
                                this.label6.TabIndex = 15;
                                this.label6.Text = "左右調整";
                                // 
                                // m_numV
                                // 
                                this.m_numV.Increment = new decimal(new int[] {
                                10,
                                0,
                                0,
                                0});
                                this.m_numV.Location = new System.Drawing.Point(68, 147);
                                this.m_numV.Minimum = new decimal(new int[] {
                                100,
                                0,
                                0,
                                -2147483648});
                                this.m_numV.Name = "m_numV";
                                this.m_numV.Size = new System.Drawing.Size(79, 19);
                                this.m_numV.TabIndex = 14;
                                this.m_numV.ValueChanged += new System.EventHandler(this.RedrawImage);
                                // 
                                // label5
                                // 
                                this.label5.AutoSize = true;
                                this.label5.Location = new System.Drawing.Point(10, 149);
                                this.label5.Name = "label5";
                                this.label5.Size = new System.Drawing.Size(53, 12);
                                this.label5.TabIndex = 13;
                                this.label5.Text = "上下調整";
                                // 
                                // m_numYohaku
                                // 
                                this.m_numYohaku.Increment = new decimal(new int[] {
                                10,
                                0,
                                0,
                                0});
                                this.m_numYohaku.Location = new System.Drawing.Point(68, 122);
                                this.m_numYohaku.Maximum = new decimal(new int[] {
                                500,
                                0,
                                0,
                                0});
                                this.m_numYohaku.Minimum = new decimal(new int[] {
                                100,
                                0,
                                0,
                                -2147483648});
                                this.m_numYohaku.Name = "m_numYohaku";
                                this.m_numYohaku.Size = new System.Drawing.Size(79, 19);
                                this.m_numYohaku.TabIndex = 12;
                                this.m_numYohaku.ValueChanged += new System.EventHandler(this.RedrawImage);
                                // 
                                // label4
                                // 
                                this.label4.AutoSize = true;
                                this.label4.Location = new System.Drawing.Point(10, 124);
                                this.label4.Name = "label4";
                                this.label4.Size = new System.Drawing.Size(29, 12);
                                this.label4.TabIndex = 11;
                                this.label4.Text = "余白";
                                // 
                                // label3
                                // 
                                this.label3.AutoSize = true;
                                this.label3.Location = new System.Drawing.Point(10, 96);
                                this.label3.Name = "label3";
                                this.label3.Size = new System.Drawing.Size(26, 12);
                                this.label3.TabIndex = 11;
                                this.label3.Text = "向き";
                                // 
                                // m_chkPrintDlg
                                // 
                                this.m_chkPrintDlg.AutoSize = true;
                                this.m_chkPrintDlg.Location = new System.Drawing.Point(12, 197);
                                this.m_chkPrintDlg.Name = "m_chkPrintDlg";
                                this.m_chkPrintDlg.Size = new System.Drawing.Size(127, 16);
                                this.m_chkPrintDlg.TabIndex = 10;
                                this.m_chkPrintDlg.Text = "印刷ダイアログで印刷";
                                this.m_chkPrintDlg.UseVisualStyleBackColor = true;
                                // 
                                // panel2
                                // 
                                this.panel2.BackColor = System.Drawing.Color.Black;
                                this.panel2.Controls.Add(this.m_ppv);
                                this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
                                this.panel2.Location = new System.Drawing.Point(0, 0);
                                this.panel2.Name = "panel2";
                                this.panel2.Size = new System.Drawing.Size(432, 322);
                                this.panel2.TabIndex = 11;
                                // 
                                // splitter1
                                // 
                                this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
                                this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
                                this.splitter1.Location = new System.Drawing.Point(422, 0);
                                this.splitter1.Name = "splitter1";
                                this.splitter1.Size = new System.Drawing.Size(10, 322);
                                this.splitter1.TabIndex = 12;
                                this.splitter1.TabStop = false;
                                // 
                                // FormPrint
                                // 
                                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                                this.CancelButton = this.m_btnClose;
                                this.ClientSize = new System.Drawing.Size(624, 322);
                                this.Controls.Add(this.splitter1);
                                this.Controls.Add(this.panel2);
                                this.Controls.Add(this.panel1);
                                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                                this.KeyPreview = true;
                                this.MinimizeBox = false;
                                this.MinimumSize = new System.Drawing.Size(640, 360);
                                this.Name = "FormPrint";
                                this.Text = "印刷";
                                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPrint_FormClosed);
                                this.Load += new System.EventHandler(this.FormPrint_Load);
                                this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormPrint_KeyUp);
                                this.panel1.ResumeLayout(false);
                                this.panel1.PerformLayout();
                                ((System.ComponentModel.ISupportInitialize)(this.m_numH)).EndInit();
                                ((System.ComponentModel.ISupportInitialize)(this.m_numV)).EndInit();
                                ((System.ComponentModel.ISupportInitialize)(this.m_numYohaku)).EndInit();
                                this.panel2.ResumeLayout(false);
                                this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// コンポーネント デザイナで使用する変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
