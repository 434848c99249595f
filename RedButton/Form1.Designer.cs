namespace RedButton
{
    partial class Form1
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.lblReport = new System.Windows.Forms.Label();
            this.btnReportCancel = new System.Windows.Forms.Button();
            this.btnReportOK = new System.Windows.Forms.Button();
            this.rtbReport = new System.Windows.Forms.RichTextBox();
            this.btnCaptchaGenerate = new System.Windows.Forms.Button();
            this.lblCaptchaErr = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnCaptchaCancel = new System.Windows.Forms.Button();
            this.btnCaptchaOK = new System.Windows.Forms.Button();
            this.tbCaptcha = new System.Windows.Forms.TextBox();
            this.lblCaptcha = new System.Windows.Forms.Label();
            this.btnThanks = new System.Windows.Forms.Button();
            this.lblThanks = new System.Windows.Forms.Label();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabNotifications = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNotifOK = new System.Windows.Forms.Button();
            this.btnNotifCancel = new System.Windows.Forms.Button();
            this.lblNotifText = new System.Windows.Forms.Label();
            this.tabReport = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabCaptcha = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tabThanks = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabs.SuspendLayout();
            this.tabNotifications.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabReport.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tabCaptcha.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabThanks.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReport
            // 
            this.lblReport.Location = new System.Drawing.Point(13, 18);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(234, 17);
            this.lblReport.TabIndex = 3;
            this.lblReport.Text = "label2";
            // 
            // btnReportCancel
            // 
            this.btnReportCancel.Location = new System.Drawing.Point(259, 9);
            this.btnReportCancel.Name = "btnReportCancel";
            this.btnReportCancel.Size = new System.Drawing.Size(75, 23);
            this.btnReportCancel.TabIndex = 2;
            this.btnReportCancel.Text = "Cancel";
            this.btnReportCancel.UseVisualStyleBackColor = true;
            this.btnReportCancel.Click += new System.EventHandler(this.btnReportCancel_Click);
            // 
            // btnReportOK
            // 
            this.btnReportOK.Location = new System.Drawing.Point(171, 9);
            this.btnReportOK.Margin = new System.Windows.Forms.Padding(165, 3, 10, 3);
            this.btnReportOK.Name = "btnReportOK";
            this.btnReportOK.Size = new System.Drawing.Size(75, 23);
            this.btnReportOK.TabIndex = 1;
            this.btnReportOK.Text = "OK";
            this.btnReportOK.UseVisualStyleBackColor = true;
            this.btnReportOK.Click += new System.EventHandler(this.btnReportOK_Click);
            // 
            // rtbReport
            // 
            this.rtbReport.Location = new System.Drawing.Point(13, 37);
            this.rtbReport.MaxLength = 1000;
            this.rtbReport.Name = "rtbReport";
            this.rtbReport.Size = new System.Drawing.Size(490, 134);
            this.rtbReport.TabIndex = 0;
            this.rtbReport.Text = "";
            // 
            // btnCaptchaGenerate
            // 
            this.btnCaptchaGenerate.Location = new System.Drawing.Point(296, 75);
            this.btnCaptchaGenerate.Name = "btnCaptchaGenerate";
            this.btnCaptchaGenerate.Size = new System.Drawing.Size(170, 23);
            this.btnCaptchaGenerate.TabIndex = 4;
            this.btnCaptchaGenerate.Text = "btnCaptchaGenerate";
            this.btnCaptchaGenerate.UseVisualStyleBackColor = true;
            this.btnCaptchaGenerate.Click += new System.EventHandler(this.btnCaptchaGenerate_Click);
            // 
            // lblCaptchaErr
            // 
            this.lblCaptchaErr.AutoSize = true;
            this.lblCaptchaErr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblCaptchaErr.ForeColor = System.Drawing.Color.Red;
            this.lblCaptchaErr.Location = new System.Drawing.Point(13, 80);
            this.lblCaptchaErr.Name = "lblCaptchaErr";
            this.lblCaptchaErr.Size = new System.Drawing.Size(83, 13);
            this.lblCaptchaErr.TabIndex = 5;
            this.lblCaptchaErr.Text = "lblCaptchaErr";
            this.lblCaptchaErr.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(298, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 49);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // btnCaptchaCancel
            // 
            this.btnCaptchaCancel.Location = new System.Drawing.Point(259, 9);
            this.btnCaptchaCancel.Name = "btnCaptchaCancel";
            this.btnCaptchaCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCaptchaCancel.TabIndex = 2;
            this.btnCaptchaCancel.Text = "Cancel";
            this.btnCaptchaCancel.UseVisualStyleBackColor = true;
            this.btnCaptchaCancel.Click += new System.EventHandler(this.btnCaptchaCancel_Click);
            // 
            // btnCaptchaOK
            // 
            this.btnCaptchaOK.Location = new System.Drawing.Point(171, 9);
            this.btnCaptchaOK.Margin = new System.Windows.Forms.Padding(165, 3, 10, 3);
            this.btnCaptchaOK.Name = "btnCaptchaOK";
            this.btnCaptchaOK.Size = new System.Drawing.Size(75, 23);
            this.btnCaptchaOK.TabIndex = 1;
            this.btnCaptchaOK.Text = "OK";
            this.btnCaptchaOK.UseVisualStyleBackColor = true;
            this.btnCaptchaOK.Click += new System.EventHandler(this.btnCaptchaOK_Click);
            // 
            // tbCaptcha
            // 
            this.tbCaptcha.Location = new System.Drawing.Point(16, 47);
            this.tbCaptcha.Name = "tbCaptcha";
            this.tbCaptcha.Size = new System.Drawing.Size(94, 20);
            this.tbCaptcha.TabIndex = 0;
            // 
            // lblCaptcha
            // 
            this.lblCaptcha.Location = new System.Drawing.Point(13, 18);
            this.lblCaptcha.Name = "lblCaptcha";
            this.lblCaptcha.Size = new System.Drawing.Size(157, 17);
            this.lblCaptcha.TabIndex = 0;
            this.lblCaptcha.Text = "lblCaptcha";
            // 
            // btnThanks
            // 
            this.btnThanks.Location = new System.Drawing.Point(216, 9);
            this.btnThanks.Margin = new System.Windows.Forms.Padding(210, 3, 3, 3);
            this.btnThanks.Name = "btnThanks";
            this.btnThanks.Size = new System.Drawing.Size(75, 23);
            this.btnThanks.TabIndex = 0;
            this.btnThanks.Text = "Close";
            this.btnThanks.UseVisualStyleBackColor = true;
            this.btnThanks.Click += new System.EventHandler(this.btnThanks_Click);
            // 
            // lblThanks
            // 
            this.lblThanks.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblThanks.Location = new System.Drawing.Point(3, 3);
            this.lblThanks.Name = "lblThanks";
            this.lblThanks.Size = new System.Drawing.Size(510, 161);
            this.lblThanks.TabIndex = 0;
            this.lblThanks.Text = "Thanks";
            this.lblThanks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabs
            // 
            this.tabs.Controls.Add(this.tabNotifications);
            this.tabs.Controls.Add(this.tabReport);
            this.tabs.Controls.Add(this.tabCaptcha);
            this.tabs.Controls.Add(this.tabThanks);
            this.tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabs.Location = new System.Drawing.Point(10, 10);
            this.tabs.Margin = new System.Windows.Forms.Padding(0);
            this.tabs.Name = "tabs";
            this.tabs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size(524, 248);
            this.tabs.TabIndex = 4;
            // 
            // tabNotifications
            // 
            this.tabNotifications.Controls.Add(this.flowLayoutPanel1);
            this.tabNotifications.Controls.Add(this.lblNotifText);
            this.tabNotifications.Location = new System.Drawing.Point(4, 22);
            this.tabNotifications.Name = "tabNotifications";
            this.tabNotifications.Padding = new System.Windows.Forms.Padding(10, 15, 10, 5);
            this.tabNotifications.Size = new System.Drawing.Size(516, 222);
            this.tabNotifications.TabIndex = 0;
            this.tabNotifications.Text = "tabNotifications";
            this.tabNotifications.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnNotifOK);
            this.flowLayoutPanel1.Controls.Add(this.btnNotifCancel);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 177);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(496, 40);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // btnNotifOK
            // 
            this.btnNotifOK.Location = new System.Drawing.Point(171, 9);
            this.btnNotifOK.Margin = new System.Windows.Forms.Padding(165, 3, 10, 3);
            this.btnNotifOK.Name = "btnNotifOK";
            this.btnNotifOK.Size = new System.Drawing.Size(75, 23);
            this.btnNotifOK.TabIndex = 0;
            this.btnNotifOK.Text = "OK";
            this.btnNotifOK.UseVisualStyleBackColor = true;
            this.btnNotifOK.Click += new System.EventHandler(this.btnNotifOK_Click);
            // 
            // btnNotifCancel
            // 
            this.btnNotifCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnNotifCancel.Location = new System.Drawing.Point(259, 9);
            this.btnNotifCancel.Name = "btnNotifCancel";
            this.btnNotifCancel.Size = new System.Drawing.Size(75, 23);
            this.btnNotifCancel.TabIndex = 1;
            this.btnNotifCancel.Text = "Cancel";
            this.btnNotifCancel.UseVisualStyleBackColor = true;
            this.btnNotifCancel.Click += new System.EventHandler(this.btnNotifCancel_Click);
            // 
            // lblNotifText
            // 
            this.lblNotifText.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNotifText.Location = new System.Drawing.Point(10, 15);
            this.lblNotifText.Name = "lblNotifText";
            this.lblNotifText.Size = new System.Drawing.Size(496, 149);
            this.lblNotifText.TabIndex = 0;
            this.lblNotifText.Text = "text";
            // 
            // tabReport
            // 
            this.tabReport.Controls.Add(this.flowLayoutPanel2);
            this.tabReport.Controls.Add(this.rtbReport);
            this.tabReport.Controls.Add(this.lblReport);
            this.tabReport.Location = new System.Drawing.Point(4, 22);
            this.tabReport.Name = "tabReport";
            this.tabReport.Padding = new System.Windows.Forms.Padding(10, 15, 10, 5);
            this.tabReport.Size = new System.Drawing.Size(516, 222);
            this.tabReport.TabIndex = 1;
            this.tabReport.Text = "tabReport";
            this.tabReport.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btnReportOK);
            this.flowLayoutPanel2.Controls.Add(this.btnReportCancel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(10, 177);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(496, 40);
            this.flowLayoutPanel2.TabIndex = 4;
            // 
            // tabCaptcha
            // 
            this.tabCaptcha.Controls.Add(this.flowLayoutPanel3);
            this.tabCaptcha.Controls.Add(this.lblCaptchaErr);
            this.tabCaptcha.Controls.Add(this.pictureBox1);
            this.tabCaptcha.Controls.Add(this.btnCaptchaGenerate);
            this.tabCaptcha.Controls.Add(this.lblCaptcha);
            this.tabCaptcha.Controls.Add(this.tbCaptcha);
            this.tabCaptcha.Location = new System.Drawing.Point(4, 22);
            this.tabCaptcha.Name = "tabCaptcha";
            this.tabCaptcha.Padding = new System.Windows.Forms.Padding(10, 15, 10, 5);
            this.tabCaptcha.Size = new System.Drawing.Size(516, 222);
            this.tabCaptcha.TabIndex = 2;
            this.tabCaptcha.Text = "tabCaptcha";
            this.tabCaptcha.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnCaptchaOK);
            this.flowLayoutPanel3.Controls.Add(this.btnCaptchaCancel);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(10, 177);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(496, 40);
            this.flowLayoutPanel3.TabIndex = 7;
            // 
            // tabThanks
            // 
            this.tabThanks.Controls.Add(this.flowLayoutPanel4);
            this.tabThanks.Controls.Add(this.lblThanks);
            this.tabThanks.Location = new System.Drawing.Point(4, 22);
            this.tabThanks.Name = "tabThanks";
            this.tabThanks.Padding = new System.Windows.Forms.Padding(3);
            this.tabThanks.Size = new System.Drawing.Size(516, 222);
            this.tabThanks.TabIndex = 3;
            this.tabThanks.Text = "tabThanks";
            this.tabThanks.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnThanks);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 179);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Padding = new System.Windows.Forms.Padding(6);
            this.flowLayoutPanel4.Size = new System.Drawing.Size(510, 40);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 268);
            this.Controls.Add(this.tabs);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(550, 300);
            this.MinimumSize = new System.Drawing.Size(550, 300);
            this.Name = "Form1";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabs.ResumeLayout(false);
            this.tabNotifications.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tabReport.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.tabCaptcha.ResumeLayout(false);
            this.tabCaptcha.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabThanks.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbReport;
        private System.Windows.Forms.Button btnReportCancel;
        private System.Windows.Forms.Button btnReportOK;
        private System.Windows.Forms.Label lblThanks;
        private System.Windows.Forms.Button btnThanks;
        private System.Windows.Forms.Button btnCaptchaCancel;
        private System.Windows.Forms.Button btnCaptchaOK;
        private System.Windows.Forms.TextBox tbCaptcha;
        private System.Windows.Forms.Label lblCaptcha;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblCaptchaErr;
        private System.Windows.Forms.Button btnCaptchaGenerate;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabReport;
        private System.Windows.Forms.TabPage tabCaptcha;
        private System.Windows.Forms.TabPage tabThanks;
        private System.Windows.Forms.TabPage tabNotifications;
        private System.Windows.Forms.Button btnNotifCancel;
        private System.Windows.Forms.Label lblNotifText;
        private System.Windows.Forms.Button btnNotifOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    }
}
