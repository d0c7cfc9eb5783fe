/*
 * Drives the user form against the live database, checking message boxes, EventCommon values and
 * the stored row. InsertUser seeds a user directly with a fixed password hash. The edit tests use
 * it to tell whether the stored password was kept or replaced.
 */
using System.Collections.Generic;
using UserAuthority.FormsStyle2;
using UserAuthority.Model;
using Xunit;

namespace UserAuthority.Tests
{
    public class UserTests
    {
        List<string> lstEvent = new List<string>();

        /// <summary>
        /// 新建用户（密码123456），返回数据库生成的UserNo
        /// </summary>
        static string InsertUser(string pUserName)
        {
            // Deleting first keeps UserName unique across reruns. The second statement returns the
            // generated key, which is turned into text to match UserModel.UserNo.
            Ui.Sql("delete from sys_user where UserName=@p0", pUserName);
            return Ui.Sql("insert into sys_user(UserName, UserNickName, Password, CardNo) values(@p0, @p1, @p2, @p3); select last_insert_id()", pUserName, "原名", "e14fcd72fc01736928c70c08a0328de5", "C1").ToString();
        }

        [Fact]
        public void AddUser_StoresMd5Password_AndRaisesEventCommon()
        {
            Ui.Sql("delete from sys_user where UserName=@p0", "t_add");
            using (frm_UserAUser frm = new frm_UserAUser())
            {
                // AddRange collects every value in each raised array, so the one-element
                // expectation below means one event carrying one value.
                frm.EventCommon += lstEvent.AddRange;
                frm.Controls["txtUserName"].Text = "t_add";
                frm.Controls["txtPassword"].Text = "123456";
                frm.Controls["txtUserNickName"].Text = "张三";
                frm.Controls["txtCardNo"].Text = "C001";
                Assert.Equal(new[] { "新增成功" }, Ui.PressOK(frm));
            }
            Assert.Equal(new[] { "t_add" }, lstEvent);
            // The password is expected to be stored as the same hex string that InsertUser seeds,
            // not as the typed text, and IsValid defaults to 1.
            Assert.Equal("e14fcd72fc01736928c70c08a0328de5|张三|C001|1", Ui.Sql("select concat_ws('|', Password, UserNickName, CardNo, IsValid) from sys_user where UserName=@p0", "t_add"));
        }

        [Fact]
        public void AddUser_EmptyUserNameOrPassword_SavesNothing()
        {
            Ui.Sql("delete from sys_user where UserName in (@p0, @p1)", "", "t_empty");
            using (frm_UserAUser frm = new frm_UserAUser())
            {
                frm.EventCommon += lstEvent.AddRange;
                // With the user name left blank, that check fires first even though a password is
                // filled in.
                frm.Controls["txtPassword"].Text = "123456";
                Assert.Equal(new[] { "请输入登录账号" }, Ui.PressOK(frm));
                frm.Controls["txtUserName"].Text = "t_empty";
                frm.Controls["txtPassword"].Text = "";
                Assert.Equal(new[] { "请输入密码" }, Ui.PressOK(frm));
            }
            Assert.Empty(lstEvent);
            Assert.Equal(0L, Ui.Sql("select count(*) from sys_user where UserName in (@p0, @p1)", "", "t_empty"));
        }

        [Fact]
        public void AddUser_ExistingUserName_IsRefused()
        {
            InsertUser("t_dup");
            using (frm_UserAUser frm = new frm_UserAUser())
            {
                frm.EventCommon += lstEvent.AddRange;
                frm.Controls["txtUserName"].Text = "t_dup";
                frm.Controls["txtPassword"].Text = "654321";
                // The message quotes the entered user name between brackets. The count of 1 shows
                // the seeded row is still the only one.
                Assert.Equal(new[] { "登录账号【t_dup】已存在，请重新输入" }, Ui.PressOK(frm));
            }
            Assert.Empty(lstEvent);
            Assert.Equal(1L, Ui.Sql("select count(*) from sys_user where UserName=@p0", "t_dup"));
        }

        [Fact]
        public void EditUser_ShowsModel_AndBlankPasswordKeepsStoredOne()
        {
            string strUserNo = InsertUser("t_edit");
            using (frm_UserAUser frm = new frm_UserAUser(new UserModel { UserNo = strUserNo, UserName = "t_edit", UserNickName = "原名", Notes = "", CardNo = "C1", IsValid = 1 }))
            {
                frm.EventCommon += lstEvent.AddRange;
                Assert.Empty(Ui.Show(frm));
                Assert.Equal("编辑用户", frm.Text);
                Assert.Equal(strUserNo, frm.Controls["txtUserNo"].Text);
                // The password box is shown empty in edit mode, so pressing OK without typing
                // sends a blank password, which UpdateUser turns into keeping the stored value.
                Assert.Equal("", frm.Controls["txtPassword"].Text);
                frm.Controls["txtUserNickName"].Text = "新名";
                frm.Controls["txtCardNo"].Text = "C2";
                Assert.Equal(new[] { "编辑成功" }, Ui.PressOK(frm));
            }
            Assert.Equal(new[] { "t_edit" }, lstEvent);
            // The stored password still equals the seeded hash, while the nickname and card number
            // have changed.
            Assert.Equal("e14fcd72fc01736928c70c08a0328de5|新名|C2", Ui.Sql("select concat_ws('|', Password, UserNickName, CardNo) from sys_user where UserNo=@p0", strUserNo));
        }

        [Fact]
        public void EditUser_NewPassword_ReplacesStoredOne()
        {
            string strUserNo = InsertUser("t_pwd");
            using (frm_UserAUser frm = new frm_UserAUser(new UserModel { UserNo = strUserNo, UserName = "t_pwd", UserNickName = "原名", Notes = "", CardNo = "C1", IsValid = 1 }))
            {
                Assert.Empty(Ui.Show(frm));
                frm.Controls["txtPassword"].Text = "654321";
                Assert.Equal(new[] { "编辑成功" }, Ui.PressOK(frm));
            }
            // A typed password replaces the seeded hash with this different stored value.
            Assert.Equal("c3a5d5e3db1f84500ea96e43e1d80fe1", Ui.Sql("select Password from sys_user where UserNo=@p0", strUserNo));
        }
    }
}
