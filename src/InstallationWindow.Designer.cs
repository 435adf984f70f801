namespace Rewiks
{
    partial class InstallationWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstallationWindow));
            this.folderChooser = new System.Windows.Forms.FolderBrowserDialog();
            this.installationCopyNameText = new System.Windows.Forms.TextBox();
            this.unpackButton = new System.Windows.Forms.Button();
            this.installationNameLabel = new System.Windows.Forms.Label();
            this.yearLabel = new System.Windows.Forms.Label();
            this.yearPicker = new System.Windows.Forms.ComboBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.userManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // installationCopyNameText
            // 
            this.installationCopyNameText.BackColor = System.Drawing.Color.White;
            this.installationCopyNameText.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.installationCopyNameText.ForeColor = System.Drawing.Color.Black;
            this.installationCopyNameText.Location = new System.Drawing.Point(161, 46);
            this.installationCopyNameText.Name = "installationCopyNameText";
            this.installationCopyNameText.Size = new System.Drawing.Size(153, 22);
            this.installationCopyNameText.TabIndex = 2;
            // 
            // unpackButton
            // 
            this.unpackButton.Location = new System.Drawing.Point(44, 119);
            this.unpackButton.Name = "unpackButton";
            this.unpackButton.Size = new System.Drawing.Size(111, 30);
            this.unpackButton.TabIndex = 4;
            this.unpackButton.Text = "Zainstaluj";
            this.unpackButton.UseVisualStyleBackColor = true;
            this.unpackButton.Click += new System.EventHandler(this.unpackButton_Click);
            // 
            // installationNameLabel
            // 
            this.installationNameLabel.AutoSize = true;
            this.installationNameLabel.Location = new System.Drawing.Point(43, 51);
            this.installationNameLabel.Name = "installationNameLabel";
            this.installationNameLabel.Size = new System.Drawing.Size(112, 13);
            this.installationNameLabel.TabIndex = 6;
            this.installationNameLabel.Text = "Podaj nazwe badania:";
            // 
            // yearLabel
            // 
            this.yearLabel.AutoSize = true;
            this.yearLabel.Location = new System.Drawing.Point(59, 81);
            this.yearLabel.Name = "yearLabel";
            this.yearLabel.Size = new System.Drawing.Size(96, 13);
            this.yearLabel.TabIndex = 8;
            this.yearLabel.Text = "Podaj rok badania:";
            // 
            // yearPicker
            // 
            this.yearPicker.FormatString = "N0";
            this.yearPicker.FormattingEnabled = true;
            this.yearPicker.Location = new System.Drawing.Point(161, 81);
            this.yearPicker.Name = "yearPicker";
            this.yearPicker.Size = new System.Drawing.Size(85, 21);
            this.yearPicker.TabIndex = 9;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(206, 119);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(111, 30);
            this.cancelButton.TabIndex = 10;
            this.cancelButton.Text = "Anuluj";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userManualToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(342, 24);
            this.menuStrip.TabIndex = 11;
            // 
            // userManualToolStripMenuItem
            // 
            this.userManualToolStripMenuItem.Name = "userManualToolStripMenuItem";
            this.userManualToolStripMenuItem.Text = "Instrukcja obsługi";
            this.userManualToolStripMenuItem.Click += new System.EventHandler(this.userManualToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "Zamknij";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Text = "O programie";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // InstallationWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 172);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.yearPicker);
            this.Controls.Add(this.yearLabel);
            this.Controls.Add(this.installationNameLabel);
            this.Controls.Add(this.unpackButton);
            this.Controls.Add(this.installationCopyNameText);
            this.Controls.Add(this.menuStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InstallationWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumentacja Rewizyjna Rewiks";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InstallationWindow_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.FolderBrowserDialog folderChooser;
        private System.Windows.Forms.TextBox installationCopyNameText;
        private System.Windows.Forms.Button unpackButton;
        private System.Windows.Forms.Label installationNameLabel;
        private System.Windows.Forms.Label yearLabel;
        private System.Windows.Forms.ComboBox yearPicker;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem userManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
