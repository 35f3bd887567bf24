/*
 * Lists the users of one school in a grid and lets staff add, edit, import and unlink them. On
 * load, InitTree adds a single node and hides its panel, then the query handler calls BindData.
 * BindData rebuilds the columns and binds the list returned by UserService for the current keyword
 * and school code. CellFormatting turns stored role and approval codes into labels at display
 * time. The edit and unlink handlers read the selected row's cells by the column names that
 * BindData creates. After the add or edit dialog returns OK, the grid reloads through the query
 * handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Paway.Windows.Forms;
using MIVINEXModels;

namespace MIVINEXManage
{
	public class FormSchoolTeacherList : Form
	{
		/// <summary>
		/// Dispose only disposes this when it is non-null; InitializeComponent never assigns it, so
		/// Dispose passes straight to the base class.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Holds the tree on the left; InitTree hides it once the form loads.
		/// </summary>
		private Panel panel1;

		/// <summary>
		/// Selecting a node reloads the grid with the node text and the current keyword.
		/// </summary>
		private TreeView treeView1;

		private Panel panel2;

		/// <summary>
		/// Its columns come from BindData, and handlers look up cells by the names "UserCode" and
		/// "ApproveStatus", so those names must stay the same in both places.
		/// </summary>
		private DataGridView dataGridView1;

		private Panel panel3;

		private Paway.Windows.Forms.Splitter splitter1;

		private QQButton qqButton2;

		private QQButton qqButton4;

		private QQButton qqBtnDel;

		private Label label1;

		/// <summary>
		/// Its text is the key for each reload; the watermark text is drawn while the box is empty.
		/// </summary>
		private QQTextBoxEx qqTxtKey;

		private QQButton qqButton7;

		/// <summary>
		/// InitializeComponent wires this button to qqButton1_Click_1, which removes the school
		/// link.
		/// </summary>
		private QQButton qqButton1;

		/// <summary>
		/// The school filter passed to GetSchoolUserList; the second constructor sets it, and
		/// BindData may replace it.
		/// </summary>
		public string schoolCode
		{
			get;
			set;
		}

		/// <summary>
		/// Leaves schoolCode null, so BindData passes null unless PubClass.schoolCode is non-empty.
		/// </summary>
		public FormSchoolTeacherList()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// The code is stored before InitializeComponent, but it is first read in BindData during
		/// Load, so either order works.
		/// </summary>
		public FormSchoolTeacherList(string _schoolCode)
		{
			this.schoolCode = _schoolCode;
			this.InitializeComponent();
		}

		/// <summary>
		/// Since the panel is hidden right after the node is added, the node can't be clicked, and
		/// loading runs through the query button.
		/// </summary>
		private void InitTree()
		{
			this.treeView1.Nodes.Add("星海学堂");
			this.panel1.Visible = false;
		}

		/// <summary>
		/// Rebuilds the ten grid columns on every call. With AutoGenerateColumns off, only these
		/// columns appear, so each DataPropertyName must match a property of the returned list.
		/// </summary>
		private void BindData(string sOrgize = "", string key = "")
		{
			// Holds the position returned by each Columns.Add, so DataPropertyName is set on the
			// column just added.
			int index;
			PubClass.InitDataGrid(this.dataGridView1);
			// Clearing first keeps repeated reloads from adding a second set of columns after the
			// first.
			this.dataGridView1.Columns.Clear();
			index = this.dataGridView1.Columns.Add("Role", "角色");
			this.dataGridView1.Columns[index].DataPropertyName = "Role";
			index = this.dataGridView1.Columns.Add("UserCode", "用户代码");
			this.dataGridView1.Columns[index].DataPropertyName = "UserCode";
			index = this.dataGridView1.Columns.Add("UserName", "用户名称");
			this.dataGridView1.Columns[index].DataPropertyName = "UserName";
			index = this.dataGridView1.Columns.Add("Phone", "手机号码");
			this.dataGridView1.Columns[index].DataPropertyName = "Phone";
			index = this.dataGridView1.Columns.Add("Email", "电子邮件");
			this.dataGridView1.Columns[index].DataPropertyName = "Email";
			index = this.dataGridView1.Columns.Add("Sex", "性别");
			this.dataGridView1.Columns[index].DataPropertyName = "Sex";
			index = this.dataGridView1.Columns.Add("School", "学校");
			this.dataGridView1.Columns[index].DataPropertyName = "School";
			index = this.dataGridView1.Columns.Add("CreateDate", "创建日期");
			this.dataGridView1.Columns[index].DataPropertyName = "CreateDate";
			index = this.dataGridView1.Columns.Add("UserDescribe", "用户描述");
			this.dataGridView1.Columns[index].DataPropertyName = "UserDescribe";
			index = this.dataGridView1.Columns.Add("ApproveStatus", "审核状态");
			this.dataGridView1.Columns[index].DataPropertyName = "ApproveStatus";
			// This is set before DataSource is assigned; otherwise binding would also add a
			// generated column for each property of the list items.
			this.dataGridView1.AutoGenerateColumns = false;
			// A non-empty PubClass.schoolCode overwrites the code passed to the constructor. The
			// constructor value is only used while PubClass.schoolCode is empty.
			if (PubClass.schoolCode != "")
			{
				this.schoolCode = PubClass.schoolCode;
			}
			// The grid shows the returned list as it is, matched to the ten columns by property
			// name; key comes from qqTxtKey.
			this.dataGridView1.DataSource = new UserService().GetSchoolUserList("", key, this.schoolCode);
		}

		/// <summary>
		/// Adding the tree node does not select it, so AfterSelect does not fire. The first load
		/// therefore runs through the query button.
		/// </summary>
		private void FormSchoolTeacherList_Load(object sender, EventArgs e)
		{
			this.InitTree();
			this.qqButton4_Click(sender, e);
		}

		/// <summary>
		/// Also fires when a node is selected in code, not only by mouse.
		/// </summary>
		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (this.treeView1.SelectedNode != null)
			{
				this.BindData(this.treeView1.SelectedNode.Text, this.qqTxtKey.Text);
			}
		}

		/// <summary>
		/// Imports every sheet of an .xls workbook. Row 0 of each sheet is a header and is skipped;
		/// columns 0 to 3 are user name, phone, email and role. Users saved before an error stay
		/// saved, because each row is sent on its own.
		/// </summary>
		private void qqButton1_Click(object sender, EventArgs e)
		{
			// The message box only offers OK, so the file dialog opens after it in every case.
			MessageBox.Show("导入用户信息以后，将无法修改，请慎重操作！");
			OpenFileDialog openFileDialog = new OpenFileDialog();
			// HSSFWorkbook reads only the binary .xls format, so the filter matches the reader; an
			// .xlsx file makes its constructor throw into the outer catch.
			openFileDialog.Filter = ".xls|*.xls";
			if (openFileDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string fileName = openFileDialog.FileName;
			// The using block closes the file after the import, also when the outer catch has
			// handled an error.
			using (FileStream fileStream = File.OpenRead(fileName))
			{
				try
				{
					HSSFWorkbook workbook = new HSSFWorkbook(fileStream);
					int numberOfSheets = workbook.NumberOfSheets;
					// Every sheet of the workbook is read, not only the first one.
					for (int i = 0; i < numberOfSheets; i++)
					{
						ISheet sheet = workbook.GetSheetAt(i);
						// LastRowNum is the zero-based index of the last row, so the loop uses <=.
						// A header plus three users gives LastRowNum 3, and rows 1 to 3 are read.
						for (int j = 1; j <= sheet.LastRowNum; j++)
						{
							string userName = string.Empty;
							try
							{
								// A missing row or cell throws here. The catch shows a message and
								// leaves the value empty, so that row is skipped. Cells that are
								// neither text nor numbers also give an empty value and are
								// skipped without a message.
								if (sheet.GetRow(j).GetCell(0).CellType == CellType.String)
								{
									userName = sheet.GetRow(j).GetCell(0).StringCellValue;
								}
								else if (sheet.GetRow(j).GetCell(0).CellType == CellType.Numeric)
								{
									// Phone numbers typed as numbers arrive as doubles. For
									// example, 13812345678 becomes the text "13812345678".
									userName = sheet.GetRow(j).GetCell(0).NumericCellValue.ToString();
								}
							}
							catch
							{
								MessageBox.Show("用户名不能为空");
								userName = "";
							}
							if (string.IsNullOrEmpty(userName))
							{
								continue;
							}
							// Phone, email and role are read in the same way as the name, and each
							// empty value skips the row.
							string mobile = string.Empty;
							try
							{
								if (sheet.GetRow(j).GetCell(1).CellType == CellType.String)
								{
									mobile = sheet.GetRow(j).GetCell(1).StringCellValue;
								}
								else if (sheet.GetRow(j).GetCell(1).CellType == CellType.Numeric)
								{
									mobile = sheet.GetRow(j).GetCell(1).NumericCellValue.ToString();
								}
							}
							catch
							{
								MessageBox.Show("手机号不能为空");
								mobile = "";
							}
							if (string.IsNullOrEmpty(mobile))
							{
								continue;
							}
							string email = string.Empty;
							try
							{
								if (sheet.GetRow(j).GetCell(2).CellType == CellType.String)
								{
									email = sheet.GetRow(j).GetCell(2).StringCellValue;
								}
								else if (sheet.GetRow(j).GetCell(2).CellType == CellType.Numeric)
								{
									email = sheet.GetRow(j).GetCell(2).NumericCellValue.ToString();
								}
							}
							catch
							{
								MessageBox.Show("邮件不能为空");
								email = "";
							}
							if (string.IsNullOrEmpty(email))
							{
								continue;
							}
							// The role cell only has to be non-empty; its text is mapped to a code
							// further down.
							string role = string.Empty;
							try
							{
								if (sheet.GetRow(j).GetCell(3).CellType == CellType.String)
								{
									role = sheet.GetRow(j).GetCell(3).StringCellValue;
								}
								else if (sheet.GetRow(j).GetCell(3).CellType == CellType.Numeric)
								{
									role = sheet.GetRow(j).GetCell(3).NumericCellValue.ToString();
								}
							}
							catch
							{
								MessageBox.Show("角色不能为空");
								role = "";
							}
							if (string.IsNullOrEmpty(role))
							{
								continue;
							}
							// The checks above only catch empty values. This one also drops rows
							// whose name, phone or email is only whitespace. The role is not
							// checked again here.
							if (string.IsNullOrWhiteSpace(userName) || string.IsNullOrWhiteSpace(mobile) || string.IsNullOrWhiteSpace(email))
							{
								continue;
							}
							// A new service and user object are made for each row, so no state
							// carries over from one row to the next.
							UserService userService = new UserService();
							qc_User user = new qc_User();
							// Every imported user gets the initial password of the ImportPass
							// setting, hashed with PubClass.MD5 before it is stored.
							string pass = PubClass.MD5(PubClass.ReadValueByKey("ImportPass"));
							user.Pass = pass;
							user.UserName = userName;
							user.Phone = mobile;
							user.Email = email;
							// Only the exact text "学生" gives role 2 (student). Any other non-empty
							// role text gives role 1 (teacher). These codes match the labels in
							// dataGridView1_CellFormatting.
							user.Role = (role == "学生") ? 2 : 1;
							// Every imported user gets this default head picture path.
							user.HeadPic = "/upload/headpic/default.jpg";
							// SaveUser answers with a message string, which the check below reads.
							string msg = userService.SaveUser(user);
							// A reply with no '|' is treated as a failure and shown with the user
							// name in front. A reply containing '|' is treated as success and
							// shows nothing.
							if (msg.Split('|').Length == 1)
							{
								MessageBox.Show(userName + msg);
							}
						}
					}
					// Shown once all sheets are done, even when rows were skipped or SaveUser
					// reported failures; an exception from outside the cell reads skips it.
					MessageBox.Show("导入完成");
				}
				catch (Exception ex)
				{
					// Errors from opening the workbook or from SaveUser stop the whole import
					// here; rows saved before the error stay saved.
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Opens the editor for the selected user and reloads the list only if the editor returns
		/// OK.
		/// </summary>
		private void qqButton2_Click(object sender, EventArgs e)
		{
			// CurrentRow is null when the grid has no rows, so nothing opens.
			if (this.dataGridView1.CurrentRow != null)
			{
				string userCode = this.dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
				FormUser_Add formUser_Add = new FormUser_Add(userCode);
				if (formUser_Add.ShowDialog() == DialogResult.OK)
				{
					this.qqButton4_Click(sender, e);
				}
			}
		}

		private void qqButton3_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				string uCode = this.dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
				switch ((this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value == DBNull.Value) ? "" : this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value.ToString())
				{
				case "":
					MessageBox.Show("该用户还未提交审核资料，无法执行审核操作!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					break;
				case "1":
				{
					FormUserAudit formUserAudit = new FormUserAudit(uCode);
					if (formUserAudit.ShowDialog() == DialogResult.OK)
					{
						this.BindData("星海学堂", this.qqTxtKey.Text);
					}
					break;
				}
				case "2":
					break;
				case "3":
					break;
				}
			}
		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Replaces stored codes with labels. Unknown codes keep their raw text but are still
		/// marked as formatted.
		/// </summary>
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			string code = "";
			// Column names are compared in lower case. BindData names this column "ApproveStatus",
			// which matches.
			if (this.dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "approvestatus")
			{
				// A DBNull status is shown as "未提交" (not submitted).
				if (e.Value == DBNull.Value)
				{
					e.Value = "";
				}
				// For example, a stored status of 1 gives "1" and then the red label 待审核.
				code = e.Value.ToString();
				switch (code)
				{
				case "":
					e.Value = "未提交";
					break;
				case "1":
					e.Value = "待审核";
					// Pending rows are shown in red so they stand out.
					e.CellStyle.ForeColor = Color.Red;
					break;
				case "2":
					e.Value = "被否决";
					break;
				case "3":
					e.Value = "通过审核";
					break;
				}
				// Tells the grid to show e.Value as it stands, without its own conversion of the
				// cell value.
				e.FormattingApplied = true;
			}
			if (this.dataGridView1.Columns[e.ColumnIndex].Name.ToLower() == "role")
			{
				// Only null is mapped to the empty label here. Role cells are not checked for
				// DBNull.
				if (e.Value == null)
				{
					e.Value = "";
				}
				// For example, an imported student has role 2, which gives "2" and then 学生; role 1
				// gives 老师 in red.
				code = e.Value.ToString();
				switch (code)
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
				e.FormattingApplied = true;
			}
		}

		/// <summary>
		/// The load, add and edit paths all reload through here with the current keyword.
		/// </summary>
		private void qqButton4_Click(object sender, EventArgs e)
		{
			this.BindData("星海学堂", this.qqTxtKey.Text);
		}

		private void qqBtnDel_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow == null)
			{
				MessageBox.Show("请选择要删除的用户!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (MessageBox.Show("确定要删除所选择的用户信息吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// This deletes the whole user account through DeleteUser, unlike
				// qqButton1_Click_1, which only unlinks the user from the school.
				string uCode = this.dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
				UserService userService = new UserService();
				string msg = userService.DeleteUser(uCode);
				// The row is removed only when the reply contains the success text; the reply is
				// shown either way.
				if (msg.Contains("删除成功"))
				{
					this.dataGridView1.Rows.Remove(this.dataGridView1.CurrentRow);
				}
				MessageBox.Show(msg);
			}
		}

		private void qqButton5_Click(object sender, EventArgs e)
		{
			if (this.dataGridView1.CurrentRow == null)
			{
				MessageBox.Show("请选择要撤销名师的用户!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (MessageBox.Show("确定要撤销改名师的用户信息吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				string uCode = this.dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
				UserService userService = new UserService();
				string msg = userService.AuditUser(new qc_User_Ext
				{
					UserCode = uCode,
					ApproveDate = DateTime.Now,
					CreateDate = DateTime.Now,
					UpdateDate = DateTime.Now,
					ApproveRemark = "",
					ApproveStatus = "1"
				});
				if (msg.IndexOf("成功") >= 0)
				{
					this.dataGridView1.CurrentRow.Cells["ApproveStatus"].Value = "1";
				}
				else
				{
					MessageBox.Show("撤销名师失败");
				}
			}
		}

		private void qqButton6_Click(object sender, EventArgs e)
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			string name = executingAssembly.GetManifestResourceNames().FirstOrDefault((string n) => n.IndexOf("UserTemplate") >= 0);
			if (string.IsNullOrEmpty(name))
			{
				MessageBox.Show("用户导入模板丢失");
				return;
			}
			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.Filter = ".xls|*.xls";
			saveFileDialog.Title = "获取用户导入模板";
			if (saveFileDialog.ShowDialog() == DialogResult.OK)
			{
				Stream stream = saveFileDialog.OpenFile();
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream(name);
				long length = manifestResourceStream.Length;
				byte[] buffer = new byte[length];
				manifestResourceStream.Read(buffer, 0, (int)length);
				stream.Write(buffer, 0, (int)length);
				stream.Close();
			}
		}

		/// <summary>
		/// Opens the editor with no user code, which creates a new user. The list reloads only
		/// after OK.
		/// </summary>
		private void qqButton7_Click(object sender, EventArgs e)
		{
			FormUser_Add formUser_Add = new FormUser_Add();
			if (formUser_Add.ShowDialog() == DialogResult.OK)
			{
				this.qqButton4_Click(sender, e);
			}
		}

		/// <summary>
		/// A double-click does the same as the edit button.
		/// </summary>
		private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (this.dataGridView1.CurrentRow != null)
			{
				string userCode = this.dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
				FormUser_Add formUser_Add = new FormUser_Add(userCode);
				if (formUser_Add.ShowDialog() == DialogResult.OK)
				{
					this.qqButton4_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Removes only the user's link to the school in PubClass.schoolCode, not the account
		/// itself.
		/// </summary>
		private void qqButton1_Click_1(object sender, EventArgs e)
		{
			// With no selected row, only a notice is shown and nothing is sent.
			if (this.dataGridView1.CurrentRow == null)
			{
				MessageBox.Show("请选择要删除的用户!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (MessageBox.Show("确定要删除所选择的用户信息吗?", "提示!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
			{
				// The code is read before the check below, so that check compares it with the
				// logged-in user's code.
				string uCode = this.dataGridView1.CurrentRow.Cells["UserCode"].Value.ToString();
				UserService userService = new UserService();
				// Stops the logged-in user from removing their own link.
				if (PubClass.InstanceUser.UserCode == uCode)
				{
					MessageBox.Show("当前用户是管理员，无法删除!", "提示!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else
				{
					// The link removed is the one for PubClass.schoolCode, the same value that
					// BindData prefers over the constructor's code.
					string schoolCode = PubClass.schoolCode;
					string msg = userService.DeleteSchoolUser(uCode, schoolCode);
					// The row is removed locally only when the reply reports success. This keeps
					// the grid in line with the server without a reload.
					if (msg.Contains("删除成功"))
					{
						this.dataGridView1.Rows.Remove(this.dataGridView1.CurrentRow);
					}
					MessageBox.Show(msg);
				}
			}
		}

		/// <summary>
		/// The base call also disposes the child controls that InitializeComponent added.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout is suspended while the parts are set up: the tree panel docked left, a splitter,
		/// and a fill panel that holds the toolbar panel on top and the grid below. The toolbar
		/// buttons are add (qqButton7), edit (qqButton2), the hidden qqBtnDel, unlink (qqButton1)
		/// and query (qqButton4). Button images come from the form's resources by control name, so
		/// renaming a control needs matching resource keys. The Load handler is wired last, so it
		/// runs after all controls exist.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSchoolTeacherList));
			this.panel1 = new Panel();
			this.treeView1 = new TreeView();
			this.panel2 = new Panel();
			this.dataGridView1 = new DataGridView();
			this.panel3 = new Panel();
			this.qqButton1 = new QQButton();
			this.qqButton7 = new QQButton();
			this.label1 = new Label();
			this.qqTxtKey = new QQTextBoxEx();
			this.qqBtnDel = new QQButton();
			this.qqButton4 = new QQButton();
			this.qqButton2 = new QQButton();
			this.splitter1 = new Paway.Windows.Forms.Splitter();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((ISupportInitialize)this.dataGridView1).BeginInit();
			this.panel3.SuspendLayout();
			base.SuspendLayout();
			this.panel1.Controls.Add(this.treeView1);
			this.panel1.Dock = DockStyle.Left;
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(172, 560);
			this.panel1.TabIndex = 0;
			this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeView1.Dock = DockStyle.Fill;
			this.treeView1.Location = new Point(0, 0);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new Size(172, 560);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
			this.panel2.Controls.Add(this.dataGridView1);
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Dock = DockStyle.Fill;
			this.panel2.Location = new Point(172, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(1261, 560);
			this.panel2.TabIndex = 1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.Location = new Point(0, 38);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new Size(1261, 522);
			this.dataGridView1.TabIndex = 1;
			this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
			this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
			this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting);
			this.panel3.Controls.Add(this.qqButton1);
			this.panel3.Controls.Add(this.qqButton7);
			this.panel3.Controls.Add(this.label1);
			this.panel3.Controls.Add(this.qqTxtKey);
			this.panel3.Controls.Add(this.qqBtnDel);
			this.panel3.Controls.Add(this.qqButton4);
			this.panel3.Controls.Add(this.qqButton2);
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Location = new Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(1261, 38);
			this.panel3.TabIndex = 0;
			this.qqButton1.BackColor = Color.Transparent;
			this.qqButton1.DownImage = (Image)resources.GetObject("qqButton1.DownImage");
			this.qqButton1.Image = null;
			this.qqButton1.IsShowBorder = true;
			this.qqButton1.Location = new Point(335, 4);
			this.qqButton1.MoveImage = (Image)resources.GetObject("qqButton1.MoveImage");
			this.qqButton1.Name = "qqButton1";
			this.qqButton1.NormalImage = (Image)resources.GetObject("qqButton1.NormalImage");
			this.qqButton1.Size = new Size(102, 28);
			this.qqButton1.TabIndex = 14;
			this.qqButton1.Text = "删除网校关系";
			this.qqButton1.UseVisualStyleBackColor = false;
			this.qqButton1.Click += new EventHandler(qqButton1_Click_1);
			this.qqButton7.BackColor = Color.Transparent;
			this.qqButton7.DownImage = (Image)resources.GetObject("qqButton7.DownImage");
			this.qqButton7.Image = null;
			this.qqButton7.IsShowBorder = true;
			this.qqButton7.Location = new Point(9, 4);
			this.qqButton7.MoveImage = (Image)resources.GetObject("qqButton7.MoveImage");
			this.qqButton7.Name = "qqButton7";
			this.qqButton7.NormalImage = (Image)resources.GetObject("qqButton7.NormalImage");
			this.qqButton7.Size = new Size(96, 28);
			this.qqButton7.TabIndex = 13;
			this.qqButton7.Text = "添加网校老师";
			this.qqButton7.UseVisualStyleBackColor = false;
			this.qqButton7.Click += new EventHandler(qqButton7_Click);
			this.label1.AutoSize = true;
			this.label1.Location = new Point(461, 11);
			this.label1.Name = "label1";
			this.label1.Size = new Size(53, 12);
			this.label1.TabIndex = 10;
			this.label1.Text = "关键字：";
			this.qqTxtKey.BackColor = Color.Transparent;
			this.qqTxtKey.Icon = null;
			this.qqTxtKey.IconIsButton = false;
			this.qqTxtKey.IsPasswordChat = '\0';
			this.qqTxtKey.IsSystemPasswordChar = false;
			this.qqTxtKey.Lines = new string[0];
			this.qqTxtKey.Location = new Point(520, 7);
			this.qqTxtKey.MaxLength = 32767;
			this.qqTxtKey.MinimumSize = new Size(20, 24);
			this.qqTxtKey.Multiline = false;
			this.qqTxtKey.Name = "qqTxtKey";
			this.qqTxtKey.ReadOnly = false;
			this.qqTxtKey.ScrollBars = ScrollBars.None;
			this.qqTxtKey.Size = new Size(179, 24);
			this.qqTxtKey.TabIndex = 9;
			this.qqTxtKey.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.qqTxtKey.WaterColor = Color.DarkGray;
			this.qqTxtKey.WaterText = "用户名称";
			this.qqTxtKey.WordWrap = true;
			this.qqBtnDel.BackColor = Color.Transparent;
			this.qqBtnDel.DownImage = (Image)resources.GetObject("qqBtnDel.DownImage");
			this.qqBtnDel.Image = null;
			this.qqBtnDel.IsShowBorder = true;
			this.qqBtnDel.Location = new Point(226, 3);
			this.qqBtnDel.MoveImage = (Image)resources.GetObject("qqBtnDel.MoveImage");
			this.qqBtnDel.Name = "qqBtnDel";
			this.qqBtnDel.NormalImage = (Image)resources.GetObject("qqBtnDel.NormalImage");
			this.qqBtnDel.Size = new Size(103, 28);
			this.qqBtnDel.TabIndex = 4;
			this.qqBtnDel.Text = "删除网校老师";
			this.qqBtnDel.UseVisualStyleBackColor = false;
			this.qqBtnDel.Visible = false;
			this.qqBtnDel.Click += new EventHandler(qqBtnDel_Click);
			this.qqButton4.BackColor = Color.Transparent;
			this.qqButton4.DownImage = (Image)resources.GetObject("qqButton4.DownImage");
			this.qqButton4.Image = null;
			this.qqButton4.IsShowBorder = true;
			this.qqButton4.Location = new Point(705, 5);
			this.qqButton4.MoveImage = (Image)resources.GetObject("qqButton4.MoveImage");
			this.qqButton4.Name = "qqButton4";
			this.qqButton4.NormalImage = (Image)resources.GetObject("qqButton4.NormalImage");
			this.qqButton4.Size = new Size(76, 28);
			this.qqButton4.TabIndex = 3;
			this.qqButton4.Text = "查询";
			this.qqButton4.UseVisualStyleBackColor = false;
			this.qqButton4.Click += new EventHandler(qqButton4_Click);
			this.qqButton2.BackColor = Color.Transparent;
			this.qqButton2.DownImage = (Image)resources.GetObject("qqButton2.DownImage");
			this.qqButton2.Image = null;
			this.qqButton2.IsShowBorder = true;
			this.qqButton2.Location = new Point(111, 3);
			this.qqButton2.MoveImage = (Image)resources.GetObject("qqButton2.MoveImage");
			this.qqButton2.Name = "qqButton2";
			this.qqButton2.NormalImage = (Image)resources.GetObject("qqButton2.NormalImage");
			this.qqButton2.Size = new Size(109, 28);
			this.qqButton2.TabIndex = 1;
			this.qqButton2.Text = "编辑网校老师";
			this.qqButton2.UseVisualStyleBackColor = false;
			this.qqButton2.Click += new EventHandler(qqButton2_Click);
			this.splitter1.BackColor = Color.Transparent;
			this.splitter1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitter1.Location = new Point(172, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new Size(3, 560);
			this.splitter1.TabIndex = 2;
			this.splitter1.TabStop = false;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(1433, 560);
			base.Controls.Add(this.splitter1);
			base.Controls.Add(this.panel2);
			base.Controls.Add(this.panel1);
			base.ForeColor = Color.Black;
			base.Name = "FormSchoolTeacherList";
			this.Text = "用户列表";
			base.Load += new EventHandler(FormSchoolTeacherList_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((ISupportInitialize)this.dataGridView1).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
