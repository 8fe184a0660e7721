/*
 * Shows a small dialog that names the newer version and offers the website or a close. The label's
 * text is built once, in the constructor, so Soft.xml_softdata_version must be set before the form
 * is created.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace garretor
{
    /// <summary>
    /// Tells that version Soft.xml_softdata_version is out, and opens the website for it.
    /// </summary>
    public class UpdateForm : Form
    {
        private Label label1;
        private Button btn_website;
        private Button btn_cancel;

        public UpdateForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.btn_website = new Button();
            this.btn_cancel = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 40);
            this.label1.Text = "新版本 " + Soft.xml_softdata_version + " 已发布，请到官方网站下载。";
            // 
            // btn_website
            // 
            this.btn_website.Location = new System.Drawing.Point(90, 70);
            this.btn_website.Name = "btn_website";
            this.btn_website.Size = new System.Drawing.Size(80, 25);
            this.btn_website.TabIndex = 0;
            this.btn_website.Text = "官方网站";
            this.btn_website.Click += new EventHandler(this.btn_website_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(190, 70);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_cancel.TabIndex = 1;
            this.btn_cancel.Text = "关闭";
            this.btn_cancel.Click += new EventHandler(this.btn_cancel_Click);
            // 
            // UpdateForm
            // 
            this.ClientSize = new System.Drawing.Size(290, 110);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_website);
            this.Controls.Add(this.btn_cancel);
            this.Name = "UpdateForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件更新";
            this.ResumeLayout(false);
        }

        private void btn_website_Click(object sender, EventArgs e)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = Soft.xml_website;
            proc.Start();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
