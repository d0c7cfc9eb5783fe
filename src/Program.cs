/*
 * Starts a role or user form from the command line and prints what the form reports to the
 * console. The first argument picks the form. With enough further arguments a model is built and
 * the form opens in edit mode; otherwise it opens empty for adding.
 */
using System;
using System.Windows.Forms;
using UserAuthority.FormsStyle2;
using UserAuthority.Model;

namespace UserAuthority
{
    static class Program
    {
        /// <summary>
        /// 启动：group 新增用户组，group GroupNo GroupName GroupNameText Notes IsValid 编辑用户组；
        /// user 新增用户，user UserNo UserName UserNickName Notes CardNo IsValid 编辑用户
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0 && args[0] == "group")
            {
                // "group" plus five values makes six arguments, so for example group R1 admin
                // Admin note 1 opens the edit form. Fewer arguments fall back to add mode, and
                // extra ones are ignored. int.Parse throws if IsValid is not an integer.
                frm_UserAGroup frm = args.Length < 6 ? new frm_UserAGroup() : new frm_UserAGroup(new UserGroupModel
                {
                    GroupNo = args[1],
                    GroupName = args[2],
                    GroupNameText = args[3],
                    Notes = args[4],
                    IsValid = int.Parse(args[5])
                });
                frm.AddComplete += Console.WriteLine;
                frm.ShowDialog();
            }
            else if (args.Length > 0 && args[0] == "user")
            {
                // Edit mode needs seven arguments. The command line carries no password, so the
                // edited model's Password stays null.
                frm_UserAUser frm = args.Length < 7 ? new frm_UserAUser() : new frm_UserAUser(new UserModel
                {
                    UserNo = args[1],
                    UserName = args[2],
                    UserNickName = args[3],
                    Notes = args[4],
                    CardNo = args[5],
                    IsValid = int.Parse(args[6])
                });
                // EventCommon hands over an array, which is printed here as one space-separated
                // line.
                frm.EventCommon += pValues => Console.WriteLine(string.Join(" ", pValues));
                frm.ShowDialog();
            }
            else
            {
                Console.WriteLine("usage: UserAuthority.exe group [GroupNo GroupName GroupNameText Notes IsValid] | user [UserNo UserName UserNickName Notes CardNo IsValid]");
            }
        }
    }
}
