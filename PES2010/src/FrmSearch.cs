/*
 * Finds the next row in one list, left or right as fixed when the form is built, whose text in any
 * column contains the typed text, ignoring case. The search starts after the first selected row
 * and does not wrap around. Closing the form re-enables the main form's search menu item.
 */
using System;
using System.Windows.Forms;

namespace PES2010
{
    /// <summary>
    /// 搜索对话框: finds the typed text in the rows of the list that PES.listviewSearched names.
    /// </summary>
    public class FrmSearch : Form
    {
        private FrmPES2010 f;
        private ListView lvw;

        private Label lblText;
        private TextBox txtText;
        private Button btnFind;
        private Button btnClose;

        public FrmSearch(FrmPES2010 fp)
        {
            f = fp;
            // Any value other than "left" searches the right list.
            lvw = PES.listviewSearched == "left" ? f.lvwLeft : f.lvwRight;
            InitializeComponent();
        }

        //查找下一个：从当前选中行之后开始
        private void btnFind_Click(object sender, EventArgs e)
        {
            // With nothing selected the search starts at the top. A match becomes the new
            // selection, so the next click continues after it.
            int start = lvw.SelectedIndices.Count > 0 ? lvw.SelectedIndices[0] + 1 : 0;
            for (int i = start; i < lvw.Items.Count; i++)
            {
                foreach (ListViewItem.ListViewSubItem sub in lvw.Items[i].SubItems)
                {
                    // The row-number column is searched too; empty text matches the first row
                    // searched, because IndexOf("") is 0.
                    if (sub.Text.IndexOf(txtText.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                    {
                        lvw.SelectedItems.Clear();
                        lvw.Items[i].Selected = true;
                        lvw.Items[i].Focused = true;
                        lvw.EnsureVisible(i);
                        return;
                    }
                }
            }
            MessageBox.Show("没有找到“" + txtText.Text + "”！", "PES2010", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //关闭时恢复搜索菜单
        private void FrmSearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            f.tsm搜索.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.lblText = new Label();
            this.txtText = new TextBox();
            this.btnFind = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 15);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(65, 12);
            this.lblText.Text = "查找内容：";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(83, 12);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(200, 21);
            this.txtText.TabIndex = 0;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(83, 45);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(97, 27);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找下一个(&F)";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(186, 45);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmSearch
            // 
            this.AcceptButton = this.btnFind;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(295, 84);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSearch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "搜索";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSearch_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
