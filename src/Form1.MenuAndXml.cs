/*
 * Fills five dropdowns with label/code pairs, resets the entry form, switches which inputs are
 * shown for the five radio buttons, and copies two coordinate strings back from a modal Form2. The
 * 生成信息卡 menu item turns the form's current state into two files. It gets a document path from
 * ShowSaveFileDialog, has SetWord write that path, then derives a sibling .xml path for
 * CreateXmlFile, which appends one element per field through CreateXmlNode. Every step reads and
 * writes the same form controls. The codes stored in the XML for the bound combos are the Value
 * strings set up by the bindCombBox methods, not the labels the user sees.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml;
using Wordprocessing = DocumentFormat.OpenXml.Wordprocessing;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Office.Interop.Word;
using Word = Microsoft.Office.Interop.Word;
using System.Xml;
using wd = Microsoft.Office.Interop.Word;
using DocumentFormat.OpenXml.Presentation;

namespace GongChengXinXiKa
{
    public partial class Form1 : Form
    {
        #region Tab_1combox信息绑定
        //抗力级别的核五级
        private void bindCombBox_khw()
        {
            // Entries are added in display order, so 核五级 is listed first although its code is "1";
            // the codes run 0 to 7 out of sequence, each used once, so SelectedValue matches
            // exactly one entry. Calling this method again appends all eight entries to the same
            // list a second time.
            khwList.Add(new DictionaryEntry("核五级", "1"));
            khwList.Add(new DictionaryEntry("核六级", "0"));
            khwList.Add(new DictionaryEntry("核一级", "7"));
            khwList.Add(new DictionaryEntry("核二级", "2"));
            khwList.Add(new DictionaryEntry("核二b级", "3"));
            khwList.Add(new DictionaryEntry("核三级", "4"));
            khwList.Add(new DictionaryEntry("核四级", "5"));
            khwList.Add(new DictionaryEntry("核四b级", "6"));

            // DisplayMember and ValueMember name the Key and Value properties of DictionaryEntry,
            // so the combo shows the label while SelectedValue returns the code string; for
            // example, picking 核四级 makes CreateXmlFile write "5" for KANGLIJIBIE.
            this.cb_KANGLIJIBIE.DataSource = khwList;
            this.cb_KANGLIJIBIE.DisplayMember = "Key";
            this.cb_KANGLIJIBIE.ValueMember = "Value";
        }
        //抗力级别的常五级
        private void bindCombBox_kcw()
        {
            // Six entries with codes 0, 1, 2, 4, 5 and 7; no entry carries "3" or "6", so setting
            // SelectedValue to either finds no match in this list.
            kcwList.Add(new DictionaryEntry("常五级", "1"));
            kcwList.Add(new DictionaryEntry("常六级", "0"));
            kcwList.Add(new DictionaryEntry("常一级", "7"));
            kcwList.Add(new DictionaryEntry("常二级", "2"));
            kcwList.Add(new DictionaryEntry("常三级", "4"));
            kcwList.Add(new DictionaryEntry("常四级", "5"));

            // Bound the same way as cb_KANGLIJIBIE, so SelectedValue yields the code string that
            // CreateXmlFile stores under KANGLIJIBIE1.
            this.cb_KANGLIJIBIE1.DataSource = kcwList;
            this.cb_KANGLIJIBIE1.DisplayMember = "Key";
            this.cb_KANGLIJIBIE1.ValueMember = "Value";
        }
        //防护级别
        private void bindCombBox_fh()
        {
            // 甲 has code "0" but is listed fourth, after 乙, 丙 and 丁; 无 carries "-1", the same code
            // the rest of this file uses for an empty choice.
            fhList.Add(new DictionaryEntry("乙", "1"));
            fhList.Add(new DictionaryEntry("丙", "2"));
            fhList.Add(new DictionaryEntry("丁", "3"));
            fhList.Add(new DictionaryEntry("甲", "0"));
            fhList.Add(new DictionaryEntry("无", "-1"));

            this.cb_KANGHUAJIBIE.DataSource = fhList;
            this.cb_KANGHUAJIBIE.DisplayMember = "Key";
            this.cb_KANGHUAJIBIE.ValueMember = "Value";
        }
        //工程形式
        private void bindCombBox_gcxs()
        {
            // The blank label with code "-1" lets the user choose nothing while SelectedValue
            // still returns a string, so SelectedValue.ToString() in CreateXmlFile gets "-1"
            // rather than failing on a missing value.
            gcxsList.Add(new DictionaryEntry("附建地下室", "2"));
            gcxsList.Add(new DictionaryEntry("单建工事", "1"));
            gcxsList.Add(new DictionaryEntry("通道", "3"));
            gcxsList.Add(new DictionaryEntry("", "-1"));

            this.cb_GONGCHENGXINGSHI.DataSource = gcxsList;
            this.cb_GONGCHENGXINGSHI.DisplayMember = "Key";
            this.cb_GONGCHENGXINGSHI.ValueMember = "Value";
        }
        //工程材料
        private void bindCombBox_gccl()
        {
            // As with the 工程形式 list, the final blank entry maps to "-1" so an empty choice still
            // yields a code.
            gcclList.Add(new DictionaryEntry("钢砼", "1"));
            gcclList.Add(new DictionaryEntry("砖混", "2"));
            gcclList.Add(new DictionaryEntry("其他", "3"));
            gcclList.Add(new DictionaryEntry("", "-1"));

            this.cb_GONGCHENGCAILIAO.DataSource = gcclList;
            this.cb_GONGCHENGCAILIAO.DisplayMember = "Key";
            this.cb_GONGCHENGCAILIAO.ValueMember = "Value";
        }
        #endregion
        #region 菜单项
        //菜单中新建
        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Resets every input on the form to its starting state: text fields are emptied,
            // combos are set by code string, the first radio button is checked and all six
            // checkboxes are cleared.
            this.dt_BAOSONGRIQI.Text = "";
            this.tb_K_GCMINGCHENG.Text = "";
            this.tb_K_DIZHI.Text = "";
            this.tb_BIANHAO.Text = "";
            this.tb_RFGCMIANJI.Text = "";
            this.tb_K_GONGCHENGDANWEI.Text = "";
            this.dt_JUNGONGRIQI.Text = "";
            this.tb_K_JIANZHUDANWEI.Text = "";
            this.tb_DIMIANCENGSHU.Text = "";
            this.tb_K_SHIGONGDANWEI.Text = "";
            this.tb_DXCENGSHU.Text = "";
            this.tb_K_SHEJIDANWEI.Text = "";
            this.tb_DANYUANSHU.Text = "";
            this.tb_K_JIANLIDANWEI.Text = "";
            // SelectedValue is matched against the bound Value strings, so the string "1" is
            // needed here; an int 1 would not equal the stored string "1".
            this.cb_JIANZHUYONGTU.SelectedValue = "1";
            this.tb_K_SHIYONGDANWEI.Text = "";
            this.tb_ZHUTIJINGDU.Text = "";
            this.tb_K_WEIHUDANWEI.Text = "";
            this.tb_ZHUTIWEIDU.Text = "";
            this.tb_DYBIANHAO.Text = "";
            this.tb_RFMIANJ.Text = "";
            this.tb_SHIYONGMIANJ.Text = "";
            this.tb_KOUBUMIANJI.Text = "";
            // For the lists bound in this file, these codes pick each list's first entry: "1"
            // selects 核五级, 常五级 and 乙, "2" below selects 附建地下室 and "1" selects 钢砼.
            this.cb_KANGLIJIBIE.SelectedValue = "1";
            this.cb_KANGLIJIBIE1.SelectedValue = "1";
            this.cb_KANGHUAJIBIE.SelectedValue = "1";
            this.tb_SUOZAICENG.Text = "";
            this.cb_GONGCHENGXINGSHI.SelectedValue = "2";
            this.cb_GONGCHENGCAILIAO.SelectedValue = "1";
            this.tb_KOUBUSHU.Text = "";
            this.tb_SNKBSHULIANG.Text = "";
            this.tb_SWKOUBUSHU.Text = "";
            // Checking radioButton1 makes the 指挥 group the active one, which is also the group
            // CreateXmlFile reads when radioButton1 is checked.
            this.radioButton1.Checked = true;
            this.cb_ZHIHUIGONGCHENG.SelectedValue = "1";
            this.tb_RONGNARENSHU.Text = "";
            this.cb_TONGXINSHESHI.SelectedValue = "-1";
            // The input controls are made visible or hidden here to match the radioButton1 layout;
            // label34 to label38 are only changed by the radioButtonN_CheckedChanged methods.
            this.cb_ZHIHUIGONGCHENG.Visible = true;
            this.tb_RONGNARENSHU.Visible = true;
            this.cb_TONGXINSHESHI.Visible = true;
            this.cb_YANBIGONGCHENG.SelectedValue = "-1";
            this.tb_YANBIMIANJI.Text = "";
            this.cb_YANBIGONGCHENG.Visible = false;
            this.tb_YANBIMIANJI.Visible = false;
            this.cb_ZYDGONGCHENG.SelectedValue = "-1";
            this.tb_ZYDXINGZHI.Text = "";
            this.cb_ZYDGONGCHENG.Visible = false;
            this.tb_ZYDXINGZHI.Visible = false;
            this.cb_JHGONGCHENG.SelectedValue = "-1";
            this.tb_BINGCHUANGSHU.Text = "";
            this.cb_JHGONGCHENG.Visible = false;
            this.tb_BINGCHUANGSHU.Visible = false;
            this.cb_PEITAOGONGCHENG.SelectedValue = "-1";
            this.cb_PEITAOGONGCHENG.Visible = false;
            this.tb_TDCHANGDU.Text = "";
            this.tb_TDKUANDU.Text = "";
            this.tb_TDGAODU.Text = "";
            this.tb_FUTUHOUDU.Text = "";
            this.tb_FHMSHULIANG.Text = "";
            this.tb_FMMSHULIANG.Text = "";
            this.tb_MBMSHULIANG.Text = "";
            this.tb_FHGBSHULIANG.Text = "";
            this.tb_DCBSHULIANG.Text = "";
            this.tb_FBHMSHULIANG.Text = "";
            this.tb_PQHMSHULIANG.Text = "";
            this.tb_TFJSHULIANG.Text = "";
            this.tb_GLJSHULIANG.Text = "";
            this.tb_TFJXINGHAO.Text = "";
            this.tb_GLJXINGHAO.Text = "";
            this.cb_CHAIYOUDIANZHAN.SelectedValue = "-1";
            this.tb_FDJSHULIANG.Text = "";
            this.cb_SHUIYUAN.SelectedValue = "-1";
            this.tb_FDJXINGHAO.Text = "";
            this.tb_SHUIRONGLIANG.Text = "";
            this.tb_PWBSHULIANG.Text = "";
            this.tb_SZSHULIANG.Text = "";
            this.tb_MBFMSHULIANG.Text = "";
            this.tb_CYJSHULIANG.Text = "";
            this.tb_TFXSHULIANG.Text = "";
            this.tb_BYDYSHULIANG.Text = "";
            this.tb_SHEJIYONGTU.Text = "";
            this.tb_SHIJIYONGTU.Text = "";
            this.cb_NTONGFENGJI.SelectedValue = "-1";
            this.tb_NTFJXINGHAO.Text = "";
            this.cb_CHUSHIJI.SelectedValue = "-1";
            this.cb_CESUO.SelectedValue = "-1";
            this.cb_WJSHUIYUAN.SelectedValue = "-1";
            this.cb_WJDIANYUAN.SelectedValue = "-1";
            this.tb_CAINUANFANGSHI.Text = "";
            this.cb_YJZHAOMING.SelectedValue = "-1";
            this.cb_SLSBUWEI.SelectedValue = "-1";
            this.cb_JSSHENDU.SelectedValue = "-1";
            this.tb_ZHBUWEI.Text = "";
            this.tb_ZHFENGDU.Text = "";
            this.tb_ZHTIANMAI.Text = "";
            this.tb_BEIZHU.Text = "";
            this.tb_ZHQITA.Text = "";
            this.tb_FUZEREN.Text = "";
            this.tb_TIANKAREN.Text = "";
            // With every checkbox cleared, the next CreateXmlFile run writes "0" for all six
            // RONGDIANXITONG and XIAOFANGXITONG elements.
            this.ck_RONGDIANXITONG1.Checked = false;
            this.ck_RONGDIANXITONG2.Checked = false;
            this.ck_RONGDIANXITONG3.Checked = false;
            this.ck_XIAOFANGXITONG1.Checked = false;
            this.ck_XIAOFANGXITONG2.Checked = false;
            this.ck_XIAOFANGXITONG3.Checked = false;
        }
        //控制单选按钮隐藏显示
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that is being unchecked, so only the newly
            // checked button applies its layout; this way the order in which the two events arrive
            // does not change the result.
            if (radioButton1.Checked)
            {
                cb_ZHIHUIGONGCHENG.Visible = true;
                cb_YANBIGONGCHENG.Visible = false;
                cb_ZYDGONGCHENG.Visible = false;
                cb_JHGONGCHENG.Visible = false;
                cb_PEITAOGONGCHENG.Visible = false;

                // Labels follow their inputs: label34 pairs with tb_RONGNARENSHU and label35 with
                // cb_TONGXINSHESHI, so both pairs appear together and label36 to label38 are
                // hidden with their inputs.
                label34.Visible = true;
                tb_RONGNARENSHU.Visible = true;
                label35.Visible = true;
                cb_TONGXINSHESHI.Visible = true;
                label36.Visible = false;
                tb_YANBIMIANJI.Visible = false;
                label37.Visible = false;
                tb_ZYDXINGZHI.Visible = false;
                label38.Visible = false;
                tb_BINGCHUANGSHU.Visible = false;
            }
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as radioButton1: only cb_YANBIGONGCHENG and the label36 and
            // tb_YANBIMIANJI pair stay visible.
            if (radioButton2.Checked)
            {
                cb_ZHIHUIGONGCHENG.Visible = false;
                cb_YANBIGONGCHENG.Visible = true;
                cb_ZYDGONGCHENG.Visible = false;
                cb_JHGONGCHENG.Visible = false;
                cb_PEITAOGONGCHENG.Visible = false;

                label34.Visible = false;
                tb_RONGNARENSHU.Visible = false;
                label35.Visible = false;
                cb_TONGXINSHESHI.Visible = false;
                // label36 and tb_YANBIMIANJI are the only extra input shown for this group.
                label36.Visible = true;
                tb_YANBIMIANJI.Visible = true;
                label37.Visible = false;
                tb_ZYDXINGZHI.Visible = false;
                label38.Visible = false;
                tb_BINGCHUANGSHU.Visible = false;
            }
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // Shows cb_ZYDGONGCHENG together with label37 and tb_ZYDXINGZHI, and hides the other
            // groups.
            if (radioButton3.Checked)
            {
                cb_ZHIHUIGONGCHENG.Visible = false;
                cb_YANBIGONGCHENG.Visible = false;
                cb_ZYDGONGCHENG.Visible = true;
                cb_JHGONGCHENG.Visible = false;
                cb_PEITAOGONGCHENG.Visible = false;

                label34.Visible = false;
                tb_RONGNARENSHU.Visible = false;
                label35.Visible = false;
                cb_TONGXINSHESHI.Visible = false;
                label36.Visible = false;
                tb_YANBIMIANJI.Visible = false;
                label37.Visible = true;
                tb_ZYDXINGZHI.Visible = true;
                label38.Visible = false;
                tb_BINGCHUANGSHU.Visible = false;
            }
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            // Shows cb_JHGONGCHENG together with label38 and tb_BINGCHUANGSHU, and hides the other
            // groups.
            if (radioButton4.Checked)
            {
                cb_ZHIHUIGONGCHENG.Visible = false;
                cb_YANBIGONGCHENG.Visible = false;
                cb_ZYDGONGCHENG.Visible = false;
                cb_JHGONGCHENG.Visible = true;
                cb_PEITAOGONGCHENG.Visible = false;

                label34.Visible = false;
                tb_RONGNARENSHU.Visible = false;
                label35.Visible = false;
                cb_TONGXINSHESHI.Visible = false;
                label36.Visible = false;
                tb_YANBIMIANJI.Visible = false;
                label37.Visible = false;
                tb_ZYDXINGZHI.Visible = false;
                label38.Visible = true;
                tb_BINGCHUANGSHU.Visible = true;
            }
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            // This group has only its combo; all five label and input pairs are hidden.
            if (radioButton5.Checked)
            {
                cb_ZHIHUIGONGCHENG.Visible = false;
                cb_YANBIGONGCHENG.Visible = false;
                cb_ZYDGONGCHENG.Visible = false;
                cb_JHGONGCHENG.Visible = false;
                cb_PEITAOGONGCHENG.Visible = true;

                label34.Visible = false;
                tb_RONGNARENSHU.Visible = false;
                label35.Visible = false;
                cb_TONGXINSHESHI.Visible = false;
                label36.Visible = false;
                tb_YANBIMIANJI.Visible = false;
                label37.Visible = false;
                tb_ZYDXINGZHI.Visible = false;
                label38.Visible = false;
                tb_BINGCHUANGSHU.Visible = false;
            }
        }//end
        #endregion
        #region 经纬度计算
        private void 经纬度计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new Form2 is created on each menu click, so nothing carries over from an earlier
            // dialog.
            Form2 f = new Form2();//实例化
            // Form2 passes values back through these two events rather than through a return
            // value; TransfEvent feeds tb_ZHUTIJINGDU and TransfEvent1 feeds tb_ZHUTIWEIDU.
            f.TransfEvent += new TransfDelegate(frm_TransfEvent); //将 frm_TransfEvent 委托 加载到 f 的 TransfEvent 事件上 
            f.TransfEvent1 += new TransfDelegate(frm_TransfEvent1); //将 frm_TransfEvent1 委托 加载到 f 的 TransfEvent1 事件上 
            // ShowDialog blocks until the dialog closes, and any event Form2 raises while it is
            // open updates this form's text boxes at once.
            f.ShowDialog();//显示小窗
            // A form shown with ShowDialog is not disposed when it closes, so Dispose is called
            // here to release it.
            f.Dispose();//释放小窗
        }
        #region 从 frm 将 值 传递 到 frm1
        /// <summary>
        /// 从 frm 将 值 传递 到 frm1
        /// </summary>
        /// <param name="value"></param>
        private void frm_TransfEvent(string value)
        {
            // The string is stored exactly as Form2 sends it, with no parsing, and replaces
            // whatever the field held; CreateXmlFile later writes it under ZHUTIJINGDU.
            this.tb_ZHUTIJINGDU.Text = value;
        }
        private void frm_TransfEvent1(string value)
        {
            // Same as above for tb_ZHUTIWEIDU, which CreateXmlFile writes under ZHUTIWEIDU.
            this.tb_ZHUTIWEIDU.Text = value;
        }
        #endregion
        #endregion
        #region 生成信息卡和xml
        private void 生成信息卡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string FileName_doc = "";
            string xmlfilepath_doc = "";
            // FileName_doc is passed by ref but not read again here; only the returned document
            // path drives both outputs.
            string FilePath_doc = ShowSaveFileDialog(ref FileName_doc);
            // Keeps everything up to and including the last dot and appends "xml":
            // "D:\cards\a.docx" becomes "D:\cards\a.xml". For an empty path LastIndexOf gives -1,
            // so the result is just "xml".
            xmlfilepath_doc = FilePath_doc.Substring(0, FilePath_doc.LastIndexOf(".") + 1) + "xml";

            // An empty path skips both outputs, so the "xml" value derived from it is never used.
            if (FilePath_doc != "")
            {
                // SetWord runs first; if it throws, CreateXmlFile is not reached and no XML is
                // written.
                SetWord(FilePath_doc);
                CreateXmlFile(xmlfilepath_doc);
            }
        }
        #region 保存 xml
        /// <summary>
        /// 保存 xml
        /// </summary>
        /// <param name="XmlFilePath"></param>
        private void CreateXmlFile(string XmlFilePath)
        {
            // Builds a fresh document on every call, so the saved file holds only the form's
            // current values.
            XmlDocument xmldoc = new XmlDocument();
            // The empty standalone argument leaves the standalone attribute out of the
            // declaration.
            XmlNode node = xmldoc.CreateXmlDeclaration("1.0", "utf-8", "");
            xmldoc.AppendChild(node);
            XmlNode root = xmldoc.CreateElement("XinXiKa");
            xmldoc.AppendChild(root);

            // When no list item is selected, for example because the user typed a value, the
            // combo's Text is written instead.
            if (cb_K_JIANGUANDANWEI.SelectedItem == null)
            {
                CreateXmlNode(xmldoc, root, "K_JIANGUANDANWEI", this.cb_K_JIANGUANDANWEI.Text.ToString());
                
            }
            else
            {
                // SelectedItem.ToString() is written here, so the text of the item object itself
                // is stored rather than a ValueMember code.
                CreateXmlNode(xmldoc, root, "K_JIANGUANDANWEI", this.cb_K_JIANGUANDANWEI.SelectedItem.ToString());
               
            }
            // Elements are written in the order of these calls, which sets their order under
            // XinXiKa.
            CreateXmlNode(xmldoc, root, "BAOSONGRIQI", this.dt_BAOSONGRIQI.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_GCMINGCHENG", this.tb_K_GCMINGCHENG.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_DIZHI", this.tb_K_DIZHI.Text.ToString());
            CreateXmlNode(xmldoc, root, "BIANHAO", this.tb_BIANHAO.Text.ToString());
            CreateXmlNode(xmldoc, root, "RFGCMIANJI", this.tb_RFGCMIANJI.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_GONGCHENGDANWEI", this.tb_K_GONGCHENGDANWEI.Text.ToString());
            CreateXmlNode(xmldoc, root, "JUNGONGRIQI", this.dt_JUNGONGRIQI.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_JIANZHUDANWEI", this.tb_K_JIANZHUDANWEI.Text.ToString());
            CreateXmlNode(xmldoc, root, "DIMIANCENGSHU", this.tb_DIMIANCENGSHU.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_SHIGONGDANWEI", this.tb_K_SHIGONGDANWEI.Text.ToString());
            CreateXmlNode(xmldoc, root, "DXCENGSHU", this.tb_DXCENGSHU.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_SHEJIDANWEI", this.tb_K_SHEJIDANWEI.Text.ToString());
            CreateXmlNode(xmldoc, root, "DANYUANSHU", this.tb_DANYUANSHU.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_JIANLIDANWEI", this.tb_K_JIANLIDANWEI.Text.ToString());
            // ToString is called directly on SelectedValue, so each combo must have a selection
            // here; a null SelectedValue raises NullReferenceException outside the try below, and
            // nothing is saved.
            CreateXmlNode(xmldoc, root, "JIANZHUYONGTU", this.cb_JIANZHUYONGTU.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "K_SHIYONGDANWEI", this.tb_K_SHIYONGDANWEI.Text.ToString());
            CreateXmlNode(xmldoc, root, "ZHUTIJINGDU", this.tb_ZHUTIJINGDU.Text.ToString());
            CreateXmlNode(xmldoc, root, "K_WEIHUDANWEI", this.tb_K_WEIHUDANWEI.Text.ToString());
            CreateXmlNode(xmldoc, root, "ZHUTIWEIDU", this.tb_ZHUTIWEIDU.Text.ToString());
            CreateXmlNode(xmldoc, root, "DYBIANHAO", this.tb_DYBIANHAO.Text.ToString());
            CreateXmlNode(xmldoc, root, "RFMIANJ", this.tb_RFMIANJ.Text.ToString());
            CreateXmlNode(xmldoc, root, "SHIYONGMIANJ", this.tb_SHIYONGMIANJ.Text.ToString());
            CreateXmlNode(xmldoc, root, "KOUBUMIANJI", this.tb_KOUBUMIANJI.Text.ToString());
            // These three combos store their codes, so for example 常四级 is written as "5" under
            // KANGLIJIBIE1.
            CreateXmlNode(xmldoc, root, "KANGLIJIBIE", this.cb_KANGLIJIBIE.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "KANGLIJIBIE1", this.cb_KANGLIJIBIE1.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "KANGHUAJIBIE", this.cb_KANGHUAJIBIE.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "SUOZAICENG", this.tb_SUOZAICENG.Text.ToString());
            CreateXmlNode(xmldoc, root, "GONGCHENGXINGSHI", this.cb_GONGCHENGXINGSHI.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "GONGCHENGCAILIAO", this.cb_GONGCHENGCAILIAO.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "KOUBUSHU", this.tb_KOUBUSHU.Text.ToString());
            CreateXmlNode(xmldoc, root, "SNKBSHULIANG", this.tb_SNKBSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "SWKOUBUSHU", this.tb_SWKOUBUSHU.Text.ToString());
            // Each branch writes the same ten elements in the same order; only the checked group
            // reads its controls, and the other groups get fixed placeholder values. If no radio
            // button is checked, none of the ten elements is written.
            if (radioButton1.Checked)
            {
                CreateXmlNode(xmldoc, root, "ZHIHUIGONGCHENG", this.cb_ZHIHUIGONGCHENG.SelectedValue.ToString());
                CreateXmlNode(xmldoc, root, "RONGNARENSHU", this.tb_RONGNARENSHU.Text.ToString());
                CreateXmlNode(xmldoc, root, "TONGXINSHESHI", this.cb_TONGXINSHESHI.SelectedValue.ToString());
                // Placeholders for the unselected groups: "-1" for their combo codes and an empty
                // string for their text fields.
                CreateXmlNode(xmldoc, root, "YANBIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "YANBIMIANJI", "");
                CreateXmlNode(xmldoc, root, "ZYDGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "ZYDXINGZHI","");
                CreateXmlNode(xmldoc, root, "JHGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "BINGCHUANGSHU", "");
                CreateXmlNode(xmldoc, root, "PEITAOGONGCHENG", "-1");
            }
            else if (radioButton2.Checked)
            {
                // Here the radioButton2 group supplies YANBIGONGCHENG and YANBIMIANJI, and
                // TONGXINSHESHI is written as an empty string rather than "-1".
                CreateXmlNode(xmldoc, root, "ZHIHUIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "RONGNARENSHU", "");
                CreateXmlNode(xmldoc, root, "TONGXINSHESHI", "");
                CreateXmlNode(xmldoc, root, "YANBIGONGCHENG", this.cb_YANBIGONGCHENG.SelectedValue.ToString());
                CreateXmlNode(xmldoc, root, "YANBIMIANJI", this.tb_YANBIMIANJI.Text.ToString());
                CreateXmlNode(xmldoc, root, "ZYDGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "ZYDXINGZHI","");
                CreateXmlNode(xmldoc, root, "JHGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "BINGCHUANGSHU", "");
                CreateXmlNode(xmldoc, root, "PEITAOGONGCHENG", "-1");
            }
            else if (radioButton3.Checked)
            {
                CreateXmlNode(xmldoc, root, "ZHIHUIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "RONGNARENSHU", "");
                CreateXmlNode(xmldoc, root, "TONGXINSHESHI", "");
                CreateXmlNode(xmldoc, root, "YANBIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "YANBIMIANJI", "");
                // Only the radioButton3 group's controls are read in this branch.
                CreateXmlNode(xmldoc, root, "ZYDGONGCHENG", this.cb_ZYDGONGCHENG.SelectedValue.ToString());
                CreateXmlNode(xmldoc, root, "ZYDXINGZHI", this.tb_ZYDXINGZHI.Text.ToString());
                CreateXmlNode(xmldoc, root, "JHGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "BINGCHUANGSHU","");
                CreateXmlNode(xmldoc, root, "PEITAOGONGCHENG", "-1");
            }
            else if (radioButton4.Checked)
            {
                CreateXmlNode(xmldoc, root, "ZHIHUIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "RONGNARENSHU", "");
                CreateXmlNode(xmldoc, root, "TONGXINSHESHI", "");
                CreateXmlNode(xmldoc, root, "YANBIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "YANBIMIANJI", "");
                CreateXmlNode(xmldoc, root, "ZYDGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "ZYDXINGZHI", "");
                // Only the radioButton4 group's controls are read in this branch.
                CreateXmlNode(xmldoc, root, "JHGONGCHENG", this.cb_JHGONGCHENG.SelectedValue.ToString());
                CreateXmlNode(xmldoc, root, "BINGCHUANGSHU", this.tb_BINGCHUANGSHU.Text.ToString());
                CreateXmlNode(xmldoc, root, "PEITAOGONGCHENG", "-1");
            }
            else if (radioButton5.Checked)
            {
                CreateXmlNode(xmldoc, root, "ZHIHUIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "RONGNARENSHU", "");
                CreateXmlNode(xmldoc, root, "TONGXINSHESHI", "");
                CreateXmlNode(xmldoc, root, "YANBIGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "YANBIMIANJI", "");
                CreateXmlNode(xmldoc, root, "ZYDGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "ZYDXINGZHI", "");
                CreateXmlNode(xmldoc, root, "JHGONGCHENG", "-1");
                CreateXmlNode(xmldoc, root, "BINGCHUANGSHU","");
                // This group has one value, taken from cb_PEITAOGONGCHENG; the other nine elements
                // are placeholders.
                CreateXmlNode(xmldoc, root, "PEITAOGONGCHENG", this.cb_PEITAOGONGCHENG.SelectedValue.ToString());
            }
            // From here on every field is written whatever radio button is checked.
            CreateXmlNode(xmldoc, root, "TDCHANGDU", this.tb_TDCHANGDU.Text.ToString());
            CreateXmlNode(xmldoc, root, "TDKUANDU", this.tb_TDKUANDU.Text.ToString());
            CreateXmlNode(xmldoc, root, "TDGAODU", this.tb_TDGAODU.Text.ToString());
            CreateXmlNode(xmldoc, root, "FUTUHOUDU", this.tb_FUTUHOUDU.Text.ToString());
            CreateXmlNode(xmldoc, root, "FHMSHULIANG", this.tb_FHMSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "FMMSHULIANG", this.tb_FMMSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "MBMSHULIANG", this.tb_MBMSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "FHGBSHULIANG", this.tb_FHGBSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "DCBSHULIANG", this.tb_DCBSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "FBHMSHULIANG", this.tb_FBHMSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "PQHMSHULIANG", this.tb_PQHMSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "TFJSHULIANG", this.tb_TFJSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "GLJSHULIANG", this.tb_GLJSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "TFJXINGHAO", this.tb_TFJXINGHAO.Text.ToString());
            CreateXmlNode(xmldoc, root, "GLJXINGHAO", this.tb_GLJXINGHAO.Text.ToString());
            // Like the other combos, these need a selection at save time because
            // SelectedValue.ToString() is called with no null check.
            CreateXmlNode(xmldoc, root, "CHAIYOUDIANZHAN", this.cb_CHAIYOUDIANZHAN.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "FDJSHULIANG", this.tb_FDJSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "SHUIYUAN", this.cb_SHUIYUAN.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "FDJXINGHAO", this.tb_FDJXINGHAO.Text.ToString());
            CreateXmlNode(xmldoc, root, "SHUIRONGLIANG", this.tb_SHUIRONGLIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "PWBSHULIANG", this.tb_PWBSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "SZSHULIANG", this.tb_SZSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "MBFMSHULIANG", this.tb_MBFMSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "CYJSHULIANG", this.tb_CYJSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "TFXSHULIANG", this.tb_TFXSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "BYDYSHULIANG", this.tb_BYDYSHULIANG.Text.ToString());
            CreateXmlNode(xmldoc, root, "SHEJIYONGTU", this.tb_SHEJIYONGTU.Text.ToString());
            CreateXmlNode(xmldoc, root, "SHIJIYONGTU", this.tb_SHIJIYONGTU.Text.ToString());
            CreateXmlNode(xmldoc, root, "NTONGFENGJI", this.cb_NTONGFENGJI.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "NTFJXINGHAO", this.tb_NTFJXINGHAO.Text.ToString());
            CreateXmlNode(xmldoc, root, "CHUSHIJI", this.cb_CHUSHIJI.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "CESUO", this.cb_CESUO.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "WJSHUIYUAN", this.cb_WJSHUIYUAN.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "WJDIANYUAN", this.cb_WJDIANYUAN.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "CAINUANFANGSHI", this.tb_CAINUANFANGSHI.Text.ToString());
            CreateXmlNode(xmldoc, root, "YJZHAOMING", this.cb_YJZHAOMING.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "SLSBUWEI", this.cb_SLSBUWEI.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "JSSHENDU", this.cb_JSSHENDU.SelectedValue.ToString());
            CreateXmlNode(xmldoc, root, "ZHBUWEI", this.tb_ZHBUWEI.Text.ToString());
            CreateXmlNode(xmldoc, root, "ZHFENGDU", this.tb_ZHFENGDU.Text.ToString());
            CreateXmlNode(xmldoc, root, "ZHTIANMAI", this.tb_ZHTIANMAI.Text.ToString());
            CreateXmlNode(xmldoc, root, "ZHQITA", this.tb_ZHQITA.Text.ToString());
            CreateXmlNode(xmldoc, root, "BEIZHU", this.tb_BEIZHU.Text.ToString());
            CreateXmlNode(xmldoc, root, "FUZEREN", this.tb_FUZEREN.Text.ToString());
            CreateXmlNode(xmldoc, root, "TIANKAREN", this.tb_TIANKAREN.Text.ToString());
            // Each checkbox is stored as "1" when checked and "0" otherwise, always under its own
            // element name.
            if (this.ck_RONGDIANXITONG1.Checked == false)
            {
                CreateXmlNode(xmldoc, root, "RONGDIANXITONG1", "0");
            }
            else
            {
                CreateXmlNode(xmldoc, root, "RONGDIANXITONG1", "1");
            }
            if (this.ck_RONGDIANXITONG2.Checked == false)
            {
                CreateXmlNode(xmldoc, root, "RONGDIANXITONG2", "0");
            }
            else
            {
                CreateXmlNode(xmldoc, root, "RONGDIANXITONG2", "1");
            }
            if (this.ck_RONGDIANXITONG3.Checked == false)
            {
                CreateXmlNode(xmldoc, root, "RONGDIANXITONG3", "0");
            }
            else
            {
                CreateXmlNode(xmldoc, root, "RONGDIANXITONG3", "1");
            }
            if (this.ck_XIAOFANGXITONG1.Checked == false)
            {
                CreateXmlNode(xmldoc, root, "XIAOFANGXITONG1", "0");
            }
            else
            {
                CreateXmlNode(xmldoc, root, "XIAOFANGXITONG1", "1");
            }
            if (this.ck_XIAOFANGXITONG2.Checked == false)
            {
                CreateXmlNode(xmldoc, root, "XIAOFANGXITONG2", "0");
            }
            else
            {
                CreateXmlNode(xmldoc, root, "XIAOFANGXITONG2", "1");
            }
            if (this.ck_XIAOFANGXITONG3.Checked == false)
            {
                CreateXmlNode(xmldoc, root, "XIAOFANGXITONG3", "0");
            }
            else
            {
                CreateXmlNode(xmldoc, root, "XIAOFANGXITONG3", "1");
            }
            // Only Save is inside the try, so exceptions raised while building the nodes above
            // reach the caller.
            try
            {
                xmldoc.Save(XmlFilePath);
            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown, so 生成信息卡ToolStripMenuItem_Click returns
                // normally even when the XML file was not written.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Adds one child element named by name under parentNode; the name must be a valid XML
        /// name, otherwise CreateNode throws XmlException.
        /// </summary>
        private void CreateXmlNode(XmlDocument xmldoc, XmlNode parentNode, string name, string value)
        {
            // Passing null for the namespace creates the element in no namespace, so it is written
            // as a plain name such as <BIANHAO>.
            XmlNode node = xmldoc.CreateNode(XmlNodeType.Element, name, null);
            // Setting InnerText stores the value as text, so characters such as < and & from user
            // input are escaped when the document is saved.
            node.InnerText = value;
            parentNode.AppendChild(node);
        }
        #endregion
        #endregion
    }
}
