/*
 * Drives the role form through its text boxes and OK button against the live database, then checks
 * the message boxes, the AddComplete notifications and the stored row. Each test first deletes the
 * rows it uses, so reruns start clean. Assertions on the message list returned by Ui.PressOK show
 * which branch the form took.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using UserAuthority.FormsStyle2;
using UserAuthority.Model;
using Xunit;

namespace UserAuthority.Tests
{
    public class GroupTests
    {
        /// <summary>
        /// xUnit creates a new class instance for each test, so this list starts empty every time.
        /// </summary>
        List<string> lstComplete = new List<string>();

        [Fact]
        public void AddGroup_SavesGroup_AndRaisesAddComplete()
        {
            Ui.Sql("delete from sys_usergroup where GroupNo=@p0", "T_ADD");
            using (frm_UserAGroup frm = new frm_UserAGroup())
            {
                frm.AddComplete += lstComplete.Add;
                // The padded " T_ADD " is expected back trimmed, both in the event and in the
                // stored row.
                frm.Controls["txtGroupNo"].Text = " T_ADD ";
                frm.Controls["txtGroupNameText"].Text = "测试角色";
                frm.Controls["txtNotes"].Text = "备注";
                Assert.Equal(new[] { "新增成功" }, Ui.PressOK(frm));
            }
            Assert.Equal(new[] { "T_ADD" }, lstComplete);
            // IsValid reads 1 although the check box is never touched, so a new role is expected
            // to be valid by default.
            Assert.Equal("测试角色|备注|1", Ui.Sql("select concat_ws('|', GroupNameText, Notes, IsValid) from sys_usergroup where GroupNo=@p0", "T_ADD"));
        }

        [Fact]
        public void AddGroup_EmptyGroupNoOrGroupNameText_SavesNothing()
        {
            // Deletes both the blank key and the named key, so the zero count at the end proves
            // that neither attempt wrote a row.
            Ui.Sql("delete from sys_usergroup where GroupNo in (@p0, @p1)", "", "T_EMPTY");
            using (frm_UserAGroup frm = new frm_UserAGroup())
            {
                frm.AddComplete += lstComplete.Add;
                // A single space counts as empty, so the form shows the role-number message
                // instead of saving a blank key.
                frm.Controls["txtGroupNo"].Text = " ";
                frm.Controls["txtGroupNameText"].Text = "测试角色";
                Assert.Equal(new[] { "请输入角色编号" }, Ui.PressOK(frm));
                frm.Controls["txtGroupNo"].Text = "T_EMPTY";
                frm.Controls["txtGroupNameText"].Text = "";
                Assert.Equal(new[] { "请输入角色名称" }, Ui.PressOK(frm));
            }
            Assert.Empty(lstComplete);
            Assert.Equal(0L, Ui.Sql("select count(*) from sys_usergroup where GroupNo in (@p0, @p1)", "", "T_EMPTY"));
        }

        [Fact]
        public void AddGroup_ExistingGroupNo_IsRefused()
        {
            Ui.Sql("delete from sys_usergroup where GroupNo=@p0", "T_DUP");
            // Seeds the duplicate directly, so the form's existence check, not the insert, has to
            // refuse it. The unchanged name checked below shows nothing was overwritten.
            Ui.Sql("insert into sys_usergroup(GroupNo, GroupNameText) values(@p0, @p1)", "T_DUP", "原角色");
            using (frm_UserAGroup frm = new frm_UserAGroup())
            {
                frm.AddComplete += lstComplete.Add;
                frm.Controls["txtGroupNo"].Text = "T_DUP";
                frm.Controls["txtGroupNameText"].Text = "新角色";
                Assert.Equal(new[] { "该角色编号已存在，请重新输入" }, Ui.PressOK(frm));
            }
            Assert.Empty(lstComplete);
            Assert.Equal("原角色", Ui.Sql("select GroupNameText from sys_usergroup where GroupNo=@p0", "T_DUP"));
        }

        [Fact]
        public void EditGroup_ShowsModel_AndSavesChange()
        {
            Ui.Sql("delete from sys_usergroup where GroupNo=@p0", "T_EDIT");
            Ui.Sql("insert into sys_usergroup(GroupNo, GroupName, GroupNameText, Notes, IsValid) values(@p0, @p1, @p2, @p3, 1)", "T_EDIT", "edit", "原角色", "原备注");
            using (frm_UserAGroup frm = new frm_UserAGroup(new UserGroupModel { GroupNo = "T_EDIT", GroupName = "edit", GroupNameText = "原角色", Notes = "原备注", IsValid = 1 }))
            {
                frm.AddComplete += lstComplete.Add;
                // Showing the form runs Load, which must fill the controls from the model without
                // raising any message box.
                Assert.Empty(Ui.Show(frm));
                Assert.Equal("编辑角色", frm.Text);
                // In edit mode the key box is read-only, which matches UpdateGroup keying on
                // GroupNo.
                Assert.True(((TextBox)frm.Controls["txtGroupNo"]).ReadOnly);
                Assert.Equal("原角色", frm.Controls["txtGroupNameText"].Text);
                frm.Controls["txtGroupNameText"].Text = "新角色";
                ((CheckBox)frm.Controls["chkIsValid"]).Checked = false;
                Assert.Equal(new[] { "编辑成功" }, Ui.PressOK(frm));
            }
            Assert.Equal(new[] { "T_EDIT" }, lstComplete);
            // GroupName was not edited and keeps its value, while unchecking chkIsValid stores 0.
            Assert.Equal("edit|新角色|原备注|0", Ui.Sql("select concat_ws('|', GroupName, GroupNameText, Notes, IsValid) from sys_usergroup where GroupNo=@p0", "T_EDIT"));
        }

        [Fact]
        public void LanguageRow_ReplacesFallbackText()
        {
            // replace into overwrites any existing row with this ControlName. The finally block
            // removes the row so other tests see the built-in caption.
            Ui.Sql("replace into sys_language(ControlName, ControlText) values(@p0, @p1)", "W0647", "Edit role");
            try
            {
                using (frm_UserAGroup frm = new frm_UserAGroup(new UserGroupModel { GroupNo = "T_LANG" }))
                {
                    Assert.Empty(Ui.Show(frm));
                    // The language row's text takes the place of the fallback caption 编辑角色 checked
                    // in the edit test.
                    Assert.Equal("Edit role", frm.Text);
                }
            }
            finally
            {
                Ui.Sql("delete from sys_language where ControlName=@p0", "W0647");
            }
        }
    }
}
