using System.Drawing;
using System.Windows.Forms;

namespace GongChengXinXiKa
{
    partial class Form2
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
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.tb_JDDU = new TextBox();
            this.tb_JDFEN = new TextBox();
            this.tb_JDMIAO = new TextBox();
            this.tb_WDDU = new TextBox();
            this.tb_WDFEN = new TextBox();
            this.tb_WDMIAO = new TextBox();
            this.button1 = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(70, 15);
            this.label1.Text = "度";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(150, 15);
            this.label2.Text = "分";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(230, 15);
            this.label3.Text = "秒";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 43);
            this.label4.Text = "经度";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 73);
            this.label5.Text = "纬度";
            this.tb_JDDU.Location = new Point(70, 40);
            this.tb_JDDU.Size = new Size(70, 21);
            this.tb_JDFEN.Location = new Point(150, 40);
            this.tb_JDFEN.Size = new Size(70, 21);
            this.tb_JDMIAO.Location = new Point(230, 40);
            this.tb_JDMIAO.Size = new Size(70, 21);
            this.tb_WDDU.Location = new Point(70, 70);
            this.tb_WDDU.Size = new Size(70, 21);
            this.tb_WDFEN.Location = new Point(150, 70);
            this.tb_WDFEN.Size = new Size(70, 21);
            this.tb_WDMIAO.Location = new Point(230, 70);
            this.tb_WDMIAO.Size = new Size(70, 21);
            this.button1.Location = new Point(225, 105);
            this.button1.Size = new Size(75, 25);
            this.button1.Text = "计算";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.ClientSize = new Size(320, 145);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_JDDU);
            this.Controls.Add(this.tb_JDFEN);
            this.Controls.Add(this.tb_JDMIAO);
            this.Controls.Add(this.tb_WDDU);
            this.Controls.Add(this.tb_WDFEN);
            this.Controls.Add(this.tb_WDMIAO);
            this.Controls.Add(this.button1);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "经纬度计算";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private TextBox tb_JDDU;
        private TextBox tb_JDFEN;
        private TextBox tb_JDMIAO;
        private TextBox tb_WDDU;
        private TextBox tb_WDFEN;
        private TextBox tb_WDMIAO;
        private Button button1;
    }
}
