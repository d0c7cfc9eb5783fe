/*
 * Provides a dialog that either creates a user group or edits an existing one. Which constructor
 * runs fixes the mode: a null model means add, a supplied model means edit. In edit mode, loading
 * retitles the window and copies the model's fields into the boxes, locking the group number. The
 * OK handler validates the boxes, checks for a duplicate number only when adding, builds a fresh
 * model from the trimmed text and passes it to B_User's add or update call. Each message is looked
 * up in dtLang by key, with built-in text as the fallback, and success raises AddComplete.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace UserAuthority.FormsStyle2
{
    public partial class frm_UserAGroup : frm_template
    {
        #region 公共代理
        public delegate void DelegAddComplete(string pGroupNo);
        /// <summary>
        /// Raised only after a successful add or edit, never on a validation error or a failed
        /// save, and it carries the trimmed group number.
        /// </summary>
        public event DelegAddComplete AddComplete;//声明公共事件
        #endregion
        BLL.B_User bu = new BLL.B_User();
        /// <summary>
        /// Null selects add mode. When set, it is only read to fill the form, because the save step
        /// always builds a new model object.
        /// </summary>
        Model.UserGroupModel _UserGroupMdl = null;

        /// <summary>
        /// Holds the result of the latest text lookup; each dtLang.Select call overwrites it.
        /// </summary>
        DataRow[] dr = null;

        public frm_UserAGroup()
        {
            InitializeComponent();

        }

        public frm_UserAGroup(Model.UserGroupModel pUgm)
        {
            InitializeComponent();
            _UserGroupMdl = pUgm;
        }

        private void frm_UserAGroup_Load(object sender, EventArgs e)
        {
            try
            {
                if (_UserGroupMdl != null)
                {
                    // Each lookup takes ControlText from the first matching row; with no match,
                    // the literal default is used instead.
                    dr = dtLang.Select("ControlName='W0647'");
                    string strMainText = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "编辑角色";
                    this.Text = strMainText;

                    txtGroupNo.Text = _UserGroupMdl.GroupNo;
                    // The number is locked in edit mode, which is why btnOK_Click runs its
                    // duplicate check only when adding.
                    txtGroupNo.ReadOnly = true;
                    txtGroupName.Focus();
                    txtGroupName.Text = _UserGroupMdl.GroupName;
                    txtGroupNameText.Text = _UserGroupMdl.GroupNameText;
                    txtNotes.Text = _UserGroupMdl.Notes;
                    // IsValid is an integer, and only exactly 1 ticks the box; 0 or any other
                    // value leaves it clear.
                    chkIsValid.Checked = (_UserGroupMdl.IsValid == 1);
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as its full text, and loading simply ends with whatever
                // fields were already filled.
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string strTemp;

                // The untrimmed text is tested, so input of only spaces, such as "   ", is
                // rejected here just as an empty box is.
                if (string.IsNullOrWhiteSpace(txtGroupNo.Text))
                {
                    dr = dtLang.Select("ControlName='W0648'");
                    strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "请输入角色编号";
                    MessageBox.Show(strTemp);
                    txtGroupNo.Focus();
                    return;
                }

                if (string.IsNullOrWhiteSpace(txtGroupNameText.Text))
                {
                    dr = dtLang.Select("ControlName='W0649'");
                    strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "请输入角色名称";
                    MessageBox.Show(strTemp);
                    txtGroupNameText.Focus();
                    return;
                }

                if (_UserGroupMdl == null)
                {
                    if (bu.CheckGroupNoIfExists(txtGroupNo.Text.Trim()))
                    {
                        dr = dtLang.Select("ControlName='W0650'");
                        strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "该角色编号已存在，请重新输入";
                        MessageBox.Show(strTemp);
                        txtGroupNo.SelectAll();
                        txtGroupNo.Focus();
                        return;
                    }
                }

                Model.UserGroupModel ugm = new Model.UserGroupModel();
                ugm.GroupNo = txtGroupNo.Text.Trim();
                ugm.GroupName = txtGroupName.Text.Trim();
                ugm.GroupNameText = txtGroupNameText.Text.Trim();
                ugm.Notes = txtNotes.Text.Trim();
                // The checkbox maps back to 1 or 0, the reverse of the mapping done on load.
                ugm.IsValid = chkIsValid.Checked ? 1 : 0;
                if (_UserGroupMdl == null)
                {
                    if (bu.AddGroup(ugm))
                    {
                        dr = dtLang.Select("ControlName='W0651'");
                        strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "新增成功";
                        MessageBox.Show(strTemp);
                        // The null check skips raising the event when nobody has subscribed. The
                        // number is sent trimmed, so " G01 " arrives as "G01".
                        if (AddComplete != null)
                        {
                            AddComplete(txtGroupNo.Text.Trim());
                        }
                    }
                    else
                    {
                        dr = dtLang.Select("ControlName='W0652'");
                        strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "新增失败";
                        MessageBox.Show(strTemp);
                        return;
                    }
                }
                else
                {
                    if (bu.UpdateGroup(ugm))
                    {
                        dr = dtLang.Select("ControlName='W0653'");
                        strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "编辑成功";
                        MessageBox.Show(strTemp);
                        if (AddComplete != null)
                        {
                            AddComplete(txtGroupNo.Text.Trim());
                        }
                    }
                    else
                    {
                        dr = dtLang.Select("ControlName='W0654'");
                        strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "编辑失败";
                        MessageBox.Show(strTemp);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from validation, lookups or the B_User calls are shown in full, and
                // the handler ends without raising AddComplete.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
