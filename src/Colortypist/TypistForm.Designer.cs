namespace Colortypist
{
    partial class TypistForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.Windows.Forms.TextBox colorTextBox;
        private System.Windows.Forms.SaveFileDialog colorSampleSaveFileDialog;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuColor;
        private System.Windows.Forms.ToolStripMenuItem menuView;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem menuColorWallpaper;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem menuColorCopyCode;
        private System.Windows.Forms.ToolStripMenuItem menuColorSaveCode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem menuColorCopySample;
        private System.Windows.Forms.ToolStripMenuItem menuColorSaveSample;
        private System.Windows.Forms.ToolStripMenuItem menuColorSampleSize;
        private System.Windows.Forms.ToolStripMenuItem menuViewAsHtml;
        private System.Windows.Forms.ToolStripMenuItem menuViewAsRgb;
        private System.Windows.Forms.ToolStripMenuItem menuViewAsInteger;
        private System.Windows.Forms.ToolStripMenuItem menuViewAsName;
        private System.Windows.Forms.ToolStripMenuItem menuHelpHelp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem menuHelpNameVersion;
        private System.Windows.Forms.ToolStripMenuItem menuRandom;
        private System.Windows.Forms.SaveFileDialog colorCodeSaveFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem menuViewColourLovers;
        private System.Windows.Forms.Label colorNameLabel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripTextBox menuColorSampleSizeTextBox;
        private System.Windows.Forms.ToolStripMenuItem menuHelpCopyright;
        private System.Windows.Forms.ToolStripMenuItem menuHelpDeveloperUrl;

        private void InitializeComponent()
        {
            this.colorTextBox = new System.Windows.Forms.TextBox();
            this.colorSampleSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuColor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColorWallpaper = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menuColorSaveCode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuColorCopyCode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuColorCopySample = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColorSaveSample = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColorSampleSize = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColorSampleSizeTextBox = new System.Windows.Forms.ToolStripTextBox();
            this.menuView = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewAsHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewAsRgb = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewAsInteger = new System.Windows.Forms.ToolStripMenuItem();
            this.menuViewAsName = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuViewColourLovers = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menuHelpNameVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpCopyright = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpDeveloperUrl = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRandom = new System.Windows.Forms.ToolStripMenuItem();
            this.colorCodeSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.colorNameLabel = new System.Windows.Forms.Label();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // colorTextBox
            // 
            this.colorTextBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.colorTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(10)))), ((int)(((byte)(10)))), ((int)(((byte)(10)))));
            this.colorTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorTextBox.ForeColor = System.Drawing.Color.White;
            this.colorTextBox.Location = new System.Drawing.Point(53, 58);
            this.colorTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.colorTextBox.Name = "colorTextBox";
            this.colorTextBox.Size = new System.Drawing.Size(299, 20);
            this.colorTextBox.TabIndex = 1;
            this.colorTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.colorTextBox.TextChanged += new System.EventHandler(this.EventHtmlColorTextBoxTextChanged);
            // 
            // colorSampleSaveFileDialog
            // 
            this.colorSampleSaveFileDialog.Filter = "Bitmap (*.bmp)|*.bmp|JPEG (*.jpg)|*.jpg|PNG (*.png)|*.png";
            this.colorSampleSaveFileDialog.FilterIndex = 3;
            this.colorSampleSaveFileDialog.Title = "Save Color Sample As";
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColor,
            this.menuView,
            this.helpToolStripMenuItem,
            this.menuRandom});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.menuMain.Size = new System.Drawing.Size(406, 24);
            this.menuMain.TabIndex = 4;
            this.menuMain.Text = "menuStrip1";
            // 
            // menuColor
            // 
            this.menuColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColorWallpaper,
            this.toolStripSeparator3,
            this.menuColorSaveCode,
            this.toolStripSeparator2,
            this.menuColorCopyCode,
            this.toolStripSeparator4,
            this.menuColorCopySample,
            this.menuColorSaveSample,
            this.menuColorSampleSize});
            this.menuColor.Name = "menuColor";
            this.menuColor.Size = new System.Drawing.Size(48, 20);
            this.menuColor.Text = "&Color";
            // 
            // menuColorWallpaper
            // 
            this.menuColorWallpaper.Name = "menuColorWallpaper";
            this.menuColorWallpaper.Size = new System.Drawing.Size(253, 22);
            this.menuColorWallpaper.Text = "Set As Desktop &Wallpaper";
            this.menuColorWallpaper.Click += new System.EventHandler(this.EventMenuColorWallpaperClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(250, 6);
            // 
            // menuColorSaveCode
            // 
            this.menuColorSaveCode.Name = "menuColorSaveCode";
            this.menuColorSaveCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.menuColorSaveCode.Size = new System.Drawing.Size(253, 22);
            this.menuColorSaveCode.Text = "&Save Color As Html...";
            this.menuColorSaveCode.Click += new System.EventHandler(this.EventMenuColorSaveCodeClick);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(250, 6);
            // 
            // menuColorCopyCode
            // 
            this.menuColorCopyCode.Name = "menuColorCopyCode";
            this.menuColorCopyCode.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menuColorCopyCode.Size = new System.Drawing.Size(253, 22);
            this.menuColorCopyCode.Text = "&Copy Color Code";
            this.menuColorCopyCode.Click += new System.EventHandler(this.EventMenuColorCopyCodeClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(250, 6);
            // 
            // menuColorCopySample
            // 
            this.menuColorCopySample.Name = "menuColorCopySample";
            this.menuColorCopySample.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.menuColorCopySample.Size = new System.Drawing.Size(253, 22);
            this.menuColorCopySample.Text = "Copy Color Sa&mple";
            this.menuColorCopySample.Click += new System.EventHandler(this.EventMenuColorCopySampleClick);
            // 
            // menuColorSaveSample
            // 
            this.menuColorSaveSample.Name = "menuColorSaveSample";
            this.menuColorSaveSample.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.menuColorSaveSample.Size = new System.Drawing.Size(253, 22);
            this.menuColorSaveSample.Text = "Save Color Sam&ple...";
            this.menuColorSaveSample.Click += new System.EventHandler(this.EventMenuColorSaveSampleClick);
            // 
            // menuColorSampleSize
            // 
            this.menuColorSampleSize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColorSampleSizeTextBox});
            this.menuColorSampleSize.Name = "menuColorSampleSize";
            this.menuColorSampleSize.Size = new System.Drawing.Size(253, 22);
            this.menuColorSampleSize.Text = "Color Sample Si&ze";
            this.menuColorSampleSize.DropDownOpening += new System.EventHandler(this.EventMenuColorSampleSizeDropDownOpening);
            // 
            // menuColorSampleSizeTextBox
            // 
            this.menuColorSampleSizeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.menuColorSampleSizeTextBox.ForeColor = System.Drawing.Color.White;
            this.menuColorSampleSizeTextBox.Name = "menuColorSampleSizeTextBox";
            this.menuColorSampleSizeTextBox.Size = new System.Drawing.Size(100, 23);
            this.menuColorSampleSizeTextBox.ToolTipText = "Enter a new Width x Height and press Enter.";
            this.menuColorSampleSizeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventMenuColorSampleSizeTextBoxKeyDown);
            // 
            // menuView
            // 
            this.menuView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuViewAsHtml,
            this.menuViewAsRgb,
            this.menuViewAsInteger,
            this.menuViewAsName,
            this.toolStripSeparator1,
            this.menuViewColourLovers});
            this.menuView.Name = "menuView";
            this.menuView.Size = new System.Drawing.Size(44, 20);
            this.menuView.Text = "&View";
            this.menuView.DropDownOpening += new System.EventHandler(this.EventMenuViewDropDownOpening);
            // 
            // menuViewAsHtml
            // 
            this.menuViewAsHtml.Name = "menuViewAsHtml";
            this.menuViewAsHtml.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.H)));
            this.menuViewAsHtml.Size = new System.Drawing.Size(189, 22);
            this.menuViewAsHtml.Tag = "";
            this.menuViewAsHtml.Text = "As HTML &Hex";
            this.menuViewAsHtml.Click += new System.EventHandler(this.EventMenusViewClick);
            // 
            // menuViewAsRgb
            // 
            this.menuViewAsRgb.Name = "menuViewAsRgb";
            this.menuViewAsRgb.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.menuViewAsRgb.Size = new System.Drawing.Size(189, 22);
            this.menuViewAsRgb.Tag = "";
            this.menuViewAsRgb.Text = "As RG&B";
            this.menuViewAsRgb.Click += new System.EventHandler(this.EventMenusViewClick);
            // 
            // menuViewAsInteger
            // 
            this.menuViewAsInteger.Name = "menuViewAsInteger";
            this.menuViewAsInteger.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.menuViewAsInteger.Size = new System.Drawing.Size(189, 22);
            this.menuViewAsInteger.Tag = "";
            this.menuViewAsInteger.Text = "As &Integer";
            this.menuViewAsInteger.Click += new System.EventHandler(this.EventMenusViewClick);
            // 
            // menuViewAsName
            // 
            this.menuViewAsName.Name = "menuViewAsName";
            this.menuViewAsName.ShortcutKeyDisplayString = "Ctrl+N";
            this.menuViewAsName.Size = new System.Drawing.Size(189, 22);
            this.menuViewAsName.Tag = "";
            this.menuViewAsName.Text = "As &Name";
            this.menuViewAsName.Click += new System.EventHandler(this.EventMenusViewClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(186, 6);
            // 
            // menuViewColourLovers
            // 
            this.menuViewColourLovers.Name = "menuViewColourLovers";
            this.menuViewColourLovers.Size = new System.Drawing.Size(189, 22);
            this.menuViewColourLovers.Text = "On COLOUR&lovers";
            this.menuViewColourLovers.Click += new System.EventHandler(this.EventMenuViewColourLoversClick);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpHelp,
            this.toolStripSeparator6,
            this.menuHelpNameVersion,
            this.menuHelpCopyright,
            this.menuHelpDeveloperUrl});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // menuHelpHelp
            // 
            this.menuHelpHelp.Name = "menuHelpHelp";
            this.menuHelpHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.menuHelpHelp.Size = new System.Drawing.Size(185, 22);
            this.menuHelpHelp.Tag = "http://www.lumera.example/colortypist/help/";
            this.menuHelpHelp.Text = "Online &Help";
            this.menuHelpHelp.Click += new System.EventHandler(this.EventMenusHelpUrlsClick);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(182, 6);
            // 
            // menuHelpNameVersion
            // 
            this.menuHelpNameVersion.Enabled = false;
            this.menuHelpNameVersion.Name = "menuHelpNameVersion";
            this.menuHelpNameVersion.Size = new System.Drawing.Size(185, 22);
            this.menuHelpNameVersion.Text = "Colortypist {0}";
            // 
            // menuHelpCopyright
            // 
            this.menuHelpCopyright.Enabled = false;
            this.menuHelpCopyright.Name = "menuHelpCopyright";
            this.menuHelpCopyright.Size = new System.Drawing.Size(191, 22);
            this.menuHelpCopyright.Text = "Copyright © Lumera";
            // 
            // menuHelpDeveloperUrl
            // 
            this.menuHelpDeveloperUrl.Name = "menuHelpDeveloperUrl";
            this.menuHelpDeveloperUrl.Size = new System.Drawing.Size(185, 22);
            this.menuHelpDeveloperUrl.Tag = "http://www.lumera.example";
            this.menuHelpDeveloperUrl.Text = "www.lumera.example";
            this.menuHelpDeveloperUrl.Click += new System.EventHandler(this.EventMenusHelpUrlsClick);
            // 
            // menuRandom
            // 
            this.menuRandom.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuRandom.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuRandom.Name = "menuRandom";
            this.menuRandom.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R)));
            this.menuRandom.Size = new System.Drawing.Size(62, 20);
            this.menuRandom.Text = "&Random";
            this.menuRandom.Click += new System.EventHandler(this.EventMenuRandomClick);
            // 
            // colorCodeSaveFileDialog
            // 
            this.colorCodeSaveFileDialog.Filter = "HTML Files (*.html)|*.html";
            // 
            // colorNameLabel
            // 
            this.colorNameLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.colorNameLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.colorNameLabel.ForeColor = System.Drawing.Color.Gainsboro;
            this.colorNameLabel.Location = new System.Drawing.Point(0, 129);
            this.colorNameLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.colorNameLabel.Name = "colorNameLabel";
            this.colorNameLabel.Size = new System.Drawing.Size(406, 25);
            this.colorNameLabel.TabIndex = 5;
            this.colorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TypistForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(406, 154);
            this.Controls.Add(this.colorNameLabel);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.colorTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuMain;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "TypistForm";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Colortypist";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EventTypistFormFormClosing);
            this.Load += new System.EventHandler(this.EventTypistFormLoad);
            this.Shown += new System.EventHandler(this.EventTypistFormShown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EventTypistFormKeyDown);
            this.Resize += new System.EventHandler(this.EventTypistFormResize);
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
