using System.Windows.Forms;

namespace MIVINEXManage
{
    /// <summary>
    /// 对话框窗体基类
    /// </summary>
    public class FormBase : Form
    {
    }
}
