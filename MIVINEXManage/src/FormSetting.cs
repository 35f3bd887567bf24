/*
 * Edits the service base address stored in the config file under the key BaseUrl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MIVINEXManage
{
    /// <summary>
    /// 服务代理：修改服务器连接地址（配置项 BaseUrl）
    /// </summary>
    public class FormSetting : Form
    {
        private Label lbUrl;
        private TextBox txtUrl;
        private Button btnOk;
        private Button btnCancel;

        public FormSetting()
        {
            InitializeComponent();
            txtUrl.Text = PubClass.ReadValueByKey("BaseUrl");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string url = txtUrl.Text.Trim();
            // A missing trailing slash is added because callers append relative paths straight
            // after BaseUrl; for example, "x" becomes "x/".
            if (!url.EndsWith("/"))
            {
                url += "/";
            }
            PubClass.UpdateOrCreateAppSetting("BaseUrl", url);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.lbUrl = new Label();
            this.txtUrl = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lbUrl.AutoSize = true;
            this.lbUrl.Location = new Point(12, 20);
            this.lbUrl.Text = "服务器地址：";
            this.txtUrl.Location = new Point(90, 16);
            this.txtUrl.Size = new Size(280, 21);
            this.txtUrl.Name = "txtUrl";
            this.btnOk.Location = new Point(214, 52);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Name = "btnOk";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(295, 52);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 90);
            this.Controls.Add(this.lbUrl);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "服务代理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
