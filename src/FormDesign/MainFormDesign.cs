using System.Data;
using System.Windows.Forms;

namespace FormDesign
{
    /// <summary>
    /// 业务单据窗体：标题为 formCode，显示 dt 的数据行
    /// </summary>
    public class MainFormDesign : Form
    {
        /// <summary>
        /// 为 false 时关闭只隐藏窗体
        /// </summary>
        public bool IsClose;

        public MainFormDesign(DataTable dt, string qxcs, string url, string token, string formCode, int role)
        {
            Text = formCode;
            Size = new System.Drawing.Size(800, 500);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = dt });
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!IsClose)
            {
                e.Cancel = true;
                Hide();
                return;
            }
            base.OnFormClosing(e);
        }
    }
}
