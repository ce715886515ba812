using System;
using System.Windows.Forms;

namespace shirocs
{
    partial class FormMain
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.m_pct = new System.Windows.Forms.PictureBox();
            this.m_pnl = new System.Windows.Forms.Panel();
            this.m_stsFooter = new System.Windows.Forms.StatusStrip();
            this.m_lblWhitening = new System.Windows.Forms.ToolStripStatusLabel();
            this.m_menu = new System.Windows.Forms.MenuStrip();
            this.m_mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.m_mnuSave = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.m_mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.m_mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.編集EToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuClearRect = new System.Windows.Forms.ToolStripMenuItem();
            this.表示VToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.m_chkOriginalSize = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuHelpParent = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.m_mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.m_dlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.m_dlgSave = new System.Windows.Forms.SaveFileDialog();
            this.m_toolStrip = new System.Windows.Forms.ToolStrip();
            ((System.ComponentModel.ISupportInitialize)(this.m_pct)).BeginInit();
            this.m_pnl.SuspendLayout();
            this.m_stsFooter.SuspendLayout();
            this.m_menu.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_pct
            // 
            this.m_pct.BackColor = System.Drawing.SystemColors.ControlDark;
            this.m_pct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_pct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pct.Location = new System.Drawing.Point(3, 3);
            this.m_pct.Name = "m_pct";
            this.m_pct.Size = new System.Drawing.Size(423, 227);
            this.m_pct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.m_pct.TabIndex = 0;
            this.m_pct.TabStop = false;
            this.m_pct.SizeChanged += new System.EventHandler(this.m_pct_SizeChanged);
            this.m_pct.Paint += new System.Windows.Forms.PaintEventHandler(this.m_pct_Paint);
            this.m_pct.DoubleClick += new System.EventHandler(this.m_pct_DoubleClick);
            this.m_pct.MouseDown += new System.Windows.Forms.MouseEventHandler(this.m_pct_MouseDown);
            this.m_pct.MouseMove += new System.Windows.Forms.MouseEventHandler(this.m_pct_MouseMove);
            this.m_pct.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_pct_MouseUp);
            // 
            // m_pnl
            // 
            this.m_pnl.AutoScroll = true;
            this.m_pnl.Controls.Add(this.m_pct);
            this.m_pnl.Controls.Add(this.m_stsFooter);
            this.m_pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_pnl.Location = new System.Drawing.Point(0, 49);
            this.m_pnl.Name = "m_pnl";
            this.m_pnl.Padding = new System.Windows.Forms.Padding(3);
            this.m_pnl.Size = new System.Drawing.Size(429, 255);
            this.m_pnl.TabIndex = 6;
            // 
            // m_stsFooter
            // 
            this.m_stsFooter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_lblWhitening});
            this.m_stsFooter.Location = new System.Drawing.Point(3, 230);
            this.m_stsFooter.Name = "m_stsFooter";
            this.m_stsFooter.Size = new System.Drawing.Size(423, 22);
            this.m_stsFooter.TabIndex = 6;
            this.m_stsFooter.Text = "statusStrip1";
            // 
            // m_lblWhitening
            // 
            this.m_lblWhitening.Name = "m_lblWhitening";
            this.m_lblWhitening.Size = new System.Drawing.Size(38, 17);
            this.m_lblWhitening.Text = "status";
            // 
            // m_menu
            // 
            this.m_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuFile,
            this.編集EToolStripMenuItem,
            this.表示VToolStripMenuItem,
            this.m_mnuHelpParent});
            this.m_menu.Location = new System.Drawing.Point(0, 0);
            this.m_menu.Name = "m_menu";
            this.m_menu.Size = new System.Drawing.Size(429, 24);
            this.m_menu.TabIndex = 7;
            this.m_menu.Text = "menuStrip1";
            // 
            // m_mnuFile
            // 
            this.m_mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuOpen,
            this.toolStripMenuItem3,
            this.m_mnuSave,
            this.m_mnuSaveAs,
            this.toolStripMenuItem2,
            this.m_mnuPrint,
            this.toolStripMenuItem1,
            this.m_mnuExit});
            this.m_mnuFile.Name = "m_mnuFile";
            this.m_mnuFile.Size = new System.Drawing.Size(67, 20);
            this.m_mnuFile.Text = "ファイル(&F)";
            // 
            // m_mnuOpen
            // 
            this.m_mnuOpen.Name = "m_mnuOpen";
            this.m_mnuOpen.Size = new System.Drawing.Size(180, 22);
            this.m_mnuOpen.Text = "開く(&O)";
            this.m_mnuOpen.Click += new System.EventHandler(this.m_mnuOpen_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // m_mnuSave
            // 
            this.m_mnuSave.Name = "m_mnuSave";
            this.m_mnuSave.Size = new System.Drawing.Size(180, 22);
            this.m_mnuSave.Text = "保存(&S)        Ctrl+S";
            this.m_mnuSave.Click += new System.EventHandler(this.m_mnuSave_Click);
            // 
            // m_mnuSaveAs
            // 
            this.m_mnuSaveAs.Name = "m_mnuSaveAs";
            this.m_mnuSaveAs.Size = new System.Drawing.Size(180, 22);
            this.m_mnuSaveAs.Text = "名前を付けて保存(&A)";
            this.m_mnuSaveAs.Click += new System.EventHandler(this.m_mnuSaveAs_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // m_mnuPrint
            // 
            this.m_mnuPrint.Name = "m_mnuPrint";
            this.m_mnuPrint.Size = new System.Drawing.Size(180, 22);
            this.m_mnuPrint.Text = "印刷(&P)        Ctrl+P";
            this.m_mnuPrint.Click += new System.EventHandler(this.m_mnuPrint_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // m_mnuExit
            // 
            this.m_mnuExit.Name = "m_mnuExit";
            this.m_mnuExit.Size = new System.Drawing.Size(180, 22);
            this.m_mnuExit.Text = "終了(&X)";
            this.m_mnuExit.Click += new System.EventHandler(this.m_mnuExit_Click);
            // 
            // 編集EToolStripMenuItem
            // 
            this.編集EToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuClearRect});
            this.編集EToolStripMenuItem.Name = "編集EToolStripMenuItem";
            this.編集EToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.編集EToolStripMenuItem.Text = "編集(&E)";
            // 
            // m_mnuClearRect
            // 
            this.m_mnuClearRect.Name = "m_mnuClearRect";
            this.m_mnuClearRect.Size = new System.Drawing.Size(170, 22);
            this.m_mnuClearRect.Text = "選択領域を解除(&R)";
            this.m_mnuClearRect.Click += new System.EventHandler(this.m_mnuClearRect_Click);
            // 
            // 表示VToolStripMenuItem
            // 
            this.表示VToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_chkOriginalSize});
            this.表示VToolStripMenuItem.Name = "表示VToolStripMenuItem";
            this.表示VToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.表示VToolStripMenuItem.Text = "表示(&V)";
            // 
            // m_chkOriginalSize
            // 
            this.m_chkOriginalSize.CheckOnClick = true;
            this.m_chkOriginalSize.Name = "m_chkOriginalSize";
            this.m_chkOriginalSize.Size = new System.Drawing.Size(127, 22);
            this.m_chkOriginalSize.Text = "原寸大(&O)";
            this.m_chkOriginalSize.Click += new System.EventHandler(this.m_chkOriginalSize_Click);
            // 
            // m_mnuHelpParent
            // 
            this.m_mnuHelpParent.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.m_mnuHelp,
            this.m_mnuAbout});
            this.m_mnuHelpParent.Name = "m_mnuHelpParent";
            this.m_mnuHelpParent.Size = new System.Drawing.Size(65, 20);
            this.m_mnuHelpParent.Text = "ヘルプ(&H)";
            // 
            // m_mnuHelp
            // 
            this.m_mnuHelp.Name = "m_mnuHelp";
            this.m_mnuHelp.Size = new System.Drawing.Size(158, 22);
            this.m_mnuHelp.Text = "使い方(&H)";
            this.m_mnuHelp.Click += new System.EventHandler(this.m_mnuHelp_Click);
            // 
            // m_mnuAbout
            // 
            this.m_mnuAbout.Name = "m_mnuAbout";
            this.m_mnuAbout.Size = new System.Drawing.Size(158, 22);
            this.m_mnuAbout.Text = "バージョン情報(&A)";
            this.m_mnuAbout.Click += new System.EventHandler(this.m_mnuAbout_Click);
            // 
            // m_dlgOpen
            // 
            this.m_dlgOpen.FileName = "openFileDialog1";
            // 
            // m_toolStrip
            // 
            this.m_toolStrip.Location = new System.Drawing.Point(0, 24);
            this.m_toolStrip.Name = "m_toolStrip";
            this.m_toolStrip.Size = new System.Drawing.Size(429, 25);
            this.m_toolStrip.TabIndex = 8;
            this.m_toolStrip.Text = "toolStrip1";
            // 
            // FormMain
            // 
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(429, 304);
            this.Controls.Add(this.m_pnl);
            this.Controls.Add(this.m_toolStrip);
            this.Controls.Add(this.m_menu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(445, 342);
            this.Name = "FormMain";
            this.Text = "Shirocs";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormMain_KeyPress);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.m_pct)).EndInit();
            this.m_pnl.ResumeLayout(false);
            this.m_pnl.PerformLayout();
            this.m_stsFooter.ResumeLayout(false);
            this.m_stsFooter.PerformLayout();
            this.m_menu.ResumeLayout(false);
            this.m_menu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox m_pct;
        private System.Windows.Forms.Panel m_pnl;
        private System.Windows.Forms.MenuStrip m_menu;
        private System.Windows.Forms.ToolStripMenuItem m_mnuFile;
        private System.Windows.Forms.ToolStripMenuItem m_mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem m_mnuSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem m_mnuExit;
        private System.Windows.Forms.ToolStripMenuItem m_mnuHelpParent;
        private System.Windows.Forms.ToolStripMenuItem m_mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem m_mnuAbout;
        private System.Windows.Forms.ToolStripMenuItem m_mnuPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem m_mnuSave;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.OpenFileDialog m_dlgOpen;
        private System.Windows.Forms.SaveFileDialog m_dlgSave;
        private System.Windows.Forms.ToolStripMenuItem 編集EToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_mnuClearRect;
        private System.Windows.Forms.ToolStripMenuItem 表示VToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem m_chkOriginalSize;
        private System.Windows.Forms.StatusStrip m_stsFooter;
        private System.Windows.Forms.ToolStripStatusLabel m_lblWhitening;
        private ToolStrip m_toolStrip;
    }
}
