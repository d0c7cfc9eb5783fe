/*
 * Test helpers that show a form, press its OK button and collect the text of each message box that
 * appears, plus a small SQL runner. Parallel test execution is disabled for the assembly because
 * every test shares the database rows and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using UserAuthority.Common;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace UserAuthority.Tests
{
    /// <summary>
    /// 测试辅助：按确定并关闭弹出的消息框，读写数据库
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// 显示窗体（触发Load），返回期间弹出的各消息框文本
        /// </summary>
        public static List<string> Show(Form pFrm)
        {
            return CloseBoxes(pFrm, pFrm.Show);
        }

        /// <summary>
        /// 显示窗体并按确定，返回期间弹出的各消息框文本
        /// </summary>
        public static List<string> PressOK(Form pFrm)
        {
            return CloseBoxes(pFrm, () =>
            {
                pFrm.Show();
                ((Button)pFrm.Controls["btnOK"]).PerformClick();
            });
        }

        /// <summary>
        /// A message box blocks inside its own modal loop, so the action cannot return until the
        /// box closes. The Windows Forms timer ticks on the same thread while that loop runs. Each
        /// tick records and closes every open form except pFrm, and the texts come back in the
        /// order the boxes appeared.
        /// </summary>
        static List<string> CloseBoxes(Form pFrm, Action pAction)
        {
            List<string> lstMsg = new List<string>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != pFrm).ToList())
                    {
                        //Mono的消息框把文本存于私有字段msgbox_text
                        lstMsg.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
                pAction();
            }
            return lstMsg;
        }

        /// <summary>
        /// 执行SQL，参数依次为@p0、@p1…，返回第一行第一列
        /// </summary>
        public static object Sql(string pSql, params object[] pValues)
        {
            // Values bind by position to @p0, @p1 and so on, so Sql("... @p0, @p1", "a", "b")
            // binds @p0 to "a". The result is null when the query returns no rows. count(*) comes
            // back as long, hence the 0L checks in the tests.
            using (MySqlConnection conn = DbHelper.OpenConnection())
            using (MySqlCommand cmd = new MySqlCommand(pSql, conn))
            {
                for (int i = 0; i < pValues.Length; i++)
                {
                    cmd.Parameters.AddWithValue("@p" + i, pValues[i]);
                }
                return cmd.ExecuteScalar();
            }
        }
    }
}
