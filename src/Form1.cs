/*
 * Sets up a Windows Forms data-entry card for one engineering project. Drop-down lists are filled
 * with pairs of display text and code. The other fields are typed in as text, and a handful of
 * check boxes and radio buttons are also set. Setup runs in three steps: the designer builds the
 * controls, each bind method attaches its list, and init then selects default codes, clears every
 * text box and hides the sub-type inputs for every category except the first. The bound code
 * strings, such as "1" or "-1", are what SelectedValue later reads back, so the lists and init
 * must agree on them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace GongChengXinXiKa {
    public partial class Form1 : Form {

        /// <summary>
        /// Holds the unit names that bindCombBox_rfb adds. Its contents are copied into the unit
        /// drop-down, so that box keeps its own copy rather than staying bound to this list.
        /// </summary>
        List<String> listUnit = new List<string>();

        //建筑用途
        ArrayList jzytList = new ArrayList();
        //抗核武等级
        ArrayList khwList = new ArrayList();
        //抗常武等级
        ArrayList kcwList = new ArrayList();
        //防护类别
        ArrayList fhList = new ArrayList();
        //工程形式
        ArrayList gcxsList = new ArrayList();
        //工程材料
        ArrayList gcclList = new ArrayList();
        //指挥所，通信站工程
        ArrayList zhgcList = new ArrayList();
        //掩蔽工程
        ArrayList ybgcList = new ArrayList();
        //专业队工程
        ArrayList zydgcList = new ArrayList();
        //救护站工程
        ArrayList jhgcList = new ArrayList();
        //配套工程
        ArrayList ptgcList = new ArrayList();
        //柴油电站
        ArrayList cydzList = new ArrayList();
        //裂损程度
        ArrayList lscdList = new ArrayList();
        //裂损部位
        ArrayList lsbwList = new ArrayList();


        /// <summary>
        /// The calls below run in a fixed order: controls first, then the lists behind every
        /// drop-down, then default selections. Each step needs the one before it to have run.
        /// </summary>
        public Form1() {
            // The control fields declared at the end of the class have no initializer, so every
            // bind call below would dereference null if it ran before this one.
            InitializeComponent();

            //绑定人防办
            bindCombBox_rfb();
            //绑定建筑用途
            bindCombBox_jzyt();
            //绑定抗核武等级
            bindCombBox_khw();
            //绑定抗常武等级
            bindCombBox_kcw();
            //绑定防护类别
            bindCombBox_fh();
            //绑定工程形式
            bindCombBox_gcxs();
            //绑定工程材料
            bindCombBox_gccl();
            //绑定指挥所，通信站
            bindCombBox_zhgc();
            //绑定掩蔽工程
            bindCombBox_ybgc();
            //绑定专业队工程
            bindCombBox_zydgc();
            //绑定救护站工程
            bindCombBox_jhgc();
            //绑定配套工程
            bindCombBox_ptgc();
            //绑定通信设施
            bindCombBox(cb_TONGXINSHESHI);
            //绑定水源
            bindCombBox(cb_SHUIYUAN);
            //柴油电站
            bindCombBox_cydz();
            //绑定内通风机
            bindCombBox(cb_NTONGFENGJI);
            //绑定除湿机
            bindCombBox(cb_CHUSHIJI);
            //绑定厕所
            bindCombBox(cb_CESUO);
            //绑定无井水源
            bindCombBox(cb_WJSHUIYUAN);
            //绑定无井电源
            bindCombBox(cb_WJDIANYUAN);
            //绑定应急照明
            bindCombBox(cb_YJZHAOMING);
            //绑定裂损程度
            bindCombBox_lscd();
            //绑定裂损部位
            bindCombBox_lsbw();

            // Runs only after bindCombBox_rfb, which fills this box's Items directly rather than
            // through a DataSource. Index 0 is therefore the first name added there. On an empty
            // list this assignment would throw ArgumentOutOfRangeException.
            cb_K_JIANGUANDANWEI.SelectedIndex = 0;

            // Runs last because init selects entries by code through SelectedValue, and that only
            // finds a match once each box already has its DataSource and ValueMember set.
            init();


        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void init() {
            //报送日期
            dt_BAOSONGRIQI.Text = "";
            //工程名称
            tb_K_GCMINGCHENG.Text = "";
            //地址
            tb_K_DIZHI.Text = "";
            //编码
            tb_BIANHAO.Text = "";
            //防护工程面积
            tb_RFGCMIANJI.Text = "";
            //工程单位
            tb_K_GONGCHENGDANWEI.Text = "";
            //竣工日期
            dt_JUNGONGRIQI.Text = "";
            //建筑单位
            tb_K_JIANZHUDANWEI.Text = "";
            //地面层数
            tb_DIMIANCENGSHU.Text = "";
            //施工单位
            tb_K_SHIGONGDANWEI.Text = "";
            //地下层数
            tb_DXCENGSHU.Text = "";
            //设计单位
            tb_K_SHEJIDANWEI.Text = "";
            //单元数
            tb_DANYUANSHU.Text = "";
            //监理单位
            tb_K_JIANLIDANWEI.Text = "";

            //建筑用途
            cb_JIANZHUYONGTU.SelectedValue = "1";

            //使用单位
            tb_K_SHIYONGDANWEI.Text = "";
            //主体经度
            tb_ZHUTIJINGDU.Text = "";
            //维护单位
            tb_K_WEIHUDANWEI.Text = "";
            //主体纬度
            tb_ZHUTIWEIDU.Text = "";

            //单元编号
            tb_DYBIANHAO.Text = "";
            //人防面积
            tb_RFMIANJ.Text = "";
            //使用面积
            tb_SHIYONGMIANJ.Text = "";
            //口部面积
            tb_KOUBUMIANJI.Text = "";
            //抗力级别
            cb_KANGLIJIBIE.SelectedValue = "1";
            //抗力级别1
            cb_KANGLIJIBIE1.SelectedValue = "1";
            //抗化级别
            cb_KANGHUAJIBIE.SelectedValue = "1";
            //所在层
            tb_SUOZAICENG.Text = "";
            //工程形式
            cb_GONGCHENGXINGSHI.SelectedValue = "2";
            //工程材料
            cb_GONGCHENGCAILIAO.SelectedValue = "1";
            //口部个数
            tb_KOUBUSHU.Text = "";
            //室内口部数量
            tb_SNKBSHULIANG.Text = "";
            //室外口部个数
            tb_SWKOUBUSHU.Text = "";


            //指挥通信工程
            radioButton1.Checked = true;
            //指挥工程
            cb_ZHIHUIGONGCHENG.SelectedValue = "1";
            //容纳人数
            tb_RONGNARENSHU.Text = "";
            //通信设施
            cb_TONGXINSHESHI.SelectedValue = "-1";


            //指挥工程
            cb_ZHIHUIGONGCHENG.Visible = true;
            //容纳人数
            tb_RONGNARENSHU.Visible = true;
            //通信设施
            cb_TONGXINSHESHI.Visible = true;

            //掩蔽工程
            cb_YANBIGONGCHENG.SelectedValue = "-1";
            //掩蔽面积
            tb_YANBIMIANJI.Text = "";
            //掩蔽工程
            cb_YANBIGONGCHENG.Visible = false;
            //掩蔽面积
            tb_YANBIMIANJI.Visible = false;


            //专业队工程
            cb_ZYDGONGCHENG.SelectedValue = "-1";
            //专业队性质
            tb_ZYDXINGZHI.Text = "";
            //专业队工程
            cb_ZYDGONGCHENG.Visible = false;
            //专业队性质
            tb_ZYDXINGZHI.Visible = false;


            //救护工程
            cb_JHGONGCHENG.SelectedValue = "-1";
            //床位数
            tb_BINGCHUANGSHU.Text = "";
            //救护工程
            cb_JHGONGCHENG.Visible = false;
            //床位数
            tb_BINGCHUANGSHU.Visible = false;


            //配套工程
            cb_PEITAOGONGCHENG.SelectedValue = "-1";
            //配套工程
            cb_PEITAOGONGCHENG.Visible = false;


            //通道长度
            tb_TDCHANGDU.Text = "";
            //通道宽度
            tb_TDKUANDU.Text = "";
            //通道高度
            tb_TDGAODU.Text = "";
            //覆土厚度
            tb_FUTUHOUDU.Text = "";

            //防护门数量
            tb_FHMSHULIANG.Text = "";
            //防密门数量
            tb_FMMSHULIANG.Text = "";
            //密闭门数量
            tb_MBMSHULIANG.Text = "";
            //防护盖板数量
            tb_FHGBSHULIANG.Text = "";
            // Cleared along with the neighbouring door, cover-plate and valve counts, so a fresh
            // card holds no count at all.
            tb_DCBSHULIANG.Text = "";
            //防爆活门数量
            tb_FBHMSHULIANG.Text = "";
            //排气活门数量
            tb_PQHMSHULIANG.Text = "";
            //通风机数量
            tb_TFJSHULIANG.Text = "";
            //过滤机数量
            tb_GLJSHULIANG.Text = "";
            //通风机型号
            tb_TFJXINGHAO.Text = "";
            //过滤机型号
            tb_GLJXINGHAO.Text = "";
            //柴油电站
            cb_CHAIYOUDIANZHAN.SelectedValue = "-1";
            //发电机数量
            tb_FDJSHULIANG.Text = "";
            //水源
            cb_SHUIYUAN.SelectedValue = "-1";
            //发电机型号
            tb_FDJXINGHAO.Text = "";
            //水容量
            tb_SHUIRONGLIANG.Text = "";
            //排污泵数量
            tb_PWBSHULIANG.Text = "";
            //水箱数量
            tb_SZSHULIANG.Text = "";
            //密闭阀门数量
            tb_MBFMSHULIANG.Text = "";
            //除油器数量
            tb_CYJSHULIANG.Text = "";
            //通风箱数量
            tb_TFXSHULIANG.Text = "";
            //备用电源数量
            tb_BYDYSHULIANG.Text = "";
            //设计用途
            tb_SHEJIYONGTU.Text = "";

            //实际用途
            tb_SHIJIYONGTU.Text = "";
            //内通风机
            cb_NTONGFENGJI.SelectedValue = "-1";
            //内通风机型号
            tb_NTFJXINGHAO.Text = "";
            //除湿机
            cb_CHUSHIJI.SelectedValue = "-1";
            //厕所
            cb_CESUO.SelectedValue = "-1";
            //无井水源
            cb_WJSHUIYUAN.SelectedValue = "-1";
            //无井电源
            cb_WJDIANYUAN.SelectedValue = "-1";
            //采暖方式
            tb_CAINUANFANGSHI.Text = "";
            //应急照明
            cb_YJZHAOMING.SelectedValue = "-1";

            //裂损部位
            cb_SLSBUWEI.SelectedValue = "-1";
            //裂损程度
            cb_JSSHENDU.SelectedValue = "-1";
            //裂损部位地点
            tb_ZHBUWEI.Text = "";
            //裂损部位范围
            tb_ZHFENGDU.Text = "";
            //尺寸
            tb_ZHTIANMAI.Text = "";
            //备注
            tb_BEIZHU.Text = "";
            //处理原则或方案
            tb_ZHQITA.Text = "";
            //负责人
            tb_FUZEREN.Text = "";
            //填卡人
            tb_TIANKAREN.Text = "";

            //人防设备
            ck_RONGDIANXITONG1.Checked = false;
            // Every equipment check box is unchecked on reset. The RONGDIANXITONG and
            // XIAOFANGXITONG groups each have three boxes, and all six are cleared here.
            ck_RONGDIANXITONG2.Checked = false;
            ck_RONGDIANXITONG3.Checked = false;
            ck_XIAOFANGXITONG1.Checked = false;
            ck_XIAOFANGXITONG2.Checked = false;
            ck_XIAOFANGXITONG3.Checked = false;


        }

        /// <summary>
        /// 绑定人防办
        /// </summary>
        private void bindCombBox_rfb() {
            // The order of these Add calls is the order shown in the drop-down. The first name
            // added becomes the default chosen by the constructor.
            listUnit.Add("外交部");
            listUnit.Add("国防部");
            listUnit.Add("发展改革委");
            listUnit.Add("教育部");
            listUnit.Add("科技部");
            listUnit.Add("工业和信息化部");
            listUnit.Add("国家民委");
            listUnit.Add("公安部");
            listUnit.Add("安全部");
            listUnit.Add("民政部");
            listUnit.Add("司法部");
            listUnit.Add("财政部");
            listUnit.Add("人力资源社会保障部");
            listUnit.Add("自然资源部");
            listUnit.Add("生态环境部");
            listUnit.Add("住房城乡建设部");
            listUnit.Add("交通运输部");
            listUnit.Add("水利部");
            listUnit.Add("农业农村部");
            listUnit.Add("商务部");
            listUnit.Add("文化和旅游部");
            listUnit.Add("卫生健康委");
            listUnit.Add("退役军人部");
            listUnit.Add("应急部");
            listUnit.Add("人民银行");
            listUnit.Add("审计署");
            listUnit.Add("国家语言文字工作委员会");
            listUnit.Add("国家外国专家局");
            listUnit.Add("国家航天局");
            listUnit.Add("国家原子能机构");
            listUnit.Add("国家海洋局");
            listUnit.Add("国家核安全局");
            listUnit.Add("国务院国有资产监督管理委员会");
            listUnit.Add("海关总署");
            listUnit.Add("国家税务总局");
            listUnit.Add("国家市场监督管理总局");
            listUnit.Add("国家广播电视总局");
            listUnit.Add("国家体育总局");
            listUnit.Add("国家统计局");
            listUnit.Add("国家国际发展合作署");
            listUnit.Add("国家医疗保障局");
            listUnit.Add("国务院参事室");
            listUnit.Add("国家机关事务管理局");
            listUnit.Add("国家认证认可监督管理委员会");
            listUnit.Add("国家标准化管理委员会");
            listUnit.Add("国家新闻出版署");
            listUnit.Add("国家版权局");
            listUnit.Add("国家宗教事务局");
            listUnit.Add("国务院港澳事务办公室");
            listUnit.Add("国务院研究室");
            listUnit.Add("国务院侨务办公室");
            listUnit.Add("国务院台湾事务办公室");
            listUnit.Add("国家互联网信息办公室");
            listUnit.Add("国务院新闻办公室");
            listUnit.Add("新华通讯社");
            listUnit.Add("中国科学院");
            listUnit.Add("中国社会科学院");
            listUnit.Add("中国工程院");
            listUnit.Add("国务院发展研究中心");
            listUnit.Add("中央广播电视总台");
            listUnit.Add("中国气象局");
            listUnit.Add("中国银行保险监督管理委员会");
            listUnit.Add("中国证券监督管理委员会");
            listUnit.Add("国家行政学院");
            listUnit.Add("国家信访局");
            listUnit.Add("国家粮食和物资储备局");
            listUnit.Add("国家能源局");
            listUnit.Add("国家国防科技工业局");
            listUnit.Add("国家烟草专卖局");
            listUnit.Add("国家移民管理局");
            listUnit.Add("国家林业和草原局");
            listUnit.Add("国家铁路局");
            listUnit.Add("中国民用航空局");
            listUnit.Add("国家邮政局");
            listUnit.Add("国家文物局");
            listUnit.Add("国家中医药管理局");
            listUnit.Add("国家煤矿安全监察局");
            listUnit.Add("国家外汇管理局");
            listUnit.Add("国家药品监督管理局");
            listUnit.Add("国家知识产权局");
            listUnit.Add("出入境管理局");
            listUnit.Add("国家公园管理局");
            listUnit.Add("国家公务员局");
            listUnit.Add("国家档案局");
            listUnit.Add("国家保密局");
            listUnit.Add("国家密码管理局");
            // ToArray hands the box its own array. Items added to listUnit after this line do not
            // appear in the box.
            this.cb_K_JIANGUANDANWEI.Items.AddRange(listUnit.ToArray());
        }

        /// <summary>
        /// 绑定裂损程度
        /// </summary>
        private void bindCombBox_lscd() {
            lscdList.Add(new DictionaryEntry("非常严重", "1"));
            lscdList.Add(new DictionaryEntry("严重", "2"));
            lscdList.Add(new DictionaryEntry("一般", "3"));
            lscdList.Add(new DictionaryEntry("", "-1"));
            // The box reads the ArrayList as its data source. ArrayList raises no change
            // notifications, so entries added to lscdList after this line would not appear in the
            // box until it is rebound.
            this.cb_JSSHENDU.DataSource = lscdList;
            // DictionaryEntry exposes Key and Value properties. The text shown comes from Key, and
            // SelectedValue returns the string code stored in Value.
            this.cb_JSSHENDU.DisplayMember = "Key";
            this.cb_JSSHENDU.ValueMember = "Value";
            this.cb_JSSHENDU.SelectedValue = -1;
        }

        /// <summary>
        /// 绑定裂损部位
        /// </summary>
        private void bindCombBox_lsbw() {
            lsbwList.Add(new DictionaryEntry("顶板", "1"));
            lsbwList.Add(new DictionaryEntry("侧墙", "2"));
            lsbwList.Add(new DictionaryEntry("底板", "3"));
            lsbwList.Add(new DictionaryEntry("沉降缝", "4"));
            lsbwList.Add(new DictionaryEntry("无", "-1"));
            this.cb_SLSBUWEI.DataSource = lsbwList;
            this.cb_SLSBUWEI.DisplayMember = "Key";
            this.cb_SLSBUWEI.ValueMember = "Value";
            this.cb_SLSBUWEI.SelectedValue = -1;
        }

        /// <summary>
        /// 绑定柴油电站
        /// </summary>
        private void bindCombBox_cydz() {
            cydzList.Add(new DictionaryEntry("移动电站", "1"));
            cydzList.Add(new DictionaryEntry("固定电站", "2"));
            cydzList.Add(new DictionaryEntry("无", "-1"));
            this.cb_CHAIYOUDIANZHAN.DataSource = cydzList;
            this.cb_CHAIYOUDIANZHAN.DisplayMember = "Key";
            this.cb_CHAIYOUDIANZHAN.ValueMember = "Value";
            this.cb_CHAIYOUDIANZHAN.SelectedValue = -1;
        }

        /// <summary>
        /// 绑定共有属性下拉框
        /// </summary>
        private void bindCombBox(ComboBox cb) {
            // A new list is built on every call rather than shared. Several boxes bound to one
            // list object on the same form share one CurrencyManager, so picking an entry in one
            // box would move the selection in all of them.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("有", "1"));
            list.Add(new DictionaryEntry("无", "0"));
            list.Add(new DictionaryEntry("", "-1"));
            cb.DataSource = list;
            cb.DisplayMember = "Key";
            cb.ValueMember = "Value";
            cb.SelectedValue = 1;
        }


        /// <summary>
        /// 绑定配套工程绑定下拉框
        /// </summary>
        private void bindCombBox_ptgc() {
            ptgcList.Add(new DictionaryEntry("物资库", "1"));
            ptgcList.Add(new DictionaryEntry("区域水源（电源）", "2"));
            ptgcList.Add(new DictionaryEntry("核化监测站", "3"));
            ptgcList.Add(new DictionaryEntry("食品库", "4"));
            ptgcList.Add(new DictionaryEntry("警报站", "5"));
            ptgcList.Add(new DictionaryEntry("汽车库", "6"));
            ptgcList.Add(new DictionaryEntry("其他", "7"));
            ptgcList.Add(new DictionaryEntry("", "-1"));
            this.cb_PEITAOGONGCHENG.DataSource = ptgcList;
            this.cb_PEITAOGONGCHENG.DisplayMember = "Key";
            this.cb_PEITAOGONGCHENG.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定救护站绑定下拉框
        /// </summary>
        private void bindCombBox_jhgc() {
            jhgcList.Add(new DictionaryEntry("中心医院", "1"));
            jhgcList.Add(new DictionaryEntry("急救医院", "2"));
            jhgcList.Add(new DictionaryEntry("救护站", "3"));
            jhgcList.Add(new DictionaryEntry("", "-1"));
            this.cb_JHGONGCHENG.DataSource = jhgcList;
            this.cb_JHGONGCHENG.DisplayMember = "Key";
            this.cb_JHGONGCHENG.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定专业队绑定下拉框
        /// </summary>
        private void bindCombBox_zydgc() {
            zydgcList.Add(new DictionaryEntry("队员掩蔽部", "1"));
            zydgcList.Add(new DictionaryEntry("装备掩蔽部", "2"));
            zydgcList.Add(new DictionaryEntry("", "-1"));
            this.cb_ZYDGONGCHENG.DataSource = zydgcList;
            this.cb_ZYDGONGCHENG.DisplayMember = "Key";
            this.cb_ZYDGONGCHENG.ValueMember = "Value";
        }



        /// <summary>
        /// 绑定掩蔽工程绑定下拉框
        /// </summary>
        private void bindCombBox_ybgc() {
            ybgcList.Add(new DictionaryEntry("一等", "1"));
            ybgcList.Add(new DictionaryEntry("二等", "2"));
            ybgcList.Add(new DictionaryEntry("", "-1"));
            this.cb_YANBIGONGCHENG.DataSource = ybgcList;
            this.cb_YANBIGONGCHENG.DisplayMember = "Key";
            this.cb_YANBIGONGCHENG.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定指挥所工程，通信站绑定下拉框
        /// </summary>
        private void bindCombBox_zhgc() {
            zhgcList.Add(new DictionaryEntry("一等", "1"));
            zhgcList.Add(new DictionaryEntry("二等", "2"));
            zhgcList.Add(new DictionaryEntry("三等", "3"));
            zhgcList.Add(new DictionaryEntry("四等", "4"));
            zhgcList.Add(new DictionaryEntry("", "-1"));
            this.cb_ZHIHUIGONGCHENG.DataSource = zhgcList;
            this.cb_ZHIHUIGONGCHENG.DisplayMember = "Key";
            this.cb_ZHIHUIGONGCHENG.ValueMember = "Value";
        }

        /// <summary>
        /// 绑定建筑用途下拉框
        /// </summary>
        private void bindCombBox_jzyt() {
            jzytList.Add(new DictionaryEntry("指挥调度", "1"));
            jzytList.Add(new DictionaryEntry("设计制造", "2"));
            jzytList.Add(new DictionaryEntry("科研基地", "3"));
            jzytList.Add(new DictionaryEntry("舆情管控", "4"));
            jzytList.Add(new DictionaryEntry("数据通信", "5"));
            jzytList.Add(new DictionaryEntry("战略储备", "6"));
            jzytList.Add(new DictionaryEntry("普通住宅", "7"));
            jzytList.Add(new DictionaryEntry("其他", "8"));
            this.cb_JIANZHUYONGTU.DataSource = jzytList;
            this.cb_JIANZHUYONGTU.DisplayMember = "Key";
            this.cb_JIANZHUYONGTU.ValueMember = "Value";
        }

        /// <summary>
        /// These fields are the controls the designer creates. Each name matches a field that init
        /// or a bind method uses. The ToolStripMenuItem fields make up the File and Tools menus.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 新建ToolStripMenuItem;
        private ToolStripMenuItem 新建防护单元ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 生成信息卡ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private Label label1;
        private ComboBox cb_K_JIANGUANDANWEI;
        private Label label2;
        private DateTimePicker dt_BAOSONGRIQI;
        private GroupBox groupBox1;
        private DateTimePicker dt_JUNGONGRIQI;
        private TextBox tb_K_SHIGONGDANWEI;
        private TextBox tb_K_JIANZHUDANWEI;
        private TextBox tb_K_GONGCHENGDANWEI;
        private TextBox tb_RFGCMIANJI;
        private Label label10;
        private TextBox tb_DXCENGSHU;
        private TextBox tb_DIMIANCENGSHU;
        private TextBox tb_BIANHAO;
        private Label label9;
        private Label label8;
        private Label label12;
        private Label label7;
        private Label label11;
        private Label label6;
        private Label label5;
        private Label label4;
        private TextBox tb_K_DIZHI;
        private TextBox tb_K_GCMINGCHENG;
        private Label label3;
        private ToolStripMenuItem 工具ToolStripMenuItem;
        private ToolStripMenuItem 经纬度计算ToolStripMenuItem;
        private ComboBox cb_JIANZHUYONGTU;
        private TextBox tb_K_JIANLIDANWEI;
        private TextBox tb_K_WEIHUDANWEI;
        private TextBox tb_K_SHEJIDANWEI;
        private TextBox tb_K_SHIYONGDANWEI;
        private Label label20;
        private Label label16;
        /// <summary>
        /// This latitude box and the longitude box below are public while every other control is
        /// private, so code outside this class can read or write the coordinates directly.
        /// </summary>
        public TextBox tb_ZHUTIWEIDU;
        public TextBox tb_ZHUTIJINGDU;
        private TextBox tb_DANYUANSHU;
        private Label label19;
        private Label label15;
        private Label label18;
        private Label label14;
        private Label label13;
        private Label label17;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TextBox tb_SHIYONGMIANJ;
        private TextBox tb_RFMIANJ;
        private TextBox tb_DYBIANHAO;
        private Label label21;
        private Label label22;
        private Label label23;
        private Label label24;
        private ComboBox cb_GONGCHENGCAILIAO;
        private ComboBox cb_GONGCHENGXINGSHI;
        private ComboBox cb_KANGHUAJIBIE;
        private ComboBox cb_KANGLIJIBIE1;
        private ComboBox cb_KANGLIJIBIE;
        private TextBox tb_SWKOUBUSHU;
        private TextBox tb_KOUBUMIANJI;
        private TextBox tb_SUOZAICENG;
        private TextBox tb_SNKBSHULIANG;
        private TextBox tb_KOUBUSHU;
        private Label label28;
        private Label label32;
        private Label label27;
        private Label label31;
        private Label label26;
        private Label label30;
        private Label label25;
        private Label label29;
        private GroupBox groupBox4;
        /// <summary>
        /// These five radio buttons pick which category's detail inputs are relevant. init checks
        /// radioButton1, which matches the command/communication inputs it leaves visible.
        /// </summary>
        private RadioButton radioButton5;
        private RadioButton radioButton4;
        private RadioButton radioButton3;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private Label label33;
        private ComboBox cb_PEITAOGONGCHENG;
        private ComboBox cb_JHGONGCHENG;
        private ComboBox cb_ZYDGONGCHENG;
        private ComboBox cb_YANBIGONGCHENG;
        private ComboBox cb_ZHIHUIGONGCHENG;
        private ComboBox cb_TONGXINSHESHI;
        private Label label35;
        private TextBox tb_RONGNARENSHU;
        private Label label34;
        private TextBox tb_YANBIMIANJI;
        private Label label36;
        private TextBox tb_ZYDXINGZHI;
        private Label label37;
        private TextBox tb_BINGCHUANGSHU;
        private Label label38;
        private ComboBox cb_SHUIYUAN;
        private ComboBox cb_CHAIYOUDIANZHAN;
        private Label label54;
        private TextBox tb_PQHMSHULIANG;
        private TextBox tb_BYDYSHULIANG;
        private TextBox tb_FBHMSHULIANG;
        private Label label64;
        private Label label49;
        private TextBox tb_TFXSHULIANG;
        private Label label48;
        private Label label63;
        private TextBox tb_FHGBSHULIANG;
        private TextBox tb_CYJSHULIANG;
        private Label label47;
        private Label label62;
        private TextBox tb_DCBSHULIANG;
        private TextBox tb_MBFMSHULIANG;
        private Label label46;
        private Label label61;
        private TextBox tb_MBMSHULIANG;
        private TextBox tb_SZSHULIANG;
        private Label label45;
        private Label label60;
        private TextBox tb_FMMSHULIANG;
        private TextBox tb_PWBSHULIANG;
        private Label label44;
        private Label label59;
        private TextBox tb_FHMSHULIANG;
        private Label label43;
        private TextBox tb_FDJXINGHAO;
        private TextBox tb_TFJXINGHAO;
        private TextBox tb_FDJSHULIANG;
        private TextBox tb_TDKUANDU;
        private TextBox tb_TFJSHULIANG;
        private Label label58;
        private TextBox tb_TDCHANGDU;
        private Label label53;
        private TextBox tb_SHUIRONGLIANG;
        private Label label39;
        private TextBox tb_GLJXINGHAO;
        private TextBox tb_GLJSHULIANG;
        private Label label57;
        private TextBox tb_FUTUHOUDU;
        private Label label52;
        private Label label56;
        private TextBox tb_TDGAODU;
        private Label label51;
        private Label label55;
        private Label label40;
        private Label label50;
        private Label label41;
        private Label label42;
        private GroupBox groupBox5;
        private Label label75;
        private ComboBox cb_YJZHAOMING;
        private Label label74;
        private ComboBox cb_WJDIANYUAN;
        private Label label72;
        private ComboBox cb_WJSHUIYUAN;
        private Label label71;
        private ComboBox cb_CESUO;
        private Label label70;
        private ComboBox cb_CHUSHIJI;
        private ComboBox cb_NTONGFENGJI;
        private TextBox tb_NTFJXINGHAO;
        private Label label69;
        private Label label67;
        private Label label68;
        private TextBox tb_CAINUANFANGSHI;
        private TextBox tb_SHIJIYONGTU;
        private Label label73;
        private TextBox tb_SHEJIYONGTU;
        private Label label65;
        private Label label66;
        /// <summary>
        /// Six equipment check boxes in two groups of three. init clears all of them on reset.
        /// </summary>
        private CheckBox ck_XIAOFANGXITONG3;
        private CheckBox ck_XIAOFANGXITONG2;
        private CheckBox ck_XIAOFANGXITONG1;
        private CheckBox ck_RONGDIANXITONG3;
        private CheckBox ck_RONGDIANXITONG2;
        private CheckBox ck_RONGDIANXITONG1;
        private Label label76;
        private ComboBox cb_SLSBUWEI;
        private Label label77;
        private ComboBox cb_JSSHENDU;
        private Label label78;
        private Label label86;
        private Label label85;
        private Label label84;
        private Label label83;
        private TextBox tb_ZHQITA;
        private Label label79;
        private TextBox tb_ZHTIANMAI;
        private Label label80;
        private TextBox tb_ZHFENGDU;
        private Label label81;
        private TextBox tb_ZHBUWEI;
        private Label label82;
        private GroupBox groupBox6;
        private TextBox tb_BEIZHU;
        private TextBox tb_TIANKAREN;
        private TextBox tb_FUZEREN;
        private Label label87;
        private Label label88;
        /// <summary>
        /// Container for designer components. It starts as null here and holds only what the
        /// designer adds to it.
        /// </summary>
        private IContainer components = null;

    }
}
