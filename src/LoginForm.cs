/*
 * Email-and-password login window built from plain Windows Forms controls. The login button checks
 * the email format and a 5–20 character password, then calls authorize_sign's set_baseinfo and
 * get_authorizeinfo_base with the machine's CPU and MAC identifiers. A non-empty User_id counts as
 * an existing account. For an existing account it copies the remember-password state and, when
 * Soft.xml_autolostpwd is "1", requests a password reset by email. The find-password link runs the
 * same lookup with no password. Disposing the form ends the application.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using garretor.Properties;
using Imaging;

namespace garretor
{
    public class LoginForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn_login;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.LinkLabel linkWebsite;
        private System.Windows.Forms.LinkLabel linkFindPwd;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.LinkLabel linkQQ1;
        private System.Windows.Forms.LinkLabel linkQQ2;
        /// <summary>
        /// Window handed in by the constructor and held in this field for the life of the form.
        /// </summary>
        private System.Windows.Forms.Form mainform;

        public LoginForm(System.Windows.Forms.Form mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
        }
        #region 系统默认方法
        /// <summary>
        /// Disposes the components and then exits the application, so the cancel button, which
        /// disposes this form, quits the whole program.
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

        /// <summary>
        /// AcceptButton is the login button, so pressing Enter in either text box runs the login
        /// handler. The find-password link is wired to Click and not LinkClicked, so a click
        /// anywhere on the label starts recovery.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btn_login = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.linkWebsite = new System.Windows.Forms.LinkLabel();
            this.linkFindPwd = new System.Windows.Forms.LinkLabel();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.linkQQ1 = new System.Windows.Forms.LinkLabel();
            this.linkQQ2 = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "邮箱：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(85, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 21);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(20, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(85, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(180, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.UseSystemPasswordChar = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(85, 85);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 20);
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "记住密码";
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(85, 115);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(80, 25);
            this.btn_login.TabIndex = 5;
            this.btn_login.Text = "登录";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(185, 115);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // linkWebsite
            // 
            this.linkWebsite.Location = new System.Drawing.Point(20, 155);
            this.linkWebsite.Name = "linkWebsite";
            this.linkWebsite.Size = new System.Drawing.Size(60, 20);
            this.linkWebsite.TabIndex = 7;
            this.linkWebsite.TabStop = true;
            this.linkWebsite.Text = "官方网站";
            this.linkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onOpenWebsite);
            // 
            // linkFindPwd
            // 
            this.linkFindPwd.Location = new System.Drawing.Point(85, 155);
            this.linkFindPwd.Name = "linkFindPwd";
            this.linkFindPwd.Size = new System.Drawing.Size(60, 20);
            this.linkFindPwd.TabIndex = 8;
            this.linkFindPwd.TabStop = true;
            this.linkFindPwd.Text = "找回密码";
            this.linkFindPwd.Click += new System.EventHandler(this.btn_findpwd_Click);
            // 
            // linkQQ1
            // 
            this.linkQQ1.Location = new System.Drawing.Point(150, 155);
            this.linkQQ1.Name = "linkQQ1";
            this.linkQQ1.Size = new System.Drawing.Size(55, 20);
            this.linkQQ1.TabIndex = 9;
            this.linkQQ1.TabStop = true;
            this.linkQQ1.Text = "客服1";
            this.linkQQ1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkQQ1_LinkClicked);
            // 
            // linkQQ2
            // 
            this.linkQQ2.Location = new System.Drawing.Point(210, 155);
            this.linkQQ2.Name = "linkQQ2";
            this.linkQQ2.Size = new System.Drawing.Size(55, 20);
            this.linkQQ2.TabIndex = 10;
            this.linkQQ2.TabStop = true;
            this.linkQQ2.Text = "客服2";
            this.linkQQ2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkQQ2_LinkClicked);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // LoginForm
            // 
            this.AcceptButton = this.btn_login;
            this.ClientSize = new System.Drawing.Size(290, 185);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.linkWebsite);
            this.Controls.Add(this.linkFindPwd);
            this.Controls.Add(this.linkQQ1);
            this.Controls.Add(this.linkQQ2);
            this.Name = "LoginForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        #region 界面事件处理
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Input is checked before the progress display appears, so bad input returns at once with
        /// only an error. The length check counts the raw characters: "abcd" (4) and any
        /// 21-character entry are refused, while "abcde" passes.
        /// </summary>
        private void btn_login_Click(object sender, EventArgs e)
        {
            //判断是否输入正确
            if (this.checkmail(this.textBox1.Text) == false)
            {
                NewAND.ShowItemError("请输入有效的邮箱地址。");
                return;
            }
            if (this.textBox2.Text.Length < 5 || textBox2.Text.Length > 20)
            {
                NewAND.ShowItemError("密码长度为5-20个字符。");
                return;
            }

            NewAND.Show(new string[] { "登录中....." });

            try
            {
                authorize_sign sign = new authorize_sign();
                //检查基础信息
                if (sign.set_baseinfo(textBox1.Text, textBox2.Text, Cpuid.get_cpuid(), Macid.get_macid()))
                {
                    if (sign.get_authorizeinfo_base())
                    {
                        //login check
                        if (sign.User_id == "" || sign.User_id == null)
                        {
                            NewAND.ShowItemError("不存在的账号。");
                        }
                        else
                        {
                            this.SetCheckState();
                            this.SelectAccountTab();
                            // With xml_autolostpwd set to "1", an existing account triggers a
                            // reset request for the typed email. On success, Message is shown
                            // twice: in a dialog and through the error display.
                            if (Soft.xml_autolostpwd == "1")
                            {
                                if (sign.authorize_findpwd(textBox1.Text, null))
                                {
                                    MessageBox.Show(sign.Message, "提示");
                                    NewAND.ShowItemError(sign.Message);
                                }
                                else
                                {
                                    NewAND.ShowItemError(sign.Message);
                                }
                            }
                            else
                            {
                                NewAND.ShowItemWarning("请先登录后,切换到\"重置密码\"标签。");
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
            catch (Exception ex)
            {
                // Hides the progress display and then reports the exception text. The form stays
                // as it was, so the user can retry.
                NewAND.Hide();
                NewAND.ShowItemError(ex.Message);
            }
        }
        #endregion
        #region 检查E-MAIL
        /// <summary>
        /// True when the text is an email address: a name, @, and a domain with a dot.
        /// </summary>
        private bool checkmail(string strCode)
        {
            return Regex.IsMatch(strCode, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$");
        }
        #endregion
        #region 功能函数
        private void setlocal(string mail, string password, bool RememberMe)
        {
        }
        private void SetCheckState()
        {
            // The remember-password box takes the static authorize_sign.LoginCheckBox1_check
            // value, not the user's own click.
            checkBox1.Checked = authorize_sign.LoginCheckBox1_check;
        }
        private void SelectAccountTab()
        {
        }
        #endregion
        #region event
        private void onOpenWebsite(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process proc = new Process();
            // Soft.xml_website is passed to the shell unchanged, so the default handler for that
            // address opens it.
            proc.StartInfo.FileName = Soft.xml_website;
            proc.Start();
        }
        /// <summary>
        /// Needs only a valid email. set_baseinfo gets null for the password, and the login path's
        /// length check is skipped. Both outcomes of authorize_findpwd show sign.Message through
        /// the same error display.
        /// </summary>
        private void btn_findpwd_Click(object sender, EventArgs e)
        {
            //判断是否输入正确
            if (this.checkmail(this.textBox1.Text) == false)
            {
                NewAND.ShowItemError("请输入有效的邮箱地址。");
                return;
            }

            NewAND.Show(new string[] { "密码找回中....." });
            try
            {
                authorize_sign sign = new authorize_sign();
                //检查基础信息
                if (sign.set_baseinfo(textBox1.Text, null, Cpuid.get_cpuid(), Macid.get_macid()))
                {
                    if (sign.get_authorizeinfo_base())
                    {
                        //login check
                        if (sign.User_id == "" || sign.User_id == null)
                        {
                            NewAND.ShowItemError("不存在的账号。");
                        }
                        else
                        {
                            if (sign.authorize_findpwd(textBox1.Text, null))
                            {
                                NewAND.ShowItemError(sign.Message);
                            }
                            else
                            {
                                NewAND.ShowItemError(sign.Message);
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
            catch (Exception ex)
            {
                NewAND.Hide();
                NewAND.ShowItemError(ex.Message);
            }
        }

        private void linkQQ1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process proc = new Process();
            // Hands a fixed chat address to the shell so the default browser opens it. linkQQ2
            // differs only in the number.
            proc.StartInfo.FileName = "http://wpa.qq.com/msgrd?v=3&uin=10000001&site=qq&menu=yes";
            proc.Start();
        }

        private void linkQQ2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = "http://wpa.qq.com/msgrd?v=3&uin=10000002&site=qq&menu=yes";
            proc.Start();
        }

        #endregion
    }
}
