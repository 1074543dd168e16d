using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace InputBoxes
{
    /// <summary>
    /// A small dialog that asks for one line of text.
    /// </summary>
    public partial class InputBoxes : XtraForm
    {
        public InputBoxes()
        {
            InitializeComponent();

            MinimizeBox = false;
            MaximizeBox = false;
        }

        /// <summary>
        /// Shows the prompt with the default text; the text on OK, null on Cancel.
        /// </summary>
        public string GetUserStringInput(string defaultValue, string caption, string prompt)
        {
            Text = caption;
            lblPrompt.Text = prompt;
            txtInput.Text = defaultValue;
            if (ShowDialog() != DialogResult.OK)
                return null;
            return txtInput.Text;
        }
    }
}
