/*
 * Password recovery window. The user enters an account and an email address, and the recover
 * button passes both to authorize_sign.authorize_findpwd. On success the form disposes itself. On
 * failure the sign object's Message appears in a message box and the form stays open for another
 * try.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace garretor
{
    public class FindPWDForm2 : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox username;
        private System.Windows.Forms.TextBox findpwdmail;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX startfindpwd;
        private DevComponents.DotNetBar.ButtonX btn_cancel;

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
            this.username = new System.Windows.Forms.TextBox();
            this.findpwdmail = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.startfindpwd = new DevComponents.DotNetBar.ButtonX();
            this.btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(15, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "账号：";
            // 
            // username
            // 
            this.username.Location = new System.Drawing.Point(90, 20);
            this.username.Name = "username";
            this.username.Size = new System.Drawing.Size(180, 21);
            this.username.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(15, 55);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "邮箱：";
            // 
            // findpwdmail
            // 
            this.findpwdmail.Location = new System.Drawing.Point(90, 55);
            this.findpwdmail.Name = "findpwdmail";
            this.findpwdmail.Size = new System.Drawing.Size(180, 21);
            this.findpwdmail.TabIndex = 3;
            // 
            // startfindpwd
            // 
            this.startfindpwd.Location = new System.Drawing.Point(90, 95);
            this.startfindpwd.Name = "startfindpwd";
            this.startfindpwd.Size = new System.Drawing.Size(80, 25);
            this.startfindpwd.TabIndex = 4;
            this.startfindpwd.Text = "找回密码";
            this.startfindpwd.Click += new System.EventHandler(this.startfindpwd_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(190, 95);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FindPWDForm2
            // 
            this.ClientSize = new System.Drawing.Size(290, 135);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.username);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.findpwdmail);
            this.Controls.Add(this.startfindpwd);
            this.Controls.Add(this.btn_cancel);
            this.Name = "FindPWDForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "找回密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public FindPWDForm2()
        {
            InitializeComponent();
        }

        private void startfindpwd_Click(object sender, EventArgs e)
        {
            authorize_sign sign = new authorize_sign();
            // base.Dispose() still reaches the Dispose(bool) override above, so a successful
            // request closes the window the same way cancel does.
            if (sign.authorize_findpwd(this.username.Text, this.findpwdmail.Text)) { base.Dispose(); }
            else { MessageBox.Show(sign.Message, "提示"); }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
    }
}
