/*
 * Provides a dialog that adds a login user or edits one; a null model means add and a supplied
 * model means edit. In edit mode, loading retitles the window, fills the boxes from the model,
 * locks the number and account boxes and blanks the password box. The OK handler trims the inputs
 * and requires an account name, plus a password when adding. It rejects an account name that
 * B_User reports as existing, then builds a new UserModel whose password is either hashed with
 * Mtd.md5 or left empty. That model goes to AddUser or UpdateUser, and on success the account name
 * is passed to DoDelegEventCommon.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using UserAuthority.BLL;
using UserAuthority.Common;
using UserAuthority.Model;

namespace UserAuthority.FormsStyle2
{
    public partial class frm_UserAUser : frm_template
    {
        B_User bu = new B_User();
        /// <summary>
        /// Null selects add mode. Otherwise it supplies the values shown on load and the account
        /// name that btnOK_Click compares against.
        /// </summary>
        UserModel _UserMdl = null;

        /// <summary>
        /// Holds the result of the latest language lookup and is reused by every message.
        /// </summary>
        DataRow[] dr = null;

        public frm_UserAUser()
        {
            InitializeComponent();
        }

        public frm_UserAUser(UserModel pUm)
        {
            InitializeComponent();
            _UserMdl = pUm;
        }

        private void frm_UserAUser_Load(object sender, EventArgs e)
        {
            try
            {
                if (_UserMdl != null)
                {
                    // The first matching row's ControlText becomes the title; without a match, the
                    // literal default is used.
                    dr = dtLang.Select("ControlName='W0655'");
                    string strMainText = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "编辑用户";
                    this.Text = strMainText;

                    txtUserNo.Text = _UserMdl.UserNo;
                    txtUserNo.ReadOnly = true;
                    txtUserName.ReadOnly = true;
                    txtUserName.Text = _UserMdl.UserName;
                    txtUserNickName.Text = _UserMdl.UserNickName;
                    txtNotes.Text = _UserMdl.Notes;
                    // The stored password is never shown. Leaving this box empty in edit mode is
                    // what later produces an empty Password in the saved model.
                    txtPassword.Text = "";
                    txtCardNo.Text = _UserMdl.CardNo;
                    // Only an IsValid of exactly 1 ticks the box.
                    chkIsValid.Checked = (_UserMdl.IsValid == 1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                UserModel umNew = new UserModel();

                // Each field is trimmed once here, so the checks and the saved model both see
                // trimmed text; input of "  " becomes "" and fails the checks below.
                string ls_UserNo = txtUserNo.Text.Trim();
                string ls_UserName = txtUserName.Text.Trim();
                string ls_PWD = txtPassword.Text.Trim();
                string ls_UserNickName = txtUserNickName.Text.Trim();
                string ls_Notes = txtNotes.Text.Trim();

                if (string.IsNullOrEmpty(ls_UserName))
                {
                    dr = dtLang.Select("ControlName='W0657'");
                    string strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "请输入登录账号";
                    MessageBox.Show(strTemp);
                    txtUserName.Focus();
                    return;
                }

                // A password is required only when adding; in edit mode an empty box is allowed
                // through.
                if (string.IsNullOrEmpty(ls_PWD) && _UserMdl == null)
                {
                    dr = dtLang.Select("ControlName='W0658'");
                    string strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "请输入密码";
                    MessageBox.Show(strTemp);
                    txtPassword.Focus();
                    return;
                }

                if (_UserMdl == null)
                {
                    if (bu.CheckUserNameIfExists(ls_UserName))
                    {
                        dr = dtLang.Select("ControlName='W0660'");
                        // This text is a format string whose {0} receives the account name, so a
                        // looked-up row must keep that placeholder. A stray brace would make
                        // string.Format throw into the catch below.
                        string strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "登录账号【{0}】已存在，请重新输入";
                        MessageBox.Show(string.Format(strTemp, ls_UserName));
                        txtUserName.SelectAll();
                        txtUserName.Focus();
                        return;
                    }
                }
                else
                {
                    // In edit mode the existence check runs only when the trimmed name differs
                    // from the model's, so keeping the current name is not reported as a
                    // duplicate.
                    if (ls_UserName != _UserMdl.UserName)
                    {
                        if (bu.CheckUserNameIfExists(ls_UserName))
                        {
                            dr = dtLang.Select("ControlName='W0660'");
                            string strTemp = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "登录账号【{0}】已存在，请重新输入";
                            MessageBox.Show(string.Format(strTemp, ls_UserName));
                            txtUserName.SelectAll();
                            txtUserName.Focus();
                            return;
                        }
                    }
                }

                umNew.UserNo = ls_UserNo;
                umNew.UserName = ls_UserName;
                umNew.UserNickName = ls_UserNickName;
                umNew.Notes = ls_Notes;
                umNew.IsValid = chkIsValid.Checked ? 1 : 0;
                // The card number is trimmed here directly rather than with the other fields
                // above.
                umNew.CardNo = txtCardNo.Text.Trim();
                // Edit mode with a blank password stores an empty string rather than a hash of
                // empty text. Adding always hashes, because an empty password was already
                // rejected.
                if (_UserMdl != null && string.IsNullOrWhiteSpace(ls_PWD))
                {
                    umNew.Password = "";
                }
                else
                {
                    umNew.Password = Mtd.md5(ls_PWD);
                }

                string strTemp2;
                if (_UserMdl == null)
                {
                    if (bu.AddUser(umNew))
                    {
                        dr = dtLang.Select("ControlName='W0651'");
                        strTemp2 = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "新增成功";
                        MessageBox.Show(strTemp2);
                        // The account name is passed as a one-element array only after a
                        // successful save; a failed save just shows its message.
                        this.DoDelegEventCommon(new String[] { ls_UserName });
                    }
                    else
                    {
                        dr = dtLang.Select("ControlName='W0652'");
                        strTemp2 = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "新增失败";
                        MessageBox.Show(strTemp2);
                    }
                }
                else
                {
                    if (bu.UpdateUser(umNew))
                    {
                        dr = dtLang.Select("ControlName='W0653'");
                        strTemp2 = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "编辑成功";
                        MessageBox.Show(strTemp2);
                        this.DoDelegEventCommon(new String[] { ls_UserName });
                    }
                    else
                    {
                        dr = dtLang.Select("ControlName='W0654'");
                        strTemp2 = dr.Length > 0 ? dr[0]["ControlText"].ToString() : "编辑失败";
                        MessageBox.Show(strTemp2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from B_User or string.Format, is shown in full and
                // the handler ends.
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
