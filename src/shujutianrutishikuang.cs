/*
 * A modal number-entry dialog. The constructor stores a caption and a starting text, which Load
 * copies into the label and text box. Confirm parses a whole number into shuzhi and sets result;
 * cancelling, or closing the window any other way, leaves result false.
 */
using System;
using System.Windows.Forms;

namespace 多窗口1
{
    public partial class shujutianrutishikuang : Form
    {
        public bool result = false;
        public string neirong = null;
        public string mingzi = null;
        public int shuzhi = 0;
        public shujutianrutishikuang(string mingzi,string neirong)
        {
            InitializeComponent();
            this.neirong = neirong;
            this.mingzi = mingzi;
        }

        private void qvxiao_Click(object sender, EventArgs e)
        {
            result = false;
            this.Close();
        }

        private void querDing_Click(object sender, EventArgs e)
        {
            // Input that is not a whole number keeps the dialog open, so it can be mended or cancelled.
            if (!int.TryParse(shuzhitxt.Text, out shuzhi))
            {
                return;
            }
            result = true;
            this.Close();
        }

        /// <summary>
        /// Fills the controls on load, after InitializeComponent has created them in the
        /// constructor.
        /// </summary>
        private void shujutianrutishikuang_Load(object sender, EventArgs e)
        {
            mingzilab.Text = mingzi;
            shuzhitxt.Text = neirong;
        }
    }
}
