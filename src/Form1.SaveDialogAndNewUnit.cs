/*
 * Holds the save dialog, exit and new-unit handlers, and disposal for the main form.
 * ShowSaveFileDialog asks the user for a .docx target, suggesting a name built from the
 * project-name and unit-number boxes. It returns the full path and passes the bare file name back
 * through its ref argument. The new-unit handler resets every entry control to empty text, an
 * unchecked box or a fixed SelectedValue, and shows only the first group of project-type controls.
 */
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace GongChengXinXiKa
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// 弹出对话框，选择要写入的文件
        /// </summary>
        /// <param name="filenameExt"></param>
        /// <returns></returns>
        private string ShowSaveFileDialog(ref string filenameExt)
        {
            //点击另存按钮，选择文件
            string toWordName = "";

            // The filter allows only *.docx, so a path the user types without an extension gets
            // .docx appended by the dialog.
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Word文件(*.docx)|*.docx";

            // The file name is suggested only when both the project name and the unit number are
            // filled; otherwise the dialog opens with no default name.
            if (!string.IsNullOrEmpty(tb_K_GCMINGCHENG.Text.ToString()) && !string.IsNullOrEmpty(tb_DYBIANHAO.Text))
            {
                // For example, a project name of "A" and unit number "3" suggest "A3号防护单元信息.docx".
                sfd.FileName = tb_K_GCMINGCHENG.Text.ToString() + tb_DYBIANHAO.Text.ToString() + "号防护单元信息.docx";
            }

            // FilterIndex is 1-based, so 1 selects the single docx filter; RestoreDirectory puts
            // the process's current directory back after the dialog closes.
            sfd.FilterIndex = 1;
            sfd.RestoreDirectory = true;

            //保存文件
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result sets the outputs; on cancel filenameExt keeps whatever the
                // caller passed in.
                toWordName = sfd.FileName.ToString();
                // Keeps the text after the last backslash, so "C:\\out\\A3.docx" yields "A3.docx";
                // with no backslash LastIndexOf gives -1 and the whole string is kept.
                filenameExt = toWordName.Substring(toWordName.LastIndexOf("\\") + 1);
            }
            // An empty string tells the caller the dialog was cancelled.
            return toWordName;
        }

        /// <summary>
        /// Environment.Exit ends the process at once with code 0, so the form's closing events and
        /// any unsaved entries are skipped.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //退出
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Returns the form to a blank record for a new protection unit; the unit number is cleared
        /// too, so no file name is suggested on the next save until it is filled in again.
        /// </summary>
        private void 新建防护单元ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 把页面控件中的值写为空值
            tb_DYBIANHAO.Text = "";
            //防护面积
            tb_RFMIANJ.Text = "";
            //使用面积（㎡）
            tb_SHIYONGMIANJ.Text = "";
            //口部面积
            tb_KOUBUMIANJI.Text = "";
            //抗力时
            cb_KANGLIJIBIE.SelectedValue = "1";
            //抗力级
            cb_KANGLIJIBIE1.SelectedValue = "1";
            // Combo boxes are reset through SelectedValue, so these strings must match values in
            // each box's data source; "1" and "2" pick defaults, "-1" is used for the optional
            // items.
            cb_KANGHUAJIBIE.SelectedValue = "1";
            //所在层
            tb_SUOZAICENG.Text = "";
            //工程形式
            cb_GONGCHENGXINGSHI.SelectedValue = "2";
            //工程材料
            cb_GONGCHENGCAILIAO.SelectedValue = "1";
            //口部数
            tb_KOUBUSHU.Text = "";
            tb_SNKBSHULIANG.Text = "";
            //室外口部数
            tb_SWKOUBUSHU.Text = "";
            // radioButton1 is checked at the same point where the controls under 指挥工程 are made
            // visible below.
            radioButton1.Checked = true;
            //指挥工程
            cb_ZHIHUIGONGCHENG.SelectedValue = "1";
            //容纳人数
            tb_RONGNARENSHU.Text = "";
            //通信设施
            cb_TONGXINSHESHI.SelectedValue = "-1";
            // Only this group stays visible; the 掩蔽, 专业队, 救护 and 配套 groups below are hidden after
            // being cleared.
            cb_ZHIHUIGONGCHENG.Visible = true;
            tb_RONGNARENSHU.Visible = true;
            cb_TONGXINSHESHI.Visible = true;

            //掩蔽工程
            cb_YANBIGONGCHENG.SelectedValue = "-1";
            //面积
            tb_YANBIMIANJI.Text = "";
            cb_YANBIGONGCHENG.Visible = false;
            tb_YANBIMIANJI.Visible = false;

            //专业队工程
            cb_ZYDGONGCHENG.SelectedValue = "-1";
            tb_ZYDXINGZHI.Text = "";
            cb_ZYDGONGCHENG.Visible = false;
            tb_ZYDXINGZHI.Visible = false;

            //救护工程
            cb_JHGONGCHENG.SelectedValue = "-1";
            //病床数
            tb_BINGCHUANGSHU.Text = "";
            cb_JHGONGCHENG.Visible = false;
            tb_BINGCHUANGSHU.Visible = false;
            //配套工程
            cb_PEITAOGONGCHENG.SelectedValue = "-1";
            cb_PEITAOGONGCHENG.Visible = false;

            // These clear the covering-soil and passage dimensions and the counts of the doors and
            // other protective equipment.
            tb_FUTUHOUDU.Text = "";
            tb_TDGAODU.Text = "";
            tb_TDKUANDU.Text = "";
            tb_TDCHANGDU.Text = "";
            tb_FHMSHULIANG.Text = "";
            tb_FMMSHULIANG.Text = "";
            tb_MBMSHULIANG.Text = "";
            tb_FHGBSHULIANG.Text = "";
            tb_DCBSHULIANG.Text = "";
            tb_FBHMSHULIANG.Text = "";
            tb_PQHMSHULIANG.Text = "";
            //通风机
            tb_TFJXINGHAO.Text = "";
            tb_TFJSHULIANG.Text = "";
            tb_GLJXINGHAO.Text = "";
            tb_GLJSHULIANG.Text = "";

            //柴油发电机组
            cb_CHAIYOUDIANZHAN.SelectedValue = "-1";
            //发电机
            tb_FDJSHULIANG.Text = "";
            //发电机型号
            tb_FDJXINGHAO.Text = "";
            //水源
            cb_SHUIYUAN.SelectedValue = "-1";
            //水容量
            tb_SHUIRONGLIANG.Text = "";
            tb_PWBSHULIANG.Text = "";
            tb_SZSHULIANG.Text = "";
            tb_MBFMSHULIANG.Text = "";
            tb_CYJSHULIANG.Text = "";
            tb_TFXSHULIANG.Text = "";
            tb_BYDYSHULIANG.Text = "";
            //设计用途
            tb_SHEJIYONGTU.Text = "";
            //实际用途
            tb_SHIJIYONGTU.Text = "";

            // The internal-equipment combo boxes all go back to "-1", like the optional
            // project-type boxes above.
            cb_NTONGFENGJI.SelectedValue = "-1";
            //型号
            tb_NTFJXINGHAO.Text = "";
            cb_CHUSHIJI.SelectedValue = "-1";
            //厕所
            cb_CESUO.SelectedValue = "-1";
            cb_WJSHUIYUAN.SelectedValue = "-1";
            cb_WJDIANYUAN.SelectedValue = "-1";
            //采暖方式
            tb_CAINUANFANGSHI.Text = "";
            //应急照明
            cb_YJZHAOMING.SelectedValue = "-1";
            cb_SLSBUWEI.SelectedValue = "-1";
            cb_JSSHENDU.SelectedValue = "-1";

            tb_ZHBUWEI.Text = "";
            tb_ZHFENGDU.Text = "";
            tb_ZHTIANMAI.Text = "";
            tb_ZHQITA.Text = "";

            tb_BEIZHU.Text = "";
            tb_FUZEREN.Text = "";
            tb_TIANKAREN.Text = "";

            #region 防护单元子系统
            // Both subsystem groups are fully unchecked, three boxes each.
            ck_RONGDIANXITONG1.Checked = false;
            ck_RONGDIANXITONG2.Checked = false;
            ck_RONGDIANXITONG3.Checked = false;

            ck_XIAOFANGXITONG1.Checked = false;
            ck_XIAOFANGXITONG2.Checked = false;
            ck_XIAOFANGXITONG3.Checked = false;
            #endregion

            #endregion

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container, so it is disposed only
            // when present and only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called on both paths so the base Form always releases its own window resources.
            base.Dispose(disposing);
        }
    }
}
