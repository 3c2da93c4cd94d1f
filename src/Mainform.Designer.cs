namespace Weather_Slice
{
    partial class Mainform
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mainform));
            this.panel1 = new System.Windows.Forms.Panel();
            this.Updatelabel = new System.Windows.Forms.Label();
            this.Creditlink = new System.Windows.Forms.LinkLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Wettermittags = new System.Windows.Forms.Label();
            this.Mittagsbild = new System.Windows.Forms.PictureBox();
            this.Mittagslabel = new System.Windows.Forms.Label();
            this.Wetterabends = new System.Windows.Forms.Label();
            this.Abendsbild = new System.Windows.Forms.PictureBox();
            this.Abendslabel = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Mittagsbild)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Abendsbild)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Updatelabel);
            this.panel1.Controls.Add(this.Creditlink);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = global::Weather_Slice.Properties.Settings.Default.FooterFont;
            this.panel1.Location = new System.Drawing.Point(0, 189);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 13);
            this.panel1.TabIndex = 0;
            // 
            // Updatelabel
            // 
            this.Updatelabel.AutoSize = true;
            this.Updatelabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.Updatelabel.Font = global::Weather_Slice.Properties.Settings.Default.FooterFont;
            this.Updatelabel.Location = new System.Drawing.Point(151, 0);
            this.Updatelabel.Name = "Updatelabel";
            this.Updatelabel.Size = new System.Drawing.Size(153, 18);
            this.Updatelabel.TabIndex = 2;
            this.Updatelabel.Text = global::Weather_Slice.Properties.Settings.Default.NotYetUpdated;
            // 
            // Creditlink
            // 
            this.Creditlink.AutoSize = true;
            this.Creditlink.DataBindings.Add(new System.Windows.Forms.Binding("Text", global::Weather_Slice.Properties.Settings.Default, "CreditString", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Creditlink.Dock = System.Windows.Forms.DockStyle.Left;
            this.Creditlink.Font = global::Weather_Slice.Properties.Settings.Default.FooterFont;
            this.Creditlink.Location = new System.Drawing.Point(0, 0);
            this.Creditlink.Name = "Creditlink";
            this.Creditlink.Size = new System.Drawing.Size(164, 18);
            this.Creditlink.TabIndex = 1;
            this.Creditlink.TabStop = true;
            this.Creditlink.Text = global::Weather_Slice.Properties.Settings.Default.CreditString;
            this.Creditlink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Creditlink_LinkClicked);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Wettermittags);
            this.splitContainer1.Panel1.Controls.Add(this.Mittagsbild);
            this.splitContainer1.Panel1.Controls.Add(this.Mittagslabel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Wetterabends);
            this.splitContainer1.Panel2.Controls.Add(this.Abendsbild);
            this.splitContainer1.Panel2.Controls.Add(this.Abendslabel);
            this.splitContainer1.Size = new System.Drawing.Size(304, 189);
            this.splitContainer1.SplitterDistance = 152;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 1;
            // 
            // Wettermittags
            // 
            this.Wettermittags.AutoSize = true;
            this.Wettermittags.Font = global::Weather_Slice.Properties.Settings.Default.MainFont;
            this.Wettermittags.Location = new System.Drawing.Point(3, 114);
            this.Wettermittags.Name = "Wettermittags";
            this.Wettermittags.Size = new System.Drawing.Size(82, 100);
            this.Wettermittags.TabIndex = 2;
            this.Wettermittags.Text = "Wetter 1\r\nWetter 2\r\nWetter 3\r\nWetter 4\r\nLeerzeile";
            // 
            // Mittagsbild
            // 
            this.Mittagsbild.Location = new System.Drawing.Point(3, 25);
            this.Mittagsbild.Name = "Mittagsbild";
            this.Mittagsbild.Size = new System.Drawing.Size(146, 93);
            this.Mittagsbild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Mittagsbild.TabIndex = 1;
            this.Mittagsbild.TabStop = false;
            // 
            // Mittagslabel
            // 
            this.Mittagslabel.AutoSize = true;
            this.Mittagslabel.Font = global::Weather_Slice.Properties.Settings.Default.MainFont;
            this.Mittagslabel.Location = new System.Drawing.Point(3, 9);
            this.Mittagslabel.Name = "Mittagslabel";
            this.Mittagslabel.Size = new System.Drawing.Size(68, 20);
            this.Mittagslabel.TabIndex = 0;
            this.Mittagslabel.Text = "Mittags";
            // 
            // Wetterabends
            // 
            this.Wetterabends.AutoSize = true;
            this.Wetterabends.Font = global::Weather_Slice.Properties.Settings.Default.MainFont;
            this.Wetterabends.Location = new System.Drawing.Point(3, 114);
            this.Wetterabends.Name = "Wetterabends";
            this.Wetterabends.Size = new System.Drawing.Size(82, 100);
            this.Wetterabends.TabIndex = 3;
            this.Wetterabends.Text = "Wetter 1\r\nWetter 2\r\nWetter 3\r\nWetter 4\r\nLeerzeile";
            // 
            // Abendsbild
            // 
            this.Abendsbild.Location = new System.Drawing.Point(3, 25);
            this.Abendsbild.Name = "Abendsbild";
            this.Abendsbild.Size = new System.Drawing.Size(145, 93);
            this.Abendsbild.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Abendsbild.TabIndex = 2;
            this.Abendsbild.TabStop = false;
            // 
            // Abendslabel
            // 
            this.Abendslabel.AutoSize = true;
            this.Abendslabel.Font = global::Weather_Slice.Properties.Settings.Default.MainFont;
            this.Abendslabel.Location = new System.Drawing.Point(3, 9);
            this.Abendslabel.Name = "Abendslabel";
            this.Abendslabel.Size = new System.Drawing.Size(70, 20);
            this.Abendslabel.TabIndex = 0;
            this.Abendslabel.Text = "Abends";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = global::Weather_Slice.Properties.Settings.Default.UpdateIntervalMilliseconds;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Mainform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 202);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Mainform";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Mittagsbild)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Abendsbild)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel Creditlink;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label Mittagslabel;
        private System.Windows.Forms.Label Abendslabel;
        private System.Windows.Forms.Label Wettermittags;
        private System.Windows.Forms.PictureBox Mittagsbild;
        private System.Windows.Forms.PictureBox Abendsbild;
        private System.Windows.Forms.Label Wetterabends;
        private System.Windows.Forms.Label Updatelabel;
    }
}
