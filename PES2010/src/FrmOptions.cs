/*
 * Shows the backup mode for opening EDIT and BL saves, the list auto-width switch and the
 * team-name slot, all read from PES.mySetting when the form is built. Yes copies all four back as
 * strings and has pes.SaveMySetting rewrite the settings file. No and Escape close the form
 * without saving.
 */
using System;
using System.Windows.Forms;

namespace PES2010
{
    /// <summary>
    /// 选项对话框: the settings that the module reads, kept with pes.SaveMySetting().
    /// </summary>
    public class FrmOptions : Form
    {
        private FrmPES2010 f;

        private Label lblEDIT;
        private ComboBox cboEDIT;
        private Label lblBL;
        private ComboBox cboBL;
        private CheckBox chkAutoWidth;
        private Label lblTeamName;
        private NumericUpDown nudTeamName;
        private Button btnYes;
        private Button btnNo;

        public FrmOptions(FrmPES2010 fp)
        {
            f = fp;
            InitializeComponent();
            // 0 不备份, 1 备份旧档1份, 2 备份旧档多份
            cboEDIT.SelectedIndex = Backup(PES.mySetting.settingOfOpenEDIT);
            cboBL.SelectedIndex = Backup(PES.mySetting.settingOfOpenBL);
            chkAutoWidth.Checked = PES.mySetting.isListviewColumnAutoWidth == "1";
            // ShowTeamName must hold a whole number from 0 to 15; other text throws in
            // Convert.ToInt32, and a number out of range throws when it is set on the box.
            nudTeamName.Value = Convert.ToInt32(PES.mySetting.ShowTeamName);
        }

        private static int Backup(string setting)
        {
            // Any value other than "1" or "2", null included, selects 0, and Yes then saves it as
            // "0".
            return setting == "1" ? 1 : setting == "2" ? 2 : 0;
        }

        //单击【确定】
        private void btnYes_Click(object sender, EventArgs e)
        {
            // The combo index is saved as "0", "1" or "2", which are the values LoadBL switches
            // on.
            PES.mySetting.settingOfOpenEDIT = cboEDIT.SelectedIndex.ToString();
            PES.mySetting.settingOfOpenBL = cboBL.SelectedIndex.ToString();
            PES.mySetting.isListviewColumnAutoWidth = chkAutoWidth.Checked ? "1" : "0";
            PES.mySetting.ShowTeamName = nudTeamName.Value.ToString();
            f.pes.SaveMySetting();
            Close();
        }

        //单击【取消】
        private void btnNo_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.lblEDIT = new Label();
            this.cboEDIT = new ComboBox();
            this.lblBL = new Label();
            this.cboBL = new ComboBox();
            this.chkAutoWidth = new CheckBox();
            this.lblTeamName = new Label();
            this.nudTeamName = new NumericUpDown();
            this.btnYes = new Button();
            this.btnNo = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudTeamName)).BeginInit();
            this.SuspendLayout();
            // 
            // lblEDIT
            // 
            this.lblEDIT.AutoSize = true;
            this.lblEDIT.Location = new System.Drawing.Point(12, 15);
            this.lblEDIT.Name = "lblEDIT";
            this.lblEDIT.Text = "打开EDIT存档时：";
            // 
            // cboEDIT
            // 
            this.cboEDIT.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEDIT.Items.AddRange(new object[] { "不备份", "备份旧档1份", "备份旧档多份" });
            this.cboEDIT.Location = new System.Drawing.Point(130, 12);
            this.cboEDIT.Name = "cboEDIT";
            this.cboEDIT.Size = new System.Drawing.Size(150, 20);
            this.cboEDIT.TabIndex = 0;
            // 
            // lblBL
            // 
            this.lblBL.AutoSize = true;
            this.lblBL.Location = new System.Drawing.Point(12, 45);
            this.lblBL.Name = "lblBL";
            this.lblBL.Text = "打开BL存档时：";
            // 
            // cboBL
            // 
            this.cboBL.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBL.Items.AddRange(new object[] { "不备份", "备份旧档1份", "备份旧档多份" });
            this.cboBL.Location = new System.Drawing.Point(130, 42);
            this.cboBL.Name = "cboBL";
            this.cboBL.Size = new System.Drawing.Size(150, 20);
            this.cboBL.TabIndex = 1;
            // 
            // chkAutoWidth
            // 
            this.chkAutoWidth.AutoSize = true;
            this.chkAutoWidth.Location = new System.Drawing.Point(14, 75);
            this.chkAutoWidth.Name = "chkAutoWidth";
            this.chkAutoWidth.TabIndex = 2;
            this.chkAutoWidth.Text = "列表列宽自动适应";
            // 
            // lblTeamName
            // 
            this.lblTeamName.AutoSize = true;
            this.lblTeamName.Location = new System.Drawing.Point(12, 105);
            this.lblTeamName.Name = "lblTeamName";
            this.lblTeamName.Text = "显示的队名(0-15)：";
            // 
            // nudTeamName
            // 
            this.nudTeamName.Location = new System.Drawing.Point(130, 102);
            this.nudTeamName.Maximum = new decimal(new int[] { 15, 0, 0, 0 });
            this.nudTeamName.Name = "nudTeamName";
            this.nudTeamName.Size = new System.Drawing.Size(60, 21);
            this.nudTeamName.TabIndex = 3;
            // 
            // btnYes
            // 
            this.btnYes.Location = new System.Drawing.Point(80, 140);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(97, 27);
            this.btnYes.TabIndex = 4;
            this.btnYes.Text = "确定(&Y)";
            this.btnYes.UseVisualStyleBackColor = true;
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // btnNo
            // 
            this.btnNo.DialogResult = DialogResult.Cancel;
            this.btnNo.Location = new System.Drawing.Point(183, 140);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(97, 27);
            this.btnNo.TabIndex = 5;
            this.btnNo.Text = "取消(&N)";
            this.btnNo.UseVisualStyleBackColor = true;
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // FrmOptions
            // 
            this.AcceptButton = this.btnYes;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnNo;
            this.ClientSize = new System.Drawing.Size(295, 180);
            this.Controls.Add(this.lblEDIT);
            this.Controls.Add(this.cboEDIT);
            this.Controls.Add(this.lblBL);
            this.Controls.Add(this.cboBL);
            this.Controls.Add(this.chkAutoWidth);
            this.Controls.Add(this.lblTeamName);
            this.Controls.Add(this.nudTeamName);
            this.Controls.Add(this.btnYes);
            this.Controls.Add(this.btnNo);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOptions";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "选项";
            ((System.ComponentModel.ISupportInitialize)(this.nudTeamName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
