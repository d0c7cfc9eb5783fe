/*
 * Carries one sys_user row between the forms and B_User. UserNo is kept as a string, and the tests
 * fill it with the last_insert_id value as text.
 */
namespace UserAuthority.Model
{
    /// <summary>
    /// 用户
    /// </summary>
    public class UserModel
    {
        public string UserNo { get; set; }
        public string UserName { get; set; }
        public string UserNickName { get; set; }
        public string Password { get; set; }
        public string Notes { get; set; }
        public string CardNo { get; set; }
        public int IsValid { get; set; }
    }
}
