/*
 * Drives Form1 through reflection: tests read its controls by field name, call its menu handlers
 * directly, and check start defaults, field clearing, which controls each use shows, the latitude
 * and longitude dialog, and the written card. WhileModal lets a test run code that opens modal
 * windows by polling the open forms from a WinForms timer, filling and clicking Form2 and closing
 * other windows. WriteCard saves the .docx and the XML into a temporary folder and reads the
 * bookmark texts back through OpenXml, so the card tests compare bookmark and element text with
 * what was set on the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;
using Xunit;

namespace GongChengXinXiKa.Tests
{
    // All WinForms tests stay in this one class, so xunit runs them one after another.
    public class Form1Tests
    {
        // The controls each use shows, in the order of radioButton1 to radioButton5.
        static readonly string[][] Uses =
        {
            new[] { "cb_ZHIHUIGONGCHENG", "label34", "tb_RONGNARENSHU", "label35", "cb_TONGXINSHESHI" },
            new[] { "cb_YANBIGONGCHENG", "label36", "tb_YANBIMIANJI" },
            new[] { "cb_ZYDGONGCHENG", "label37", "tb_ZYDXINGZHI" },
            new[] { "cb_JHGONGCHENG", "label38", "tb_BINGCHUANGSHU" },
            new[] { "cb_PEITAOGONGCHENG" },
        };

        /// <summary>
        /// GetField searches the form's runtime type for an instance field of exactly this name. A
        /// name it does not find gives null, so the test stops with NullReferenceException.
        /// </summary>
        static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Only non-public instance methods are searched, which reaches the form's private event
        /// handlers. An exception thrown inside the handler reaches the test wrapped in
        /// TargetInvocationException.
        /// </summary>
        static void Call(object form, string name, params object[] args)
        {
            form.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        /// <summary>
        /// Show creates the window, and DoEvents drains the pending window messages before any test
        /// reads or changes the controls.
        /// </summary>
        static Form1 Show()
        {
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Lazily yields every field whose type is exactly TextBox, wherever that box sits on the
        /// form. Each enumeration reads the fields again, so callers see the current boxes.
        /// </summary>
        static IEnumerable<TextBox> TextBoxes(Form1 form)
        {
            return typeof(Form1).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => f.FieldType == typeof(TextBox)).Select(f => (TextBox)f.GetValue(form));
        }

        /// <summary>
        /// Each control listed for the given use must be visible and every control of the other
        /// uses hidden. The control name is passed as the message, so a failure names the control.
        /// </summary>
        static void AssertUseShown(Form1 form, int use)
        {
            for (int i = 0; i < Uses.Length; i++)
            {
                foreach (string name in Uses[i])
                {
                    Assert.True(Get<Control>(form, name).Visible == (i == use), name);
                }
            }
        }

        // Runs open; when it shows Form2, fills it and clicks 计算 once, then closes it if it stays
        // open. Any other window (a message box) is closed and counted in the result.
        static int WhileModal(Action open, Action<Form2> fill)
        {
            int messages = 0;
            bool clicked = false;
            // The WinForms timer ticks through the message loop on this thread. It therefore keeps
            // firing while open() sits inside a modal loop, and disposing it after open returns
            // stops the ticks.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    Form[] forms = Application.OpenForms.Cast<Form>().ToArray();
                    Form2 f2 = forms.OfType<Form2>().FirstOrDefault();
                    Form box = forms.FirstOrDefault(f => !(f is Form1) && !(f is Form2));
                    if (box != null)
                    {
                        messages++;
                        box.Close();
                    }
                    else if (f2 != null && !clicked)
                    {
                        // clicked is set first, so a later tick never fills or clicks again. On
                        // those ticks, a Form2 that stayed open, as after refused input, is closed
                        // so that open() can return.
                        clicked = true;
                        fill(f2);
                        // The click is posted rather than made inside the tick. That way
                        // button1_Click, and any modal window it opens, runs from the message loop
                        // after this handler has returned.
                        f2.BeginInvoke(new Action(() => Get<Button>(f2, "button1").PerformClick()));
                    }
                    else if (f2 != null)
                    {
                        f2.Close();
                    }
                };
                timer.Start();
                // This blocks until the modal window that open shows is closed, either by the
                // click or by a later tick.
                open();
            }
            return messages;
        }

        static void FillLatLong(Form2 f2, string jdMiao)
        {
            // Longitude 116°23′ with jdMiao seconds, and latitude 39°54′27″. The two arrays pair
            // by index, so latitude is 39 + 54/60 + 27/3600 = 39.907500.
            string[] values = { "116", "23", jdMiao, "39", "54", "27" };
            string[] names = { "tb_JDDU", "tb_JDFEN", "tb_JDMIAO", "tb_WDDU", "tb_WDFEN", "tb_WDMIAO" };
            for (int i = 0; i < names.Length; i++)
            {
                Get<TextBox>(f2, names[i]).Text = values[i];
            }
        }

        [Fact]
        public void StartShowsDefaultsAndCommandUse()
        {
            using (Form1 form = Show())
            {
                Assert.Equal("外交部", Get<ComboBox>(form, "cb_K_JIANGUANDANWEI").Text);
                Assert.Equal("指挥调度", Get<ComboBox>(form, "cb_JIANZHUYONGTU").Text);
                Assert.Equal("核五级", Get<ComboBox>(form, "cb_KANGLIJIBIE").Text);
                Assert.Equal("常五级", Get<ComboBox>(form, "cb_KANGLIJIBIE1").Text);
                Assert.Equal("乙", Get<ComboBox>(form, "cb_KANGHUAJIBIE").Text);
                Assert.Equal("附建地下室", Get<ComboBox>(form, "cb_GONGCHENGXINGSHI").Text);
                Assert.Equal("钢砼", Get<ComboBox>(form, "cb_GONGCHENGCAILIAO").Text);
                // Use index 0, the command use, belongs to radioButton1 and is the one shown at
                // start.
                Assert.True(Get<RadioButton>(form, "radioButton1").Checked);
                AssertUseShown(form, 0);
            }
        }

        // Fills every text box with "x" and moves some boxes off their defaults.
        static void FillCard(Form1 form)
        {
            foreach (TextBox tb in TextBoxes(form))
            {
                tb.Text = "x";
            }
            // SelectedValue picks the item by its value, not its text. The card test shows value
            // "7" of this box written as 核一级.
            Get<ComboBox>(form, "cb_KANGLIJIBIE").SelectedValue = "7";
            Get<ComboBox>(form, "cb_CHAIYOUDIANZHAN").SelectedValue = "2";
            Get<RadioButton>(form, "radioButton3").Checked = true;
            Get<CheckBox>(form, "ck_XIAOFANGXITONG2").Checked = true;
        }

        // The boxes FillCard moved are back on their defaults, with the command use shown.
        static void AssertUnitReset(Form1 form)
        {
            Assert.Equal("核五级", Get<ComboBox>(form, "cb_KANGLIJIBIE").Text);
            // After the reset, the string "-1" is expected as this box's value. That is the same
            // value the XML gets for a use box that is not in play.
            Assert.Equal("-1", Get<ComboBox>(form, "cb_CHAIYOUDIANZHAN").SelectedValue);
            Assert.False(Get<CheckBox>(form, "ck_XIAOFANGXITONG2").Checked);
            AssertUseShown(form, 0);
        }

        [Fact]
        public void NewCardClearsEveryField()
        {
            using (Form1 form = Show())
            {
                FillCard(form);

                // The handler is called directly with a null sender and EventArgs.Empty, so the
                // menu itself is never clicked.
                Call(form, "新建ToolStripMenuItem_Click", null, EventArgs.Empty);

                Assert.All(TextBoxes(form), tb => Assert.Equal("", tb.Text));
                AssertUnitReset(form);
            }
        }

        [Fact]
        public void NewUnitKeepsProjectFields()
        {
            using (Form1 form = Show())
            {
                FillCard(form);

                Call(form, "新建防护单元ToolStripMenuItem_Click", null, EventArgs.Empty);

                GroupBox project = Get<GroupBox>(form, "groupBox1");
                // Only boxes whose direct parent is groupBox1 must keep "x". A box nested deeper
                // inside the group, such as one inside a panel in it, is expected to be cleared.
                Assert.All(TextBoxes(form), tb => Assert.Equal(tb.Parent == project ? "x" : "", tb.Text));
                AssertUnitReset(form);
            }
        }

        [Fact]
        public void EachUseShowsOnlyItsFields()
        {
            using (Form1 form = Show())
            {
                // The sequence ends at 0, so every use is switched to from another use, and the
                // last step checks the return to the default command use.
                foreach (int use in new[] { 1, 2, 3, 4, 0 })
                {
                    Get<RadioButton>(form, "radioButton" + (use + 1)).Checked = true;
                    AssertUseShown(form, use);
                }
            }
        }

        [Fact]
        public void LatLongToolFillsCoordinates()
        {
            using (Form1 form = Show())
            {
                int messages = WhileModal(() => Call(form, "经纬度计算ToolStripMenuItem_Click", null, EventArgs.Empty), f2 => FillLatLong(f2, "50"));

                Assert.Equal(0, messages);
                // With 50 seconds, 116 + 23/60 + 50/3600 = 116.397222, matching the form Form2
                // formats to six decimals.
                Assert.Equal("116.397222", form.tb_ZHUTIJINGDU.Text);
                Assert.Equal("39.907500", form.tb_ZHUTIWEIDU.Text);
            }
        }

        [Fact]
        public void LatLongToolRefusesEmptyBox()
        {
            using (Form1 form = Show())
            {
                int messages = WhileModal(() => Call(form, "经纬度计算ToolStripMenuItem_Click", null, EventArgs.Empty), f2 => FillLatLong(f2, ""));

                // The empty seconds box fails to parse, so Form2 raises neither event. Exactly one
                // message is expected, and both coordinate boxes must stay empty.
                Assert.Equal(1, messages);
                Assert.Equal("", form.tb_ZHUTIJINGDU.Text);
                Assert.Equal("", form.tb_ZHUTIWEIDU.Text);
            }
        }

        // Writes the card as 生成信息卡 does and reads back the bookmarks and the XML elements.
        static void WriteCard(Form1 form, out Dictionary<string, string> marks, out XmlElement xml)
        {
            // The template is looked up relative to the current directory, so the directory is set
            // to the test output folder first. This changes state for the whole process.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Assert.True(File.Exists("word/中央国家机关人防工程基本信息卡2018.docx"));
            // A fresh folder named by a GUID keeps runs apart. It is deleted only after the
            // package is closed and the XML is loaded.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // As 生成信息卡 does; a failure shows a message box, which is closed and counted.
            Assert.Equal(0, WhileModal(() =>
            {
                // fill is null because no Form2 is expected here. WhileModal then only closes and
                // counts other windows, and a count of 0 is required.
                Call(form, "SetWord", Path.Combine(dir, "card.docx"));
                Call(form, "CreateXmlFile", Path.Combine(dir, "card.xml"));
            }, null));

            marks = new Dictionary<string, string>();
            using (WordprocessingDocument doc = WordprocessingDocument.Open(Path.Combine(dir, "card.docx"), false))
            {
                foreach (W.BookmarkStart start in doc.MainDocumentPart.Document.Body.Descendants<W.BookmarkStart>())
                {
                    // A bookmark's text is the inner text of each sibling after its start, up to
                    // the BookmarkEnd with the same Id. This is the same walk the Word stub uses
                    // when writing, so an end in another paragraph makes this read to the end of
                    // the start's paragraph. A duplicate name keeps the last one found.
                    marks[start.Name] = string.Concat(start.ElementsAfter()
                        .TakeWhile(e => !(e is W.BookmarkEnd && ((W.BookmarkEnd)e).Id.Value == start.Id.Value))
                        .Select(e => e.InnerText));
                }
            }
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.Load(Path.Combine(dir, "card.xml"));
            xml = xmldoc.DocumentElement;
            Directory.Delete(dir, true);
        }

        [Fact]
        public void CardWritesTypedUnitAndRescueUse()
        {
            using (Form1 form = Show())
            {
                // Typing a unit that is not in the list leaves no item selected.
                Get<ComboBox>(form, "cb_K_JIANGUANDANWEI").SelectedIndex = -1;
                Get<ComboBox>(form, "cb_K_JIANGUANDANWEI").Text = "某某管理处";
                Get<TextBox>(form, "tb_K_GCMINGCHENG").Text = "一号工程";
                Get<TextBox>(form, "tb_K_DIZHI").Text = "北京市西城区";
                Get<TextBox>(form, "tb_TIANKAREN").Text = "张三";
                Get<ComboBox>(form, "cb_KANGLIJIBIE").SelectedValue = "7";
                Get<RadioButton>(form, "radioButton4").Checked = true;
                Get<ComboBox>(form, "cb_JHGONGCHENG").SelectedValue = "1";
                Get<TextBox>(form, "tb_BINGCHUANGSHU").Text = "120";
                Get<CheckBox>(form, "ck_XIAOFANGXITONG2").Checked = true;

                Dictionary<string, string> marks;
                XmlElement xml;
                WriteCard(form, out marks, out xml);

                // The dictionary holds one entry per distinct bookmark name, so adding or losing a
                // bookmark in the template changes this count.
                Assert.Equal(93, marks.Count);
                Assert.Equal("某某管理处", marks["K_JIANGUANDANWEI"]);
                Assert.Equal("一号工程", marks["K_GCMINGCHENG"]);
                Assert.Equal("北京市西城区", marks["K_DIZHI"]);
                Assert.Equal("张三", marks["TIANKAREN"]);
                Assert.Equal("指挥调度", marks["JIANZHUYONGTU"]);
                // 核一级 from value 7 is followed by 常五级, the default of cb_KANGLIJIBIE1 that the
                // start test checks, so this bookmark joins the two levels.
                Assert.Equal("核一级常五级", marks["KANGLIJIBIE"]);
                Assert.Equal("中心医院", marks["JHGONGCHENG"]);
                Assert.Equal("120", marks["BINGCHUANGSHU"]);
                // For the rescue use, every other use's box writes 无 to the card and "-1" to the
                // XML. The hidden command use's RONGNARENSHU is written empty.
                foreach (string other in new[] { "ZHIHUIGONGCHENG", "YANBIGONGCHENG", "ZYDGONGCHENG", "PEITAOGONGCHENG" })
                {
                    Assert.Equal("无", marks[other]);
                }
                Assert.Equal("", marks["RONGNARENSHU"]);
                // A checked box writes √ to the card and 1 to the XML. Unchecked boxes write empty
                // text and 0, and joining the five marks checks them all in one assertion.
                Assert.Equal("√", marks["XIAOFANGXITONG2"]);
                Assert.Equal("", marks["XIAOFANGXITONG1"] + marks["RONGDIANXITONG1"] + marks["RONGDIANXITONG2"] + marks["RONGDIANXITONG3"] + marks["XIAOFANGXITONG3"]);

                Assert.Equal("某某管理处", xml["K_JIANGUANDANWEI"].InnerText);
                Assert.Equal("一号工程", xml["K_GCMINGCHENG"].InnerText);
                // The XML keeps item values rather than texts, here 7 and 1, where the card holds
                // 核一级 and 中心医院. The unit box is the exception and is written as text to both.
                Assert.Equal("7", xml["KANGLIJIBIE"].InnerText);
                Assert.Equal("1", xml["JHGONGCHENG"].InnerText);
                Assert.Equal("120", xml["BINGCHUANGSHU"].InnerText);
                Assert.Equal("-1", xml["ZHIHUIGONGCHENG"].InnerText);
                Assert.Equal("-1", xml["PEITAOGONGCHENG"].InnerText);
                Assert.Equal("1", xml["XIAOFANGXITONG2"].InnerText);
                Assert.Equal("0", xml["XIAOFANGXITONG1"].InnerText);
            }
        }

        [Fact]
        public void CardWritesPickedUnitAndCommandUse()
        {
            using (Form1 form = Show())
            {
                // Index 1 of the unit list is expected to read 国防部, unlike the typed unit in the
                // other card test, which has no item selected.
                Get<ComboBox>(form, "cb_K_JIANGUANDANWEI").SelectedIndex = 1;
                Get<TextBox>(form, "tb_RONGNARENSHU").Text = "300";

                Dictionary<string, string> marks;
                XmlElement xml;
                WriteCard(form, out marks, out xml);

                Assert.Equal("国防部", marks["K_JIANGUANDANWEI"]);
                // Under the default command use, its box writes 一等 and value 1. The rescue box,
                // now hidden, writes 无 and "-1".
                Assert.Equal("一等", marks["ZHIHUIGONGCHENG"]);
                Assert.Equal("300", marks["RONGNARENSHU"]);
                Assert.Equal("无", marks["JHGONGCHENG"]);
                Assert.Equal("国防部", xml["K_JIANGUANDANWEI"].InnerText);
                Assert.Equal("1", xml["ZHIHUIGONGCHENG"].InnerText);
                Assert.Equal("-1", xml["JHGONGCHENG"].InnerText);
                // No check box was touched in this test, so 0 confirms that the start state leaves
                // XIAOFANGXITONG2 unchecked.
                Assert.Equal("0", xml["XIAOFANGXITONG2"].InnerText);
            }
        }
    }
}
