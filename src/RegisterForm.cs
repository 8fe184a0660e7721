/*
 * A registration dialog. Five boxes take an email, a password, a user name, a QQ number and a
 * phone number. On load, three labels are filled with this machine's network card address, CPU id
 * and computer name. The register button marks empty boxes through errorProvider1 and reports on
 * the status strip. Once every box is filled, it sends the five entries and the three machine
 * values to the service's RU method through authorize_sign.Send, and the status label shows either
 * success or the returned Message. Cancel closes the form.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using garretor.ws_soft;
using System.Management;
namespace garretor
{
    public class RegisterForm : Form
    {
        private System.ComponentModel.IContainer components;
        private ErrorProvider errorProvider1;
        private ToolTip toolTip1;
        private Button button1;
        private Button button2;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private StatusStrip statusStrip1;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Label label13;
        private ToolStripStatusLabel toolStripStatusLabel1;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1 and toolTip1, so disposing the container frees both.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires Load to RegisterForm_Load and sets tooltips on the email
        /// and password boxes. The machine labels start with empty text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.textBox3 = new TextBox();
            this.label4 = new Label();
            this.textBox4 = new TextBox();
            this.label5 = new Label();
            this.textBox5 = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "邮箱：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(90, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 21);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "密码：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(90, 50);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(180, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "用户名：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(90, 80);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(180, 21);
            this.textBox3.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "QQ：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(90, 110);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(180, 21);
            this.textBox4.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(15, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "手机：";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(90, 140);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(180, 21);
            this.textBox5.TabIndex = 9;
            this.toolTip1.SetToolTip(this.textBox1, "登录账号：有效的邮箱地址。");
            this.toolTip1.SetToolTip(this.textBox2, "5-20个字符。");
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(15, 170);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.TabIndex = 10;
            this.label12.Text = "本机信息";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(15, 190);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 20);
            this.label6.TabIndex = 11;
            this.label6.Text = "网卡地址：";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(90, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(180, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(15, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 20);
            this.label8.TabIndex = 13;
            this.label8.Text = "CPU编号：";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(90, 215);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(180, 20);
            this.label9.TabIndex = 14;
            this.label9.Text = "";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(15, 240);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 20);
            this.label10.TabIndex = 15;
            this.label10.Text = "电脑名称：";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(90, 240);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 20);
            this.label11.TabIndex = 16;
            this.label11.Text = "";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(15, 270);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(255, 20);
            this.label13.TabIndex = 17;
            this.label13.Text = "注册后请用邮箱和密码登录。";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(90, 300);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 18;
            this.button1.Text = "注册";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(190, 300);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.TabIndex = 19;
            this.button2.Text = "取消";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Text = "请填写注册信息。";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RegisterForm
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(300, 365);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.statusStrip1);
            this.Name = "RegisterForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "注册账号";
            this.Load += new EventHandler(this.RegisterForm_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public RegisterForm()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void RegisterForm_Load(object sender, EventArgs e)
        {
            // Runs after InitializeComponent, so the labels already exist. GetNetCardMacAddress
            // returns "" when no card is up apart from loopback, and that empty text is later sent
            // as macid.
            label7.Text = RegisterHelper.GetNetCardMacAddress();
            label9.Text = Cpuid.get_cpuid();
            label11.Text = Cmpname.get_cmpname();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void button1_Click(object sender, EventArgs e)
        {
            // Every field is needed before the server is asked.
            errorProvider1.Clear();
            bool ready = true;
            // Only the five text boxes are checked. The machine labels are not, so an empty
            // address does not stop the request.
            foreach (TextBox box in new TextBox[] { textBox1, textBox2, textBox3, textBox4, textBox5 })
            {
                if (box.Text == "")
                {
                    errorProvider1.SetError(box, "不能为空。");
                    ready = false;
                }
            }
            if (!ready)
            {
                toolStripStatusLabel1.Text = "请填写完整的注册信息。";
                return;
            }
            authorize_sign sign = new authorize_sign();
            // The machine values are read back from the labels, so they are whatever
            // RegisterForm_Load wrote there. A new SoftClient is built for each click.
            if (sign.Send(new SoftClient().RU, "user_email", textBox1.Text, "user_pwd", textBox2.Text, "user_name", textBox3.Text, "qq", textBox4.Text, "phone", textBox5.Text, "macid", label7.Text, "cpuid", label9.Text, "cmpname", label11.Text))
            {
                toolStripStatusLabel1.Text = "注册成功。";
            }
            else
            {
                // When Send returns false, sign.Message replaces the status text as it stands.
                toolStripStatusLabel1.Text = sign.Message;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
