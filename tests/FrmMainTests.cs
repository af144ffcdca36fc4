/*
 * Drives the main form with a category argument. It checks the list and boxes at start, sets that
 * category's ring tone, then selects a listed row.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VipPimRingTone.Tests
{
    public class FrmMainTests
    {
        [Fact]
        public void ListsSetsAndStartsWithCategoryArgument()
        {
            File.Delete(ConfigurationSettingsTests.ConfigPath);
            using (FrmMain frm = new FrmMain(new[] { "Family" }))
            {
                // Showing the form raises Load, which writes the default file and fills the boxes
                // from the argument.
                frm.Show();
                ListView lvw = (ListView)frm.Controls["lvwSettings"];
                TextBox txtCategory = (TextBox)frm.Controls["txtCategory"];
                TextBox txtRingTone = (TextBox)frm.Controls["txtRingTone"];

                Assert.Single(lvw.Items);
                Assert.Equal("Business", lvw.Items[0].SubItems[0].Text);
                Assert.Equal("\\Windows\\Ring\\r1.mp3", lvw.Items[0].SubItems[1].Text);
                Assert.Equal("Family", txtCategory.Text);
                // Family has no setting yet, so its null value leaves the box empty.
                Assert.Equal("", txtRingTone.Text);

                txtRingTone.Text = "\\Windows\\Ring\\r2.mp3";
                ((Button)frm.Controls["btnSet"]).PerformClick();

                Assert.Equal(2, lvw.Items.Count);
                Assert.Equal("Family", lvw.Items[1].SubItems[0].Text);
                // Reloading confirms the click saved the value to the file.
                ConfigurationSettings.LoadConfig();
                Assert.Equal("\\Windows\\Ring\\r2.mp3", ConfigurationSettings.getValue("Family"));

                // Selecting the row raises SelectedIndexChanged, which refills both boxes.
                lvw.Items[0].Selected = true;
                Assert.Equal("Business", txtCategory.Text);
                Assert.Equal("\\Windows\\Ring\\r1.mp3", txtRingTone.Text);
            }
        }
    }
}
