/*
 * Lists users in a grid and lets an operator search, import, delete, audit and revoke approval for
 * them, all through UserService. BindData rebuilds the twelve bound columns on every call and
 * reloads the list filtered by the keyword box; the query button, the tree selection and a
 * successful audit dialog all go through it. The grid's CellFormatting handler turns the raw Role
 * and ApproveStatus codes into labels, while CellClick enables the audit and revoke buttons
 * according to the clicked row's status. Import reads an .xls workbook through NPOI and saves one
 * user per data row, and the template button copies an embedded .xls resource to a file the
 * operator picks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MIVINEXModels;
using System.IO;

namespace MIVINEXManage
{
    public partial class FormUserList : Form
    {
        public FormUserList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a single root node and then hides the panel holding the tree, so the grid panel,
        /// docked to fill, takes the freed space; no data is loaded here.
        /// </summary>
        private void InitTree()
        {
            treeView1.Nodes.Add("星河书院");
            panel1.Visible = false;
        }

        /// <summary>
        /// Columns are cleared and re-added on every call, so column order or width changes made by
        /// the user are reset. The column Names set here (UserCode, ApproveStatus, Role) are what
        /// the click, formatting and delete handlers index by, so renaming one here breaks them.
        /// </summary>
        private void BindData(string sOrgize = "", string key = "")
        {
            int index = 0;
            PubClass.InitDataGrid(this.dataGridView1);

            dataGridView1.Columns.Clear();
            index=dataGridView1.Columns.Add("Role", "角色");
            dataGridView1.Columns[index].DataPropertyName = "Role";


            index=dataGridView1.Columns.Add("UserCode", "用户代码");
            dataGridView1.Columns[index].DataPropertyName = "UserCode";

            index=dataGridView1.Columns.Add("UserName", "用户名称");
            dataGridView1.Columns[index].DataPropertyName = "UserName";

            index=dataGridView1.Columns.Add("Phone", "手机号码");
            dataGridView1.Columns[index].DataPropertyName = "Phone";


            index=dataGridView1.Columns.Add("Email", "电子邮件");
            dataGridView1.Columns[index].DataPropertyName = "Email";

            index=dataGridView1.Columns.Add("Sex", "性别");
            dataGridView1.Columns[index].DataPropertyName = "Sex";

            index=dataGridView1.Columns.Add("Birthday", "出生日期");
            dataGridView1.Columns[index].DataPropertyName = "Birthday";


            index=dataGridView1.Columns.Add("School", "学校");
            dataGridView1.Columns[index].DataPropertyName = "School";

            index=dataGridView1.Columns.Add("CreateDate", "创建日期");
            dataGridView1.Columns[index].DataPropertyName = "CreateDate";

            index=dataGridView1.Columns.Add("UserDescribe", "用户描述");
            dataGridView1.Columns[index].DataPropertyName = "UserDescribe";

            index=dataGridView1.Columns.Add("ApproveStatus", "审核状态");
            dataGridView1.Columns[index].DataPropertyName = "ApproveStatus";

            index=dataGridView1.Columns.Add("ApproveRemark", "审核备注");
            dataGridView1.Columns[index].DataPropertyName = "ApproveRemark";

            // AutoGenerateColumns is turned off before DataSource is set; otherwise the grid would
            // also add a column for every public property of the returned items next to the twelve
            // defined above.
            dataGridView1.AutoGenerateColumns = false;
            // The keyword from the search box is the filter handed to the service, and the
            // returned list becomes the grid's data source.
            this.dataGridView1.DataSource = new UserService().GetUserList("",key);
            
           
        }

        private void FormUserList_Load(object sender, EventArgs e)
        {
            InitTree();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {

            if (treeView1.SelectedNode != null)
            {
                this.BindData(treeView1.SelectedNode.Text,qqTxtKey.Text);
            }
        }

        private void qqButton1_Click(object sender, EventArgs e)
        {
            // The warning is shown before the file dialog; cancelling that dialog is the only way
            // out of the import after this point.
            MessageBox.Show("导入用户信息以后，将无法修改，请慎重操作！");
            OpenFileDialog openFile = new OpenFileDialog();
            openFile.Filter = ".xls|*.xls";
            if (openFile.ShowDialog() != DialogResult.OK)
                return;
            var fileName = openFile.FileName;
            // The try sits inside the using block, so the file stream is closed even when parsing
            // fails and the outer catch handles the error.
            using (FileStream stream = File.OpenRead(fileName))
            {
                try
                {
                    // HSSFWorkbook reads only the binary .xls format, which matches the dialog
                    // filter.
                    NPOI.HSSF.UserModel.HSSFWorkbook wookbook = new NPOI.HSSF.UserModel.HSSFWorkbook(stream);
                    // Every sheet in the workbook is imported, not just the first.
                    for (int i = 0; i < wookbook.NumberOfSheets; i++)
                    {
                        NPOI.SS.UserModel.ISheet sheet = wookbook.GetSheetAt(i);
                        // Row 0 is treated as a header and skipped; LastRowNum is the zero-based
                        // index of the last row, so <= includes it. A sheet with a header and
                        // three users has LastRowNum 3, giving j = 1, 2, 3.
                        for (int j = 1; j <= sheet.LastRowNum; j++)
                        {
                            string userName = string.Empty;
                            try
                            {
                                // A missing row or cell makes the chained call throw, which lands
                                // in the catch, shows the message and skips the row. Cell types
                                // other than String and Numeric leave the name empty and skip the
                                // row silently. A numeric cell holding 123 becomes "123".
                                switch (sheet.GetRow(j).GetCell(0).CellType)
                                {
                                    case NPOI.SS.UserModel.CellType.String:
                                        userName = sheet.GetRow(j).GetCell(0).StringCellValue;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Numeric:
                                        userName = sheet.GetRow(j).GetCell(0).NumericCellValue.ToString();
                                        break;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("用户名不能为空");
                                userName = "";
                            }
                            // Rows without a name are skipped before the other cells are read, so
                            // a missing name yields a single message per row.
                            if (string.IsNullOrEmpty(userName)) continue;

                            string mobile = string.Empty;
                            try
                            {
                                // Column 1 is read the same way; long numeric phone values go
                                // through double.ToString, so a cell must hold the number as a
                                // whole value for the digits to come through unchanged.
                                switch (sheet.GetRow(j).GetCell(1).CellType)
                                {
                                    case NPOI.SS.UserModel.CellType.String:
                                        mobile = sheet.GetRow(j).GetCell(1).StringCellValue;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Numeric:
                                        mobile = sheet.GetRow(j).GetCell(1).NumericCellValue.ToString();
                                        break;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("手机号不能为空");
                                mobile = "";
                            }
                           
                            if (string.IsNullOrEmpty(mobile)) continue;

                            string email = string.Empty;
                            try
                            {
                                // Column 2 follows the same pattern; an empty email also skips the
                                // row.
                                switch (sheet.GetRow(j).GetCell(2).CellType)
                                {
                                    case NPOI.SS.UserModel.CellType.String:
                                        email = sheet.GetRow(j).GetCell(2).StringCellValue;
                                        break;
                                    case NPOI.SS.UserModel.CellType.Numeric:
                                        email = sheet.GetRow(j).GetCell(2).NumericCellValue.ToString();
                                        break;
                                }
                            }
                            catch
                            {
                                MessageBox.Show("邮件不能为空");
                                email = "";
                            }
                            
                            if (string.IsNullOrEmpty(email)) continue;

                            // Whitespace-only values pass IsNullOrEmpty but fail here, so a cell
                            // containing only spaces skips the row without any message.
                            if (userName.Trim() != "" && mobile.Trim() != "" && email.Trim() != "")
                            {
                                // A new service and model are built for each row, and the
                                // configured password is read and hashed again each time, so every
                                // imported user gets the same stored hash.
                                UserService us = new UserService();
                                qc_User model = new qc_User();
                                // 初始密码取自配置项 ImportPass
                                string sPass = PubClass.MD5(PubClass.ReadValueByKey("ImportPass"));
                                model.Pass = sPass;
                                model.UserName = userName;
                                model.Phone = mobile;
                                model.Email = email;
                                // Role 1 is the code the grid formatter renders as 老师, so every
                                // imported user gets that role.
                                model.Role = 1;
                                model.HeadPic = "/upload/headpic/default.jpg";


                                string msg = us.SaveUser(model);
                                // A result with no '|' splits into one part and is shown after the
                                // user name; a result such as "x|y" splits into two parts and is
                                // not shown.
                                if (msg.Split('|').Length == 1)
                                {
                                    MessageBox.Show(userName + msg);
                                }
                            }
                        }
                    }

                    // Shown even when rows were skipped; the grid is not reloaded, so new users
                    // appear only after the next query.
                    MessageBox.Show("导入完成");
                }
                catch (Exception ex)

                {
                    // Any exception outside the per-cell blocks, such as a file that is not a
                    // valid .xls, ends the whole import; users saved by earlier SaveUser calls
                    // stay saved.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Only status "1" opens the audit dialog, and the grid is reloaded only when that dialog
        /// returns OK; statuses "2" and "3" do nothing.
        /// </summary>
        private void qqButton3_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                string code = dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
                // A DBNull status is mapped to "" so it falls into the same not-submitted branch
                // that the formatter labels 未提交.
                string status =  dataGridView1.CurrentRow.Cells["ApproveStatus"].Value==DBNull.Value ? "" : dataGridView1.CurrentRow.Cells["ApproveStatus"].Value.ToString();
                switch (status)
                {
                    case "":
                        MessageBox.Show("该用户还未提交审核资料，无法执行审核操作!","提示!",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                        break;
                    case "1":
                        FormUserAudit frm=new FormUserAudit(code);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Reloading with the keyword box keeps the current search filter after
                            // the audit.
                            this.BindData("星河书院", qqTxtKey.Text);
                        }
                        break;
                    case "2":
//被否决的暂时不处理
                        break;
                    case "3":
//已通过审核的暂时不处理
                        break;
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Button states follow the row that becomes current on this click; a status outside "",
        /// "1", "2" and "3" leaves both buttons as they were.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {

            if (dataGridView1.CurrentRow != null)
            {
                string status = dataGridView1.CurrentRow.Cells["ApproveStatus"].Value == DBNull.Value ? "" : dataGridView1.CurrentRow.Cells["ApproveStatus"].Value.ToString();
                switch (status)
                {
                    case "":
                        qqButton3.Enabled = false;//名师审核
                        qqButton5.Enabled = false;
                        break;
                    case "1":
                        qqButton3.Enabled = true;//名师审核
                        qqButton5.Enabled = false;
                        break;
                    case "2":
                        qqButton3.Enabled = false;//名师审核
                        qqButton5.Enabled = false;
                        break;
                    case "3":
                        qqButton3.Enabled = false;//名师审核
                        qqButton5.Enabled = true;
                        break;

                }
            }
        }

        /// <summary>
        /// Runs for every cell being painted; only the ApproveStatus and Role columns, matched by
        /// Name without regard to case, are rewritten.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            #region 审核状态单元格格式化
            string status = "";
            if (dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "approvestatus")
            {
                // DBNull becomes "" so an empty status shows 未提交; a code outside the listed cases,
                // such as "5", is displayed as is.
                if (e.Value == DBNull.Value)
                {
                    e.Value = "";
                }
                status = e.Value.ToString();
                switch (status)
                {
                    case "":
                        e.Value = "未提交";
                        break;
                    case "1":
                        e.Value = "待审核";
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                    case "2":
                        e.Value = "被否决";
                        break;
                    case "3":
                        e.Value = "通过审核";
                        break;
                }
                e.FormattingApplied = true;//需要重绘时设置为true
            }
            #endregion
            #region 用户角色单元格 格式化
            // Role is checked for null rather than DBNull. A role of 1 becomes "1", is shown as 老师
            // in red; an unlisted code such as 7 is displayed as "7".
            if (dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "role")
            {
                if (e.Value == null)
                {
                    e.Value = "";
                }
                status = e.Value.ToString();
                switch (status)
                {
                    case "":
                        e.Value = "其他";
                        break;
                    case "1":
                        e.Value = "老师";
                        e.CellStyle.ForeColor = Color.Red;
                        break;
                    case "2":
                        e.Value = "学生";
                        break;
                    case "3":
                        e.Value = "网校";
                        break;
                    case "4":
                        e.Value = "出版社";
                        break;
                    case "0":
                        e.Value = "管理员";
                        break;
                }
                e.FormattingApplied = true;//需要重绘时设置为true
            }
            #endregion
        }

        /// <summary>
        /// An empty keyword box is passed as "" to the service.
        /// </summary>
        private void qqButton4_Click(object sender, EventArgs e)
        {
            this.BindData("星河书院", qqTxtKey.Text);
        }

        private void qqBtnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要删除的用户!","提示!",MessageBoxButtons.OK,MessageBoxIcon.Information);
                return;
            }
            // The row is removed from the grid only when the returned message contains the success
            // text; the message is shown in both cases.
            if (MessageBox.Show( "确定要删除所选择的用户信息吗?","提示!",  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {//确定删除
                string code = dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
                UserService us = new UserService();
                var msg = us.DeleteUser(code);
                if (msg.Contains("删除成功"))
                {
                    dataGridView1.Rows.Remove(dataGridView1.CurrentRow);
                }
                MessageBox.Show(msg);
            }
        }
        /// <summary>
        /// 撤销名师
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void qqButton5_Click(object sender, EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            {
                MessageBox.Show("请选择要撤销名师的用户!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The button's Enabled state follows only clicks, so the status is checked again.
            if (Convert.ToString(dataGridView1.CurrentRow.Cells["ApproveStatus"].Value) != "3") return;
            if (MessageBox.Show("确定要撤销改名师的用户信息吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Revoking sends an audit record with status "1" and an empty remark, which
                // returns the user to the pending state that the audit button acts on.
                string code = dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
                UserService us = new UserService();
                qc_User_Ext m=new qc_User_Ext();
                m.UserCode = code;
                m.ApproveDate=DateTime.Now;
                m.CreateDate=DateTime.Now;
                m.UpdateDate=DateTime.Now;
                m.ApproveRemark = "";
                m.ApproveStatus = "1";//撤销审核
                string msg = us.AuditUser(m);
                // Success is judged by the message containing 成功 anywhere.
                if (msg.IndexOf("成功")>=0)
               
                {
                    // Only this cell is updated instead of reloading the list; CellFormatting then
                    // shows it as pending, and the button states change on the next cell click.
                    dataGridView1.CurrentRow.Cells["ApproveStatus"].Value = "1";
                }
                else
                {
                    MessageBox.Show("撤销名师失败");
                }
            }
        }

        private void qqButton6_Click(object sender, EventArgs e)
        {
            Assembly asm = Assembly.GetExecutingAssembly();
            // Manifest resource names carry a namespace prefix, so the first name containing
            // UserTemplate is taken rather than matching exactly.
            string name = asm.GetManifestResourceNames().FirstOrDefault(n => n.IndexOf("UserTemplate") >= 0);
            if (string.IsNullOrEmpty(name))
            {
                MessageBox.Show("用户导入模板丢失");
                return;
            }
            SaveFileDialog saveFile=new SaveFileDialog();
            saveFile.Filter = ".xls|*.xls";
            saveFile.Title = "获取用户导入模板";
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                var filePath = saveFile.FileName;
                using (var saveFileStream = saveFile.OpenFile())
                using (var stream = asm.GetManifestResourceStream(name))
                {
                    // The whole resource is buffered and written in one call, with its length cast
                    // to int for Read and Write.
                    var len = stream.Length;
                    var buff = new byte[len];
                    stream.Read(buff, 0, (int)len);
                    saveFileStream.Write(buff, 0, (int)len);
                    saveFileStream.Close();
                }
            }
        }

    }
}
