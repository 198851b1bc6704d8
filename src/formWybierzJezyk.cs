using System;
using System.Windows.Forms;

namespace PCComm
{
    /// <summary>
    /// Asks for the language on the first start: button i is language i of comm.wybranyJezyk
    /// (pl, en, it, fr, es, cz, ru, fi). Closing without a choice leaves wybranoJezyk at 99.
    /// </summary>
    public partial class formWybierzJezyk : Form
    {
        frmMain m_parent;

        public formWybierzJezyk(frmMain frm1)
        {
            InitializeComponent();
            m_parent = frm1;
        }

        private void btJezyk_Click(object sender, EventArgs e)
        {
            m_parent.wybranoJezyk = Convert.ToInt32(((Button)sender).Name.Substring("btJezyk".Length));
            this.Close();
        }
    }
}
