using System.Windows.Forms;
namespace UserAuthority.FormsStyle2
{
    partial class frm_UserAUser
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUserNo = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserNickName = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtUserNo = new System.Windows.Forms.TextBox();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtUserNickName = new System.Windows.Forms.TextBox();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.chkIsValid = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.txtCardNo = new System.Windows.Forms.TextBox();
            this.lblCardNo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserNo
            // 
            this.lblUserNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUserNo.Location = new System.Drawing.Point(13, 25);
            this.lblUserNo.Name = "lblUserNo";
            this.lblUserNo.Size = new System.Drawing.Size(128, 12);
            this.lblUserNo.TabIndex = 0;
            this.lblUserNo.Text = "用户编号";
            this.lblUserNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUserNo.Visible = false;
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUserName.Location = new System.Drawing.Point(13, 50);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(128, 12);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "用户账号";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblPassword.Location = new System.Drawing.Point(13, 75);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(128, 12);
            this.lblPassword.TabIndex = 2;
            this.lblPassword.Text = "密码";
            this.lblPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUserNickName
            // 
            this.lblUserNickName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUserNickName.Location = new System.Drawing.Point(13, 100);
            this.lblUserNickName.Name = "lblUserNickName";
            this.lblUserNickName.Size = new System.Drawing.Size(128, 12);
            this.lblUserNickName.TabIndex = 3;
            this.lblUserNickName.Text = "用户名";
            this.lblUserNickName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNotes.Location = new System.Drawing.Point(13, 125);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(128, 12);
            this.lblNotes.TabIndex = 4;
            this.lblNotes.Text = "备注";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtUserNo
            // 
            this.txtUserNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUserNo.Location = new System.Drawing.Point(151, 21);
            this.txtUserNo.Name = "txtUserNo";
            this.txtUserNo.Size = new System.Drawing.Size(196, 21);
            this.txtUserNo.TabIndex = 6;
            this.txtUserNo.Visible = false;
            // 
            // txtUserName
            // 
            this.txtUserName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUserName.Location = new System.Drawing.Point(151, 46);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(196, 21);
            this.txtUserName.TabIndex = 7;
            // 
            // txtPassword
            // 
            this.txtPassword.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtPassword.Location = new System.Drawing.Point(151, 71);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(196, 21);
            this.txtPassword.TabIndex = 8;
            // 
            // txtUserNickName
            // 
            this.txtUserNickName.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtUserNickName.Location = new System.Drawing.Point(151, 96);
            this.txtUserNickName.Name = "txtUserNickName";
            this.txtUserNickName.Size = new System.Drawing.Size(196, 21);
            this.txtUserNickName.TabIndex = 9;
            // 
            // txtNotes
            // 
            this.txtNotes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtNotes.Location = new System.Drawing.Point(151, 121);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(196, 21);
            this.txtNotes.TabIndex = 10;
            // 
            // chkIsValid
            // 
            this.chkIsValid.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkIsValid.AutoSize = true;
            this.chkIsValid.Checked = true;
            this.chkIsValid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsValid.Location = new System.Drawing.Point(151, 179);
            this.chkIsValid.Name = "chkIsValid";
            this.chkIsValid.Size = new System.Drawing.Size(72, 16);
            this.chkIsValid.TabIndex = 12;
            this.chkIsValid.Text = "是否有效";
            this.chkIsValid.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnOK.Location = new System.Drawing.Point(187, 206);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 13;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(273, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 14;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCardNo.Location = new System.Drawing.Point(151, 148);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(196, 21);
            this.txtCardNo.TabIndex = 16;
            // 
            // lblCardNo
            // 
            this.lblCardNo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblCardNo.Location = new System.Drawing.Point(13, 152);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(128, 12);
            this.lblCardNo.TabIndex = 15;
            this.lblCardNo.Text = "卡号";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // frm_UserAUser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 258);
            this.Controls.Add(this.txtCardNo);
            this.Controls.Add(this.lblCardNo);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkIsValid);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.txtUserNickName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtUserNo);
            this.Controls.Add(this.lblNotes);
            this.Controls.Add(this.lblUserNickName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.lblUserNo);
            this.Name = "frm_UserAUser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "新增用户";
            this.Load += new System.EventHandler(this.frm_UserAUser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dtLang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUserNo;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserNickName;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtUserNo;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtUserNickName;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.CheckBox chkIsValid;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox txtCardNo;
        private System.Windows.Forms.Label lblCardNo;
    }
}
