/*
 * Shows a sign-in window for an account and password, then decides whether to open the main
 * NewForm window. When Soft.authorize_check is "1", the login handler builds an authorize_sign,
 * gives it the typed credentials plus the CPU and MAC identifiers, and runs set_baseinfo, then
 * get_authorizeinfo_base, then get_authorizeinfo_noguidopen, falling back to get_authorizeinfo for
 * soft_id. Any other value of the flag skips every check and opens NewForm directly. NewAND shows
 * progress and error messages throughout, and disposing the form ends the application.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Diagnostics;
using garretor;
using garretor.Properties;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.ComponentModel;
using Imaging;

namespace garretor
{
    public class AuthorizeForm2 : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_login;
        private DevComponents.DotNetBar.ButtonX btn_cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.LinkLabel linkQQGroup;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkRemote;
        private string authcode;
        /// <summary>
        /// Product id set by the second constructor and passed to both get_authorizeinfo calls; it
        /// stays 0 when the parameterless constructor is used.
        /// </summary>
        private int soft_id;
        public AuthorizeForm2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Prefills the account box when a username is given, so the user only has to type the
        /// password. username must not be null, because its Length is read.
        /// </summary>
        public AuthorizeForm2(int soft_id, string username)
        {
            this.soft_id = soft_id;
            // InitializeComponent has to run before the text boxes are touched, since it is what
            // creates them.
            InitializeComponent();

            if (username.Length > 0)
            {
                textBox1.Text = username;
                textBox2.Focus();
            }
            else
            {
                textBox1.Focus();
            }
        }
        #region  窗体关闭时，对application进行处理
        /// <summary>
        /// Releases the designer components and then calls Application.Exit, so disposing this
        /// window ends the whole program and not just this form. The cancel button disposes it
        /// directly.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
            Application.Exit();
        }
        #endregion

        /// <summary>
        /// Creates and places every control by hand and wires the login, cancel and two link
        /// handlers. The password box masks its input with the system password character.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_login = new DevComponents.DotNetBar.ButtonX();
            this.btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this.textBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkQQGroup = new System.Windows.Forms.LinkLabel();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.label1 = new System.Windows.Forms.Label();
            this.linkRemote = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(100, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "账号：";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(100, 55);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "密码：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(160, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 21);
            this.textBox1.TabIndex = 1;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(160, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(180, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.UseSystemPasswordChar = true;
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(160, 95);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(80, 25);
            this.btn_login.TabIndex = 4;
            this.btn_login.Text = "登录";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(260, 95);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_cancel.TabIndex = 5;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(15, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 70);
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 135);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 20);
            this.label1.TabIndex = 6;
            // 
            // linkQQGroup
            // 
            this.linkQQGroup.Location = new System.Drawing.Point(180, 135);
            this.linkQQGroup.Name = "linkQQGroup";
            this.linkQQGroup.Size = new System.Drawing.Size(70, 20);
            this.linkQQGroup.TabIndex = 7;
            this.linkQQGroup.TabStop = true;
            this.linkQQGroup.Text = "加入群组";
            this.linkQQGroup.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkQQGroup_LinkClicked);
            // 
            // linkRemote
            // 
            this.linkRemote.Location = new System.Drawing.Point(270, 135);
            this.linkRemote.Name = "linkRemote";
            this.linkRemote.Size = new System.Drawing.Size(70, 20);
            this.linkRemote.TabIndex = 8;
            this.linkRemote.TabStop = true;
            this.linkRemote.Text = "联系客服";
            this.linkRemote.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRemote_LinkClicked);
            // 
            // AuthorizeForm2
            // 
            this.ClientSize = new System.Drawing.Size(360, 165);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkQQGroup);
            this.Controls.Add(this.linkRemote);
            this.Name = "AuthorizeForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "授权验证";
            this.ResumeLayout(false);
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Each check runs only when the one before it returned true. A false from set_baseinfo is
        /// reported as a connection timeout. A false from get_authorizeinfo_base shows the text the
        /// sign object left in Message.
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            NewAND.Show(new string[] { "验证信息...." });

            try
            {
                //更新授权状态
                if (Soft.authorize_check == "1")
                {
                    authorize_sign sign = new authorize_sign();
                    //检查基础信息
                    if (sign.set_baseinfo(textBox1.Text, textBox2.Text, Cpuid.get_cpuid(), Macid.get_macid()))
                    {
                        if (sign.get_authorizeinfo_base())
                        {
                            NewAND.Hide();
                            // The warning stays up while get_authorizeinfo_noguidopen runs, so the
                            // user sees something during the longer check.
                            NewAND.ShowItemWarning("授权验证中,请稍候。如点击 <font color='#FF0000'><b>解绑账号</b></font> 解绑无效,请点击 <font color='#FF0000'><b>解绑电脑</b></font>。");
                            // Tries get_authorizeinfo_noguidopen for soft_id first. Only when that
                            // returns false does the code show a two-line progress list and try
                            // again with get_authorizeinfo.
                            if (sign.get_authorizeinfo_noguidopen(soft_id))
                            {
                                NewAND.Hide();
                                Form mainform = new NewForm();
                                mainform.Show();
                                this.Close();
                            }
                            else
                            {
                                //guidopen
                                NewAND.Hide();
                                NewAND.Show(new string[] { "导入授权信息.", "绑定当前电脑..." });
                                if (sign.get_authorizeinfo(soft_id))
                                {
                                    NewAND.Hide();
                                    Form mainform = new NewForm();
                                    mainform.Show();
                                    this.Close();
                                }
                                else
                                {
                                    NewAND.ShowItemError("授权信息错误。");
                                }
                            }
                        }
                        else
                        {
                            NewAND.ShowItemError(sign.Message);
                        }
                    }
                    else
                    {
                        NewAND.ShowItemError("连接超时。");
                    }
                }
                else
                {
                    // With authorization checking off (any value other than "1"), the main window
                    // opens without building an authorize_sign at all.
                    NewAND.Hide();
                    Form mainform = new NewForm();
                    mainform.Show();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks hides the progress display, shows the exception
                // message and keeps this form visible so the user can try again.
                NewAND.Hide();
                NewAND.ShowItemError(ex.Message);
                this.Show();
            }
        }

        private void linkQQGroup_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process proc = new Process();
            // Soft.qqgroup goes to the shell unchanged, so whatever it holds, whether an address
            // or a path, is opened by its default handler.
            proc.StartInfo.FileName = Soft.qqgroup ;
            proc.Start();
        }

        private void linkRemote_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process proc = new Process();
            // Builds a chat address from Soft.qq and lets the shell open it in the default
            // browser.
            proc.StartInfo.FileName = "http://wpa.qq.com/msgrd?v=3&uin=" + Soft.qq + "&site=qq&menu=yes";
            proc.Start();
        }
    }
}
