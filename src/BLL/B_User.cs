/*
 * Checks for and writes role and user rows in the sys_usergroup and sys_user tables using
 * parameterized MySQL statements. Each public method builds its SQL and a fresh parameter array,
 * then passes both to Exists or Execute. Those two helpers open their own connection through
 * DbHelper, run one command and dispose it, so no connection or transaction is shared between
 * calls. The add methods do not test for duplicates themselves; the Check methods answer that
 * separately.
 */
using System;
using MySqlConnector;
using UserAuthority.Common;
using UserAuthority.Model;

namespace UserAuthority.BLL
{
    /// <summary>
    /// 用户及用户组（角色）的业务类
    /// </summary>
    public class B_User
    {
        #region 用户组
        public bool CheckGroupNoIfExists(string pGroupNo)
        {
            return Exists("select count(*) from sys_usergroup where GroupNo=@GroupNo", new MySqlParameter("@GroupNo", pGroupNo));
        }

        public bool AddGroup(UserGroupModel pUgm)
        {
            return Execute("insert into sys_usergroup(GroupNo, GroupName, GroupNameText, Notes, IsValid) values(@GroupNo, @GroupName, @GroupNameText, @Notes, @IsValid)", GroupParams(pUgm));
        }

        public bool UpdateGroup(UserGroupModel pUgm)
        {
            // Matches on GroupNo and rewrites the other four columns. It returns false when no row
            // has that GroupNo.
            return Execute("update sys_usergroup set GroupName=@GroupName, GroupNameText=@GroupNameText, Notes=@Notes, IsValid=@IsValid where GroupNo=@GroupNo", GroupParams(pUgm));
        }

        private static MySqlParameter[] GroupParams(UserGroupModel pUgm)
        {
            return new[]
            {
                new MySqlParameter("@GroupNo", pUgm.GroupNo),
                new MySqlParameter("@GroupName", pUgm.GroupName),
                new MySqlParameter("@GroupNameText", pUgm.GroupNameText),
                new MySqlParameter("@Notes", pUgm.Notes),
                new MySqlParameter("@IsValid", pUgm.IsValid)
            };
        }
        #endregion

        #region 用户
        public bool CheckUserNameIfExists(string pUserName)
        {
            return Exists("select count(*) from sys_user where UserName=@UserName", new MySqlParameter("@UserName", pUserName));
        }

        /// <summary>
        /// 新增用户，UserNo由数据库自增生成
        /// </summary>
        public bool AddUser(UserModel pUm)
        {
            return Execute("insert into sys_user(UserName, UserNickName, Password, Notes, CardNo, IsValid) values(@UserName, @UserNickName, @Password, @Notes, @CardNo, @IsValid)", UserParams(pUm));
        }

        /// <summary>
        /// 编辑用户，Password为空时保留原密码
        /// </summary>
        public bool UpdateUser(UserModel pUm)
        {
            // When the caller passes an empty Password, if() writes the column back to itself. Any
            // other value, such as a 32-character hash, replaces it. Rows are matched by UserNo,
            // so UserName can be changed here.
            return Execute("update sys_user set UserName=@UserName, UserNickName=@UserNickName, Password=if(@Password='', Password, @Password), Notes=@Notes, CardNo=@CardNo, IsValid=@IsValid where UserNo=@UserNo", UserParams(pUm));
        }

        private static MySqlParameter[] UserParams(UserModel pUm)
        {
            return new[]
            {
                new MySqlParameter("@UserNo", pUm.UserNo),
                new MySqlParameter("@UserName", pUm.UserName),
                new MySqlParameter("@UserNickName", pUm.UserNickName),
                new MySqlParameter("@Password", pUm.Password),
                new MySqlParameter("@Notes", pUm.Notes),
                new MySqlParameter("@CardNo", pUm.CardNo),
                new MySqlParameter("@IsValid", pUm.IsValid)
            };
        }
        #endregion

        #region 数据库操作
        private static bool Exists(string pSql, MySqlParameter pParam)
        {
            using (MySqlConnection conn = DbHelper.OpenConnection())
            using (MySqlCommand cmd = new MySqlCommand(pSql, conn))
            {
                cmd.Parameters.Add(pParam);
                // count(*) comes back as a 64-bit integer boxed in object, so Convert.ToInt32 is
                // used rather than an unboxing cast, which would throw.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        private static bool Execute(string pSql, MySqlParameter[] pParams)
        {
            using (MySqlConnection conn = DbHelper.OpenConnection())
            using (MySqlCommand cmd = new MySqlCommand(pSql, conn))
            {
                cmd.Parameters.AddRange(pParams);
                // True only when the server reports at least one affected row. An update that
                // matches no row returns false rather than throwing.
                return cmd.ExecuteNonQuery() > 0;
            }
        }
        #endregion
    }
}
