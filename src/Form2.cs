/*
 * Reads a longitude and a latitude as degrees, minutes and seconds. On the 计算 click it converts
 * each to decimal degrees, sends longitude through TransfEvent and latitude through TransfEvent1,
 * then closes the form.
 */
using System;
using System.Windows.Forms;

namespace GongChengXinXiKa
{
    public delegate void TransfDelegate(string value);

    public partial class Form2 : Form
    {
        //经度
        public event TransfDelegate TransfEvent;
        //纬度
        public event TransfDelegate TransfEvent1;

        public Form2()
        {
            InitializeComponent();
        }

        //计算：度 + 分/60 + 秒/3600
        private void button1_Click(object sender, EventArgs e)
        {
            double jdDu, jdFen, jdMiao, wdDu, wdFen, wdMiao;
            // Any box that does not parse, an empty one included, shows the message and returns,
            // so no event is raised and the form stays open.
            if (!double.TryParse(tb_JDDU.Text, out jdDu) || !double.TryParse(tb_JDFEN.Text, out jdFen) || !double.TryParse(tb_JDMIAO.Text, out jdMiao)
                || !double.TryParse(tb_WDDU.Text, out wdDu) || !double.TryParse(tb_WDFEN.Text, out wdFen) || !double.TryParse(tb_WDMIAO.Text, out wdMiao))
            {
                MessageBox.Show("请在度、分、秒中填写数字");
                return;
            }
            if (TransfEvent != null)
            {
                // For example, 116°23′50″ gives 116 + 23/60 + 50/3600 = 116.397222 when rounded to
                // six decimals.
                TransfEvent((jdDu + jdFen / 60 + jdMiao / 3600).ToString("0.000000"));
            }
            if (TransfEvent1 != null)
            {
                TransfEvent1((wdDu + wdFen / 60 + wdMiao / 3600).ToString("0.000000"));
            }
            this.Close();
        }
    }
}
