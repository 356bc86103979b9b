namespace HostProcess
{
    partial class MainForm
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startHostingForToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadHostingListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog_TLB = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog_Text = new System.Windows.Forms.OpenFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage_Log = new System.Windows.Forms.TabPage();
            this.richTextBox_Log = new System.Windows.Forms.RichTextBox();
            this.tabPage_Options = new System.Windows.Forms.TabPage();
            this.checkBox_Register = new System.Windows.Forms.CheckBox();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startTimerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPage_Log.SuspendLayout();
            this.tabPage_Options.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.debugToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(466, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startHostingForToolStripMenuItem,
            this.loadHostingListToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // startHostingForToolStripMenuItem
            // 
            this.startHostingForToolStripMenuItem.Name = "startHostingForToolStripMenuItem";
            this.startHostingForToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.startHostingForToolStripMenuItem.Text = "Start Hosting For";
            this.startHostingForToolStripMenuItem.Click += new System.EventHandler(this.startHostingForToolStripMenuItem_Click);
            // 
            // loadHostingListToolStripMenuItem
            // 
            this.loadHostingListToolStripMenuItem.Name = "loadHostingListToolStripMenuItem";
            this.loadHostingListToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.loadHostingListToolStripMenuItem.Text = "Load Hosting List";
            this.loadHostingListToolStripMenuItem.Click += new System.EventHandler(this.loadHostingListToolStripMenuItem_Click);
            // 
            // openFileDialog_TLB
            // 
            this.openFileDialog_TLB.DefaultExt = "dll";
            this.openFileDialog_TLB.Filter = "*.dll;*.tlb|*.dll;*.tlb|*.*|*.*";
            // 
            // openFileDialog_Text
            // 
            this.openFileDialog_Text.DefaultExt = "txt";
            this.openFileDialog_Text.FileName = "HostingList";
            this.openFileDialog_Text.Filter = "*.txt;*.ini|*.txt;*.ini|*.*|*.*";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage_Log);
            this.tabControl.Controls.Add(this.tabPage_Options);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 24);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(466, 256);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage_Log
            // 
            this.tabPage_Log.Controls.Add(this.richTextBox_Log);
            this.tabPage_Log.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Log.Name = "tabPage_Log";
            this.tabPage_Log.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Log.Size = new System.Drawing.Size(458, 230);
            this.tabPage_Log.TabIndex = 0;
            this.tabPage_Log.Text = "Log";
            this.tabPage_Log.UseVisualStyleBackColor = true;
            // 
            // richTextBox_Log
            // 
            this.richTextBox_Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_Log.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.richTextBox_Log.Location = new System.Drawing.Point(3, 3);
            this.richTextBox_Log.Name = "richTextBox_Log";
            this.richTextBox_Log.ReadOnly = true;
            this.richTextBox_Log.Size = new System.Drawing.Size(452, 224);
            this.richTextBox_Log.TabIndex = 0;
            this.richTextBox_Log.Text = "";
            this.richTextBox_Log.WordWrap = false;
            // 
            // tabPage_Options
            // 
            this.tabPage_Options.Controls.Add(this.checkBox_Register);
            this.tabPage_Options.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Options.Name = "tabPage_Options";
            this.tabPage_Options.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Options.Size = new System.Drawing.Size(458, 230);
            this.tabPage_Options.TabIndex = 1;
            this.tabPage_Options.Text = "Options";
            this.tabPage_Options.UseVisualStyleBackColor = true;
            // 
            // checkBox_Register
            // 
            this.checkBox_Register.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBox_Register.AutoSize = true;
            this.checkBox_Register.Checked = true;
            this.checkBox_Register.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_Register.Location = new System.Drawing.Point(23, 193);
            this.checkBox_Register.Name = "checkBox_Register";
            this.checkBox_Register.Size = new System.Drawing.Size(131, 17);
            this.checkBox_Register.TabIndex = 2;
            this.checkBox_Register.Text = "Register Host Process";
            this.checkBox_Register.UseVisualStyleBackColor = true;
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startTimerToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.debugToolStripMenuItem.Text = "Debug";
            // 
            // startTimerToolStripMenuItem
            // 
            this.startTimerToolStripMenuItem.Name = "startTimerToolStripMenuItem";
            this.startTimerToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.startTimerToolStripMenuItem.Text = "Start Timer";
            this.startTimerToolStripMenuItem.Click += new System.EventHandler(this.startTimerToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 280);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "32-bit COM Host";
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPage_Log.ResumeLayout(false);
            this.tabPage_Options.ResumeLayout(false);
            this.tabPage_Options.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startHostingForToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog_TLB;
        private System.Windows.Forms.ToolStripMenuItem loadHostingListToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Text;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage_Log;
        private System.Windows.Forms.TabPage tabPage_Options;
        private System.Windows.Forms.CheckBox checkBox_Register;
        private System.Windows.Forms.RichTextBox richTextBox_Log;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startTimerToolStripMenuItem;
    }
}
