/*
 * Base form that loads the sys_language text table when it is constructed and offers a shared
 * string-array event. Derived forms read dtLang for their captions and raise EventCommon through
 * DoDelegEventCommon.
 */
using System.Data;
using System.Windows.Forms;
using MySqlConnector;
using UserAuthority.Common;

namespace UserAuthority.FormsStyle2
{
    /// <summary>
    /// 窗体模板：语言文本表dtLang及公共事件
    /// </summary>
    public class frm_template : Form
    {
        #region 公共代理
        public delegate void DelegEventCommon(string[] pValues);
        public event DelegEventCommon EventCommon;//声明公共事件
        #endregion

        protected DataTable dtLang = new DataTable();

        /// <summary>
        /// The query runs inside the constructor, so creating any derived form needs a reachable
        /// database. A failure surfaces as an exception from new.
        /// </summary>
        public frm_template()
        {
            //读取语言文本，没有的文本由各窗体使用默认中文
            using (MySqlConnection conn = DbHelper.OpenConnection())
            using (MySqlDataAdapter da = new MySqlDataAdapter("select ControlName, ControlText from sys_language", conn))
            {
                da.Fill(dtLang);
            }
        }

        protected void DoDelegEventCommon(string[] pValues)
        {
            // Without this null check, raising the event with no subscribers would throw.
            if (EventCommon != null)
            {
                EventCommon(pValues);
            }
        }
    }
}
