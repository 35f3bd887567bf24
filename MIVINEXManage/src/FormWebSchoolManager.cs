/*
 * Lists web schools in a grid and lets an operator search, audit, delete or revoke them. BindData
 * rebuilds the columns and loads rows from WebSchoolService for a keyword. The search button calls
 * it with the text of qqTxtKey, and each successful audit, delete or revoke calls it again with
 * that text, so the filter is kept. The ApproveStatus code drives the form: CellFormatting shows
 * it as a label, CellClick enables or disables the audit and revoke buttons from it, and those
 * buttons' handlers check the current row's status again before acting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MIVINEXManage.Service;

namespace MIVINEXManage
{
    public partial class FormWebSchoolManager : Form
    {
        /// <summary>
        /// InitializeComponent must come first because BindData uses dataGridView1; the first load
        /// passes the default empty key.
        /// </summary>
        public FormWebSchoolManager()
        {
            InitializeComponent();
            BindData();
        }

        /// <summary>
        /// Columns are cleared and added again on every call, so repeated searches do not stack
        /// duplicate columns. The column names are relied on elsewhere: the handlers read cells by
        /// "SchoolCode", "SchoolName" and "ApproveStatus", and CellFormatting matches the
        /// lower-cased name "approvestatus".
        /// </summary>
        private void BindData(String key = "")
        {
            int index = 0;

            PubClass.InitDataGrid(dataGridView1);

            dataGridView1.Columns.Clear();

            index = dataGridView1.Columns.Add("SchoolCode", "网校代码");
            dataGridView1.Columns[index].DataPropertyName = "SchoolCode";

            index = dataGridView1.Columns.Add("SchoolName", "网校名称");
            dataGridView1.Columns[index].DataPropertyName = "SchoolName";

            index = dataGridView1.Columns.Add("intro", "网校简介");
            dataGridView1.Columns[index].DataPropertyName = "intro";

            index = dataGridView1.Columns.Add("Applier", "申请人");
            dataGridView1.Columns[index].DataPropertyName = "Applier";

            index = dataGridView1.Columns.Add("PhoneNo", "手机号");
            dataGridView1.Columns[index].DataPropertyName = "PhoneNo";

            index = dataGridView1.Columns.Add("QQ", "QQ");
            dataGridView1.Columns[index].DataPropertyName = "QQ";

            index = dataGridView1.Columns.Add("Email", "Email");
            dataGridView1.Columns[index].DataPropertyName = "Email";

            index = dataGridView1.Columns.Add("IdCardNo", "身份证号");
            dataGridView1.Columns[index].DataPropertyName = "IdCardNo";

            index = dataGridView1.Columns.Add("CreateDate", "申请时间");
            dataGridView1.Columns[index].DataPropertyName = "CreateDate";

            index = dataGridView1.Columns.Add("ApproveStatus", "审核状态");
            dataGridView1.Columns[index].DataPropertyName = "ApproveStatus";

            index = dataGridView1.Columns.Add("ApproveDate", "审核日期");
            dataGridView1.Columns[index].DataPropertyName = "ApproveDate";

            index = dataGridView1.Columns.Add("ApproveRemark", "审核备注");
            dataGridView1.Columns[index].DataPropertyName = "ApproveRemark";

            // Set before DataSource so the binding shows only the twelve columns above, each
            // filled through its DataPropertyName, instead of generating columns from the list's
            // properties.
            dataGridView1.AutoGenerateColumns = false;
            dataGridView1.DataSource = new WebSchoolService().GetWebSchoolList(key);
        }

        private void qqButton4_Click(object sender, EventArgs e)
        {
            BindData(this.qqTxtKey.Text);
        }

        /// <summary>
        /// Opens the audit dialog only for status "1". Status "" gives a warning, and "2", "3" or
        /// any other value do nothing.
        /// </summary>
        private void qqButton3_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                String schoolCode = this.dataGridView1.CurrentRow.Cells["SchoolCode"].Value.ToString();
                // The raw cell value is read, not the formatted label, so a stored 1 compares as
                // "1" even though the cell shows a label. DBNull is mapped to "" to match the
                // not-submitted case.
                String status = this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value == DBNull.Value ? "" : this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value.ToString();

                switch (status)
                {
                    case "":

                        MessageBox.Show("该网校还未提交审核资料，无法执行审核操作!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        break;
                    case "1":

                        FormWebSchoolAudit frm = new FormWebSchoolAudit(schoolCode);
                        // The grid reloads only if the audit dialog returns OK; a cancelled dialog
                        // leaves the rows as they were.
                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            BindData(this.qqTxtKey.Text);
                        }

                        break;
                    case "2":

                        break;
                    case "3":

                        break;
                }
            }
        }

        /// <summary>
        /// Keeps the buttons in step with the selected row. Audit is enabled only for "1" and
        /// revoke only for "3". An unlisted status leaves both buttons as they were, and before the
        /// first click they keep their designer state. The delete button is never changed here.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                String status = this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value == DBNull.Value ? "" : this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value.ToString();

                switch (status)
                {
                    case "":
                        this.qqButton3.Enabled = false;
                        this.qqButton5.Enabled = false;
                        break;
                    case "1":
                        this.qqButton3.Enabled = true;
                        this.qqButton5.Enabled = false;
                        break;
                    case "2":
                        this.qqButton3.Enabled = false;
                        this.qqButton5.Enabled = false;
                        break;
                    case "3":
                        this.qqButton3.Enabled = false;
                        this.qqButton5.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Only the ApproveStatus column is rewritten. The stored code stays in the bound data, and
        /// only the displayed text changes.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            String status = "";
            if (dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "approvestatus")
            {
                // DBNull is turned into "" first so that ToString below works and the value
                // matches the not-submitted case.
                if (e.Value == DBNull.Value) { e.Value = ""; }

                status = e.Value.ToString();

                switch (status)
                {
                    case "":
                        e.Value = "未提交";
                        break;
                    case "1":
                        e.Value = "待审核";
                        // Only rows awaiting audit are drawn in red; the other states keep the
                        // default colour.
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                    case "2":
                        e.Value = "被否决";
                        break;
                    case "3":
                        e.Value = "通过审核";
                        break;
                }

                // Marked as applied even for an unlisted code, which is then shown as its raw
                // text.
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// Delete is not gated on approval status; any selected row can be deleted after a Yes/No
        /// confirmation.
        /// </summary>
        private void qqBtnDel_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                String schoolCode = this.dataGridView1.CurrentRow.Cells["SchoolCode"].Value.ToString();
                String schoolName = this.dataGridView1.CurrentRow.Cells["SchoolName"].Value.ToString();

                if (MessageBox.Show("你真的要删除" + schoolName + "网校吗?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The service reports failure as returned text. A null or empty string means
                    // success, and any other text is shown to the user as is.
                    String error = new WebSchoolService().DeleteWebSchool(schoolCode);

                    if (String.IsNullOrEmpty(error))
                    {
                        MessageBox.Show("网校删除成功");
                        BindData(this.qqTxtKey.Text);
                    }
                    else
                    {
                        MessageBox.Show(error);
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors delete but calls RemoveWebSchool. Convert.ToString turns DBNull into "", so an
        /// unsubmitted row also returns early at the status check.
        /// </summary>
        private void qqButton5_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                String schoolCode = this.dataGridView1.CurrentRow.Cells["SchoolCode"].Value.ToString();
                String schoolName = this.dataGridView1.CurrentRow.Cells["SchoolName"].Value.ToString();
                // As for audit, the status is checked again: only an approved school is revoked.
                if (Convert.ToString(this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value) != "3") return;

                if (MessageBox.Show("你真的要撤销" + schoolName + "网校吗?", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    String error = new WebSchoolService().RemoveWebSchool(schoolCode);

                    if (String.IsNullOrEmpty(error))
                    {
                        MessageBox.Show("撤销网校成功");
                        BindData(this.qqTxtKey.Text);
                    }
                    else
                    {
                        MessageBox.Show(error);
                    }
                }
            }
        }
    }
}
