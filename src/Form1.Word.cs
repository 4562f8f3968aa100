/*
 * Fills a Word template with the form's current values and saves the result as a new document at a
 * path the caller supplies. SetWord starts a hidden Word instance and opens the template from the
 * word folder under the current directory. It then calls SetBookmarks, which reads each control
 * and passes its text through SetBookmark into the bookmark with the matching name. Afterwards
 * SetWord saves under the new path and closes Word. The selected category radio button decides
 * which category fields carry real values and which get placeholders. Any exception is shown in a
 * message box after a best-effort shutdown of Word, and it is not rethrown.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.XPath;

namespace GongChengXinXiKa
{
    public partial class Form1 : Form
    {


        #region 生成word

        /// <summary>
        /// Builds the output document from the template and writes it to localFilePath; an existing
        /// file there is handled by Word's SaveAs, not by this code.
        /// </summary>
        private void SetWord(string localFilePath)
        {
            // Starts a separate Word process through COM interop; every path out of this method
            // calls Quit on it.
            Microsoft.Office.Interop.Word.Application WordApp = new Microsoft.Office.Interop.Word.ApplicationClass();
            // Kept outside the try so the catch block can tell whether Open succeeded; it stays
            // null if Open throws.
            Microsoft.Office.Interop.Word._Document WordDoc = null; // 软件操作实例      
            try
            {
                // With the instance invisible, any alert dialog could block the call with nobody
                // able to dismiss it, so alerts are turned off first.
                WordApp.DisplayAlerts = Microsoft.Office.Interop.Word.WdAlertLevel.wdAlertsNone;
                // The interop methods take every optional parameter as ref object; passing
                // Type.Missing makes Word use its own default for each one.
                object Unknown = Type.Missing;
                WordApp.Visible = false; // 不显示      
                // The path is built from the process's current working directory at the time of
                // the call, not from the executable's folder, so a changed working directory makes
                // Open fail and the catch block reports it.
                object filepath = Directory.GetCurrentDirectory() + "\\word\\中央国家机关人防工程基本信息卡2018.docx"; // 模板                
                // Only the first argument is set; read-only, password and the other options all
                // keep Word's defaults.
                WordDoc = WordApp.Documents.Open(ref filepath, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown,
                     ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown);
                // 设置word中的文字                
                SetBookmarks(ref WordDoc);

                // Saves in the binary .doc format whatever extension localFilePath has, so a
                // caller passing a .docx name gets a .doc-format file under that name.
                object result = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
                object obj_localFilePath = localFilePath;
                // After SaveAs the open document refers to the new file, so the template on disk
                // keeps its bookmarks for the next run.
                WordDoc.SaveAs(ref obj_localFilePath, ref result, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown, ref Unknown);

                // The document was already written by SaveAs, so nothing more needs saving; the
                // same three values are reused for Quit.
                object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                object originalFormat = Microsoft.Office.Interop.Word.WdOriginalFormat.wdWordDocument;
                object routeDocument = false; //关闭页面                
                WordDoc.Close(ref saveChanges, ref originalFormat, ref routeDocument);
                // Quit ends the Word process started above; without it a hidden Word process would
                // stay running after each export.
                WordApp.Quit(ref saveChanges, ref originalFormat, ref routeDocument);//关闭程序
            }
            catch (Exception ex)
            {
                //关闭程序
                try
                {
                    // Mirrors the normal shutdown so a failed export does not leave a hidden Word
                    // process behind.
                    object saveChanges = Microsoft.Office.Interop.Word.WdSaveOptions.wdDoNotSaveChanges;
                    object originalFormat = Microsoft.Office.Interop.Word.WdOriginalFormat.wdWordDocument;
                    object routeDocument = false;
                    // WordDoc is null when the failure happened before or inside Open, and then
                    // only Quit is needed.
                    if (WordDoc != null)
                    {
                        WordDoc.Close(ref saveChanges, ref originalFormat, ref routeDocument);
                    }
                    // Any error from Close or Quit is swallowed by the empty catch below, so the
                    // original exception is still reported.
                    WordApp.Quit(ref saveChanges, ref originalFormat, ref routeDocument);
                }
                catch
                {
                    //不需要错误处理
                }
                // Shows the original error's message and source joined by "|"; the method then
                // returns normally and the caller gets no signal that the file was not written.
                MessageBox.Show(ex.Message + "|" + ex.Source);
            }
        }

        /// <summary>      
        /// 设置书签的值      
        /// </summary>      
        /// <param name="doc">一个存在的文档实例</param>      
        private void SetBookmarks(ref Microsoft.Office.Interop.Word._Document doc)
        {

            // Each call copies one control's displayed Text into the bookmark of the same name;
            // the order of calls does not matter because each bookmark is written on its own.
            SetBookmark(ref doc, "K_JIANGUANDANWEI", cb_K_JIANGUANDANWEI.Text.ToString());
            // Takes the date control's Text as it is shown, so the document gets whatever format
            // the control displays.
            SetBookmark(ref doc, "BAOSONGRIQI", dt_BAOSONGRIQI.Text.ToString());
            SetBookmark(ref doc, "K_GCMINGCHENG", tb_K_GCMINGCHENG.Text.ToString());
            SetBookmark(ref doc, "K_DIZHI", tb_K_DIZHI.Text.ToString());
            SetBookmark(ref doc, "BIANHAO", tb_BIANHAO.Text.ToString());

            SetBookmark(ref doc, "RFGCMIANJI", tb_RFGCMIANJI.Text.ToString());
            SetBookmark(ref doc, "K_GONGCHENGDANWEI", tb_K_GONGCHENGDANWEI.Text.ToString());
            SetBookmark(ref doc, "JUNGONGRIQI", dt_JUNGONGRIQI.Text.ToString());
            SetBookmark(ref doc, "K_JIANZHUDANWEI", tb_K_JIANZHUDANWEI.Text.ToString());
            SetBookmark(ref doc, "DIMIANCENGSHU", tb_DIMIANCENGSHU.Text.ToString());

            SetBookmark(ref doc, "K_SHIGONGDANWEI", tb_K_SHIGONGDANWEI.Text.ToString());
            SetBookmark(ref doc, "DXCENGSHU", tb_DXCENGSHU.Text.ToString());
            SetBookmark(ref doc, "K_SHEJIDANWEI", tb_K_SHEJIDANWEI.Text.ToString());
            SetBookmark(ref doc, "DANYUANSHU", tb_DANYUANSHU.Text.ToString());
            SetBookmark(ref doc, "K_JIANLIDANWEI", tb_K_JIANLIDANWEI.Text.ToString());

            SetBookmark(ref doc, "JIANZHUYONGTU", cb_JIANZHUYONGTU.Text.ToString());
            SetBookmark(ref doc, "K_SHIYONGDANWEI", tb_K_SHIYONGDANWEI.Text.ToString());
            SetBookmark(ref doc, "ZHUTIJINGDU", tb_ZHUTIJINGDU.Text.ToString());
            SetBookmark(ref doc, "K_WEIHUDANWEI", tb_K_WEIHUDANWEI.Text.ToString());
            SetBookmark(ref doc, "ZHUTIWEIDU", tb_ZHUTIWEIDU.Text.ToString());

            SetBookmark(ref doc, "DYBIANHAO", tb_DYBIANHAO.Text.ToString());
            SetBookmark(ref doc, "RFMIANJ", tb_RFMIANJ.Text.ToString());
            SetBookmark(ref doc, "SHIYONGMIANJ", tb_SHIYONGMIANJ.Text.ToString());
            SetBookmark(ref doc, "KOUBUMIANJI", tb_KOUBUMIANJI.Text.ToString());
            // The two protection-level parts are joined with no separator. For example, "核一级" and
            // "常五级" become "核一级常五级".
            SetBookmark(ref doc, "KANGLIJIBIE", cb_KANGLIJIBIE.Text.ToString() + cb_KANGLIJIBIE1.Text.ToString());
            // From here the single-choice fields come from drop-down controls and the counts from
            // text boxes, each written as raw text with no check on the numbers.
            SetBookmark(ref doc, "KANGHUAJIBIE", cb_KANGHUAJIBIE.Text.ToString());
            SetBookmark(ref doc, "SUOZAICENG", tb_SUOZAICENG.Text.ToString());
            SetBookmark(ref doc, "GONGCHENGXINGSHI", cb_GONGCHENGXINGSHI.Text.ToString());
            SetBookmark(ref doc, "GONGCHENGCAILIAO", cb_GONGCHENGCAILIAO.Text.ToString());
            SetBookmark(ref doc, "KOUBUSHU", tb_KOUBUSHU.Text.ToString());
            SetBookmark(ref doc, "SNKBSHULIANG", tb_SNKBSHULIANG.Text.ToString());
            SetBookmark(ref doc, "SWKOUBUSHU", tb_SWKOUBUSHU.Text.ToString());

            // The five buttons are tested in order with else-if, so only the first checked one is
            // used; if none is checked, none of these ten bookmarks is touched and they keep the
            // template's text.
            if (radioButton1.Checked)
            {
                // The chosen category gets the user's values; each other category's type bookmark
                // gets "无" and its detail bookmark is cleared, so the card never shows leftover
                // data from another category.
                SetBookmark(ref doc, "ZHIHUIGONGCHENG", cb_ZHIHUIGONGCHENG.Text.ToString());
                SetBookmark(ref doc, "RONGNARENSHU", tb_RONGNARENSHU.Text.ToString());
                SetBookmark(ref doc, "TONGXINSHESHI", cb_TONGXINSHESHI.Text.ToString());
                SetBookmark(ref doc, "YANBIGONGCHENG", "无");
                SetBookmark(ref doc, "YANBIMIANJI", "");
                SetBookmark(ref doc, "ZYDGONGCHENG", "无");
                SetBookmark(ref doc, "ZYDXINGZHI", "");
                SetBookmark(ref doc, "JHGONGCHENG", "无");
                SetBookmark(ref doc, "BINGCHUANGSHU", "");
                SetBookmark(ref doc, "PEITAOGONGCHENG", "无");
            }
            else if (radioButton2.Checked)
            {
                // Same pattern for the second category: only YANBIGONGCHENG and YANBIMIANJI come
                // from the form.
                SetBookmark(ref doc, "ZHIHUIGONGCHENG", "无");
                SetBookmark(ref doc, "RONGNARENSHU", "");
                SetBookmark(ref doc, "TONGXINSHESHI", "");
                SetBookmark(ref doc, "YANBIGONGCHENG", cb_YANBIGONGCHENG.Text.ToString());
                SetBookmark(ref doc, "YANBIMIANJI", tb_YANBIMIANJI.Text.ToString());
                SetBookmark(ref doc, "ZYDGONGCHENG", "无");
                SetBookmark(ref doc, "ZYDXINGZHI", "");
                SetBookmark(ref doc, "JHGONGCHENG", "无");
                SetBookmark(ref doc, "BINGCHUANGSHU", "");
                SetBookmark(ref doc, "PEITAOGONGCHENG", "无");
            }
            else if (radioButton3.Checked)
            {
                // Third category: only ZYDGONGCHENG and ZYDXINGZHI come from the form.
                SetBookmark(ref doc, "ZHIHUIGONGCHENG", "无");
                SetBookmark(ref doc, "RONGNARENSHU", "");
                SetBookmark(ref doc, "TONGXINSHESHI", "");
                SetBookmark(ref doc, "YANBIGONGCHENG", "无");
                SetBookmark(ref doc, "YANBIMIANJI", "");
                SetBookmark(ref doc, "ZYDGONGCHENG", cb_ZYDGONGCHENG.Text.ToString());
                SetBookmark(ref doc, "ZYDXINGZHI", tb_ZYDXINGZHI.Text.ToString());
                SetBookmark(ref doc, "JHGONGCHENG", "无");
                SetBookmark(ref doc, "BINGCHUANGSHU", "");
                SetBookmark(ref doc, "PEITAOGONGCHENG", "无");
            }
            else if (radioButton4.Checked)
            {
                // Fourth category: only JHGONGCHENG and BINGCHUANGSHU come from the form.
                SetBookmark(ref doc, "ZHIHUIGONGCHENG", "无");
                SetBookmark(ref doc, "RONGNARENSHU", "");
                SetBookmark(ref doc, "TONGXINSHESHI", "");
                SetBookmark(ref doc, "YANBIGONGCHENG", "无");
                SetBookmark(ref doc, "YANBIMIANJI", "");
                SetBookmark(ref doc, "ZYDGONGCHENG", "无");
                SetBookmark(ref doc, "ZYDXINGZHI", "");
                SetBookmark(ref doc, "JHGONGCHENG", cb_JHGONGCHENG.Text.ToString());
                SetBookmark(ref doc, "BINGCHUANGSHU", tb_BINGCHUANGSHU.Text.ToString());
                SetBookmark(ref doc, "PEITAOGONGCHENG", "无");
            }
            else if (radioButton5.Checked)
            {
                // Fifth category has a single field, PEITAOGONGCHENG; every other category
                // bookmark gets "无" or an empty string.
                SetBookmark(ref doc, "ZHIHUIGONGCHENG", "无");
                SetBookmark(ref doc, "RONGNARENSHU", "");
                SetBookmark(ref doc, "TONGXINSHESHI", "");
                SetBookmark(ref doc, "YANBIGONGCHENG", "无");
                SetBookmark(ref doc, "YANBIMIANJI", "");
                SetBookmark(ref doc, "ZYDGONGCHENG", "无");
                SetBookmark(ref doc, "ZYDXINGZHI", "");
                SetBookmark(ref doc, "JHGONGCHENG", "无");
                SetBookmark(ref doc, "BINGCHUANGSHU", "");
                SetBookmark(ref doc, "PEITAOGONGCHENG", cb_PEITAOGONGCHENG.Text.ToString());
            }

            // These bookmarks are written whatever category is selected.
            SetBookmark(ref doc, "TDCHANGDU", tb_TDCHANGDU.Text.ToString());
            SetBookmark(ref doc, "TDKUANDU", tb_TDKUANDU.Text.ToString());
            SetBookmark(ref doc, "TDGAODU", tb_TDGAODU.Text.ToString());
            SetBookmark(ref doc, "FUTUHOUDU", tb_FUTUHOUDU.Text.ToString());
            SetBookmark(ref doc, "FHMSHULIANG", tb_FHMSHULIANG.Text.ToString());

            SetBookmark(ref doc, "FMMSHULIANG", tb_FMMSHULIANG.Text.ToString());
            SetBookmark(ref doc, "MBMSHULIANG", tb_MBMSHULIANG.Text.ToString());
            SetBookmark(ref doc, "FHGBSHULIANG", tb_FHGBSHULIANG.Text.ToString());
            SetBookmark(ref doc, "DCBSHULIANG", tb_DCBSHULIANG.Text.ToString());
            SetBookmark(ref doc, "FBHMSHULIANG", tb_FBHMSHULIANG.Text.ToString());

            SetBookmark(ref doc, "PQHMSHULIANG", tb_PQHMSHULIANG.Text.ToString());
            SetBookmark(ref doc, "TFJSHULIANG", tb_TFJSHULIANG.Text.ToString());
            SetBookmark(ref doc, "GLJSHULIANG", tb_GLJSHULIANG.Text.ToString());
            SetBookmark(ref doc, "TFJXINGHAO", tb_TFJXINGHAO.Text.ToString());
            SetBookmark(ref doc, "GLJXINGHAO", tb_GLJXINGHAO.Text.ToString());

            // Fields mixing drop-down choices and free-text model numbers and counts are copied in
            // the same way, with no format check.
            SetBookmark(ref doc, "CHAIYOUDIANZHAN", cb_CHAIYOUDIANZHAN.Text.ToString());
            SetBookmark(ref doc, "FDJSHULIANG", tb_FDJSHULIANG.Text.ToString());
            SetBookmark(ref doc, "SHUIYUAN", cb_SHUIYUAN.Text.ToString());
            SetBookmark(ref doc, "FDJXINGHAO", tb_FDJXINGHAO.Text.ToString());
            SetBookmark(ref doc, "SHUIRONGLIANG", tb_SHUIRONGLIANG.Text.ToString());

            SetBookmark(ref doc, "PWBSHULIANG", tb_PWBSHULIANG.Text.ToString());
            SetBookmark(ref doc, "SZSHULIANG", tb_SZSHULIANG.Text.ToString());
            SetBookmark(ref doc, "MBFMSHULIANG", tb_MBFMSHULIANG.Text.ToString());
            SetBookmark(ref doc, "CYJSHULIANG", tb_CYJSHULIANG.Text.ToString());
            SetBookmark(ref doc, "TFXSHULIANG", tb_TFXSHULIANG.Text.ToString());

            SetBookmark(ref doc, "BYDYSHULIANG", tb_BYDYSHULIANG.Text.ToString());
            SetBookmark(ref doc, "SHEJIYONGTU", tb_SHEJIYONGTU.Text.ToString());
            SetBookmark(ref doc, "SHIJIYONGTU", tb_SHIJIYONGTU.Text.ToString());
            SetBookmark(ref doc, "NTONGFENGJI", cb_NTONGFENGJI.Text.ToString());
            SetBookmark(ref doc, "NTFJXINGHAO", tb_NTFJXINGHAO.Text.ToString());

            // CAINUANFANGSHI and ZHBUWEI through ZHQITA are free text boxes, while the remaining
            // fields here are drop-down choices.
            SetBookmark(ref doc, "CHUSHIJI", cb_CHUSHIJI.Text.ToString());
            SetBookmark(ref doc, "CESUO", cb_CESUO.Text.ToString());
            SetBookmark(ref doc, "WJSHUIYUAN", cb_WJSHUIYUAN.Text.ToString());
            SetBookmark(ref doc, "WJDIANYUAN", cb_WJDIANYUAN.Text.ToString());
            SetBookmark(ref doc, "CAINUANFANGSHI", tb_CAINUANFANGSHI.Text.ToString());
            SetBookmark(ref doc, "YJZHAOMING", cb_YJZHAOMING.Text.ToString());
            SetBookmark(ref doc, "SLSBUWEI", cb_SLSBUWEI.Text.ToString());
            SetBookmark(ref doc, "JSSHENDU", cb_JSSHENDU.Text.ToString());
            SetBookmark(ref doc, "ZHBUWEI", tb_ZHBUWEI.Text.ToString());
            SetBookmark(ref doc, "ZHFENGDU", tb_ZHFENGDU.Text.ToString());
            SetBookmark(ref doc, "ZHTIANMAI", tb_ZHTIANMAI.Text.ToString());
            SetBookmark(ref doc, "ZHQITA", tb_ZHQITA.Text.ToString());
            // The remarks and the two names of the responsible person and the person filling in
            // the card are written as typed, including an empty string.
            SetBookmark(ref doc, "BEIZHU", tb_BEIZHU.Text.ToString());
            SetBookmark(ref doc, "FUZEREN", tb_FUZEREN.Text.ToString());
            SetBookmark(ref doc, "TIANKAREN", tb_TIANKAREN.Text.ToString());

            // Check boxes work the other way round: a checked box leaves the template's content at
            // that bookmark unchanged, and an unchecked box erases it by writing an empty string.
            if (ck_RONGDIANXITONG1.Checked == false)
            {
                SetBookmark(ref doc, "RONGDIANXITONG1", "");
            }
            if (ck_RONGDIANXITONG2.Checked == false)
            {
                SetBookmark(ref doc, "RONGDIANXITONG2", "");
            }
            if (ck_RONGDIANXITONG3.Checked == false)
            {
                SetBookmark(ref doc, "RONGDIANXITONG3", "");
            }
            if (ck_XIAOFANGXITONG1.Checked == false)
            {
                SetBookmark(ref doc, "XIAOFANGXITONG1", "");
            }
            if (ck_XIAOFANGXITONG2.Checked == false)
            {
                SetBookmark(ref doc, "XIAOFANGXITONG2", "");
            }
            if (ck_XIAOFANGXITONG3.Checked == false)
            {
                SetBookmark(ref doc, "XIAOFANGXITONG3", "");
            }

        }

        /// <summary>
        /// 设置一个书签的值
        /// </summary>
        private void SetBookmark(ref Microsoft.Office.Interop.Word._Document doc, string bookmark, string value)
        {
            // A name missing from the template is skipped silently, so a misspelled bookmark name
            // leaves the template text in place and raises no error.
            if (doc.Bookmarks.Exists(bookmark))
            {
                // get_Item takes its key as ref object, so the string is boxed into a local first.
                object name = bookmark;
                // Replacing the bookmark range's text puts value in place of whatever the template
                // had there; an empty value removes that text.
                doc.Bookmarks.get_Item(ref name).Range.Text = value;
            }
        }
        #endregion
    }
}
