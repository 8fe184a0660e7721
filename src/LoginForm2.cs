/*
 * DotNetBar login window for email and password. Unlike LoginForm, it goes on to open the main
 * NewForm. Login checks the email format and a 5–20 character password, then calls set_baseinfo
 * and get_authorizeinfo_base on authorize_sign with the CPU and MAC identifiers, and treats a
 * non-empty User_id as an existing account. When Soft.xml_autolostpwd is "1" it also requests a
 * password reset and opens NewForm unless that request succeeded. With the flag off it opens
 * NewForm at once. Dispose exits the application only while no open form is named NewForm.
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
    public class LoginForm2 : DevComponents.DotNetBar.OfficeForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel linkWebsite;
        private System.Windows.Forms.LinkLabel linkFindPwd;
        private System.Windows.Forms.LinkLabel linkQQ1;
        private System.Windows.Forms.LinkLabel linkQQ2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btn_login;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.ButtonX btn_cancel;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox1;
        private DevComponents.DotNetBar.Controls.TextBoxX textBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblBuy;
        /// <summary>
        /// Window handed in by the constructor and held in this field for the life of the form.
        /// </summary>
        private System.Windows.Forms.Form mainform;

        public LoginForm2(System.Windows.Forms.Form mainform)
        {
            InitializeComponent();
            this.mainform = mainform;
        }
        #region 系统默认方法
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
            // Dispose ends the application unless a login has opened the main window, so cancel
            // quits the program.
            if (Application.OpenForms["NewForm"] == null)
                Application.Exit();
        }

        /// <summary>
        /// lblBuy is a plain Label given a hand cursor and a Click handler, so it behaves like a
        /// link. linkFindPwd is also wired to Click and not LinkClicked. Enter in either text box
        /// runs login through AcceptButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.linkWebsite = new System.Windows.Forms.LinkLabel();
            this.linkFindPwd = new System.Windows.Forms.LinkLabel();
            this.linkQQ1 = new System.Windows.Forms.LinkLabel();
            this.linkQQ2 = new System.Windows.Forms.LinkLabel();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btn_login = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btn_cancel = new DevComponents.DotNetBar.ButtonX();
            this.textBox1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.textBox2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblBuy = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(15, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(70, 70);
            this.pictureBox1.TabStop = false;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(100, 20);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "邮箱：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(160, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 21);
            this.textBox1.TabIndex = 1;
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(100, 55);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "密码：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(160, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(180, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.UseSystemPasswordChar = true;
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.Location = new System.Drawing.Point(160, 85);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(100, 20);
            this.checkBoxX1.TabIndex = 4;
            this.checkBoxX1.Text = "记住密码";
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(160, 115);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(80, 25);
            this.btn_login.TabIndex = 5;
            this.btn_login.Text = "登录";
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(260, 115);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 25);
            this.btn_cancel.TabIndex = 6;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // linkWebsite
            // 
            this.linkWebsite.Location = new System.Drawing.Point(15, 155);
            this.linkWebsite.Name = "linkWebsite";
            this.linkWebsite.Size = new System.Drawing.Size(60, 20);
            this.linkWebsite.TabIndex = 7;
            this.linkWebsite.TabStop = true;
            this.linkWebsite.Text = "官方网站";
            this.linkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onOpenWebsite);
            // 
            // linkFindPwd
            // 
            this.linkFindPwd.Location = new System.Drawing.Point(80, 155);
            this.linkFindPwd.Name = "linkFindPwd";
            this.linkFindPwd.Size = new System.Drawing.Size(60, 20);
            this.linkFindPwd.TabIndex = 8;
            this.linkFindPwd.TabStop = true;
            this.linkFindPwd.Text = "找回密码";
            this.linkFindPwd.Click += new System.EventHandler(this.btn_findpwd_Click);
            // 
            // linkQQ1
            // 
            this.linkQQ1.Location = new System.Drawing.Point(145, 155);
            this.linkQQ1.Name = "linkQQ1";
            this.linkQQ1.Size = new System.Drawing.Size(55, 20);
            this.linkQQ1.TabIndex = 9;
            this.linkQQ1.TabStop = true;
            this.linkQQ1.Text = "客服1";
            this.linkQQ1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkQQ1_LinkClicked);
            // 
            // linkQQ2
            // 
            this.linkQQ2.Location = new System.Drawing.Point(205, 155);
            this.linkQQ2.Name = "linkQQ2";
            this.linkQQ2.Size = new System.Drawing.Size(55, 20);
            this.linkQQ2.TabIndex = 10;
            this.linkQQ2.TabStop = true;
            this.linkQQ2.Text = "客服2";
            this.linkQQ2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkQQ2_LinkClicked);
            // 
            // lblBuy
            // 
            this.lblBuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBuy.Location = new System.Drawing.Point(270, 155);
            this.lblBuy.Name = "lblBuy";
            this.lblBuy.Size = new System.Drawing.Size(70, 20);
            this.lblBuy.TabIndex = 11;
            this.lblBuy.Text = "购买授权";
            this.lblBuy.Click += new System.EventHandler(this.lblBuy_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // LoginForm2
            // 
            this.AcceptButton = this.btn_login;
            this.ClientSize = new System.Drawing.Size(360, 185);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.checkBoxX1);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.linkWebsite);
            this.Controls.Add(this.linkFindPwd);
            this.Controls.Add(this.linkQQ1);
            this.Controls.Add(this.linkQQ2);
            this.Controls.Add(this.lblBuy);
            this.Name = "LoginForm2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
        }
        #endregion
        #region 界面事件处理
        /// <summary>
        /// Disposing runs the override above, which quits the program unless a form named NewForm
        /// is open.
        /// </summary>
        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Input checks return before the progress display starts. An address without a dotted
        /// domain, or a password of 4 or 21 characters, never reaches authorize_sign.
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
                            if (Soft.xml_autolostpwd == "1")
                            {
                                // A successful reset request shows a confirmation and a warning
                                // but leaves this window open and does not create NewForm.
                                if (sign.authorize_findpwd(textBox1.Text, null))
                                {
                                    NewAND.ShowItemError("申请密码重置成功。重置后密码已发送到您的登陆邮箱，请尽快登陆查看。");
                                    NewAND.ShowItemWarning("尊重原创,远离盗版,避免损失,感谢有你的支持。");
                                }
                                else if (sign.Message == "您的本日密码重置次数已用完。")
                                {
                                    MessageBox.Show(sign.Message, "提示");
                                    NewAND.ShowItemError(sign.Message);


                                    // The main window is built while the initializing progress is
                                    // showing, and the progress is hidden just before the window
                                    // appears.
                                    NewAND.Show("初始化界面中....");
                                    Form mainform = new NewForm();
                                    NewAND.Hide();
                                    mainform.Show();
                                    // NewForm is shown before Close, which is the order the
                                    // Dispose override relies on when it looks for an open form
                                    // named NewForm.
                                    this.Close();
                                }
                                else
                                {
                                    NewAND.ShowItemError(sign.Message);
                                    NewAND.ShowItemWarning("尊重原创,远离盗版,避免损失,感谢有你的支持。");
                                    NewAND.Show("初始化界面中....");
                                    Form mainform = new NewForm();
                                    NewAND.Hide();
                                    mainform.Show();
                                    this.Close();
                                }
                            }
                            else
                            {
                                // With automatic reset off, login goes straight to the main window
                                // after the warning.
                                NewAND.ShowItemWarning("尊重原创,远离盗版,避免损失,感谢有你的支持。");
                                NewAND.Show("初始化界面中....");
                                Form mainform = new NewForm();
                                NewAND.Hide();
                                mainform.Show();
                                this.Close();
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
                // Reports the exception text through the error display. The form stays open for
                // another try.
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
            checkBoxX1.Checked = authorize_sign.LoginCheckBox1_check;
        }
        private void SelectAccountTab()
        {
        }
        #endregion
        #region event
        private void onOpenWebsite(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process proc = new Process();
            proc.StartInfo.FileName = Soft.xml_website;
            proc.Start();
        }
        /// <summary>
        /// Runs the same lookup as login, but with a null password and no length check. Only a
        /// successful reset shows the fixed confirmation text; every failure shows sign.Message.
        /// This path never opens NewForm.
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
                                NewAND.ShowItemError("申请密码重置成功。重置后密码已发送到您的登陆邮箱，请尽快登陆查看。");
                                NewAND.ShowItemWarning("尊重原创,远离盗版,避免损失,感谢有你的支持。");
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

        private void lblBuy_Click(object sender, EventArgs e)
        {
            Process proc = new Process();
            // Opens the fixed shop address through the shell's default browser.
            proc.StartInfo.FileName = "http://shop.example";
            proc.Start();
        }

        private void linkQQ1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process proc = new Process();
            // Hands a fixed chat address to the shell. linkQQ2 differs only in the number.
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
