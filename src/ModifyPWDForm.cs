/*
 * A password-change dialog. Four text boxes take the account, the old password, the new password
 * and the new password again. button1_Click marks every empty box, and a repeat that differs,
 * through errorProvider1, and it stops without any network call until all checks pass. It then
 * sends one request to the service's MP method through authorize_sign.Send and shows either
 * success or the returned Message in a message box. button2 only closes the form.
 */
using System;
using System.Windows.Forms;
using garretor.ws_soft;

namespace garretor
{
    public class ModifyPWDForm : Form
    {
        private System.ComponentModel.IContainer components;
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label1;
        private Label label2;
        private TextBox textBox3;
        private Label label3;
        private TextBox textBox4;
        private Label label4;
        private Button button1;
        private Button button2;
        private ErrorProvider errorProvider1;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ModifyPWDForm()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void button1_Click(object sender, EventArgs e)
        {
            // Every field is needed, and the new password twice the same, before the server is asked.
            errorProvider1.Clear();
            // Every box is checked before returning, so several markers, including the mismatch
            // marker, can show at once.
            bool ready = true;
            foreach (TextBox box in new TextBox[] { textBox1, textBox2, textBox3, textBox4 })
            {
                if (box.Text == "")
                {
                    errorProvider1.SetError(box, "不能为空。");
                    ready = false;
                }
            }
            // The comparison is exact and case-sensitive.
            if (textBox4.Text != textBox3.Text)
            {
                errorProvider1.SetError(textBox4, "两次输入的新密码不一致。");
                ready = false;
            }
            if (!ready)
            {
                return;
            }
            authorize_sign sign = new authorize_sign();
            // Field names are paired with their values in order. Only textBox3 is sent as new_pwd,
            // and the repeat box is never sent. Each click builds a new SoftClient, whose
            // constructor reads the service URL again.
            if (sign.Send(new SoftClient().MP, "user_name", textBox1.Text, "user_pwd", textBox2.Text, "new_pwd", textBox3.Text))
            {
                MessageBox.Show("密码修改成功。", "提示");
            }
            else
            {
                // When Send returns false, sign.Message is shown as it stands.
                MessageBox.Show(sign.Message, "提示");
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components owns errorProvider1, so disposing the container frees the provider as
            // well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes the Enter key run button1_Click, with the same checks as a click.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.label2 = new Label();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.textBox3 = new TextBox();
            this.label4 = new Label();
            this.textBox4 = new TextBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "账号：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(95, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 21);
            this.textBox1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(15, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "原密码：";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(95, 55);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(180, 21);
            this.textBox2.TabIndex = 3;
            this.textBox2.UseSystemPasswordChar = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(15, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "新密码：";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(95, 90);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(180, 21);
            this.textBox3.TabIndex = 5;
            this.textBox3.UseSystemPasswordChar = true;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(15, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "重复新密码：";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(95, 125);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(180, 21);
            this.textBox4.TabIndex = 7;
            this.textBox4.UseSystemPasswordChar = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(95, 165);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(80, 25);
            this.button1.TabIndex = 8;
            this.button1.Text = "修改密码";
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(195, 165);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.TabIndex = 9;
            this.button2.Text = "取消";
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ModifyPWDForm
            // 
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(305, 210);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Name = "ModifyPWDForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
