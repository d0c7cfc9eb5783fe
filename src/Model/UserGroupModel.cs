/*
 * Carries one sys_usergroup row between the forms and B_User. IsValid is an integer, and the tests
 * store 1 or 0 in it.
 */
namespace UserAuthority.Model
{
    /// <summary>
    /// 用户组（角色）
    /// </summary>
    public class UserGroupModel
    {
        public string GroupNo { get; set; }
        public string GroupName { get; set; }
        public string GroupNameText { get; set; }
        public string Notes { get; set; }
        public int IsValid { get; set; }
    }
}
