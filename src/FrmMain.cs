#region Using Declarations
using System;
using System.Windows.Forms;
#endregion

namespace VipPimRingTone
{
    /// <summary>
    /// Main form: lists the ring tone of each category and sets one.
    /// </summary>
    partial class FrmMain : Form
    {
        #region Data Members

        // Command-line arguments; the first, when given, is a category.
        private string[] margs;

        #endregion

        #region Constructor

        /// <summary>
        /// Creates the form with the program's command-line arguments.
        /// </summary>
        public FrmMain(string[] args)
        {
            InitializeComponent();
            margs = args;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Loads the settings, lists them and fills the boxes with the category given on the command line.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                ConfigurationSettings.LoadConfig();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text);
                this.Close();
                return;
            }
            FillList();
            if (margs.Length > 0)
            {
                txtCategory.Text = margs[0];
                txtRingTone.Text = ConfigurationSettings.getValue(margs[0]);
            }
        }

        /// <summary>
        /// Fills both boxes from the selected row.
        /// </summary>
        private void lvwSettings_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwSettings.SelectedItems.Count > 0)
            {
                string lstrCat = lvwSettings.SelectedItems[0].Text;
                txtCategory.Text = lstrCat;
                txtRingTone.Text = ConfigurationSettings.getValue(lstrCat);
            }
        }

        /// <summary>
        /// Sets the ring tone of the category in the boxes and lists the settings again.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            ConfigurationSettings.setValue(txtCategory.Text, txtRingTone.Text);
            FillList();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Lists every category with its ring tone.
        /// </summary>
        private void FillList()
        {
            lvwSettings.Items.Clear();
            foreach (string lstrCat in ConfigurationSettings.VipAppSettings.AllKeys)
            {
                lvwSettings.Items.Add(new ListViewItem(new string[] { lstrCat, ConfigurationSettings.getValue(lstrCat) }));
            }
        }

        #endregion
    }
}
