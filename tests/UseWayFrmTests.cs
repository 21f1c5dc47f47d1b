/*
 * Drives UseWayFrm through its controls as a user would. Each test opens a form on a usage text
 * and a default unit, changes controls found by name, and then reads the preview label or the text
 * returned through the OK button. Test parallelization is turned off for the whole assembly, so
 * these shown forms run one test at a time.
 */
using System.Linq;
using System.Windows.Forms;
using Wcf_Client;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Opens the dialog as a caller does and acts on its controls by name.
    /// </summary>
    public class UseWayFrmTests
    {
        /// <summary>
        /// Show is used rather than ShowDialog so the call returns and the test can keep working
        /// the form; the caller's using block disposes it.
        /// </summary>
        private static UseWayFrm Open(UseWayFrm frm)
        {
            frm.Show();
            return frm;
        }

        private static T Get<T>(Form frm, string name) where T : Control
        {
            // The string indexer searches only the form's direct children, and a name it does not
            // find yields null after the cast.
            return (T)frm.Controls[name];
        }

        private static string Ok(UseWayFrm frm)
        {
            // Clicking OK is expected to set DialogResult to OK, after which UseWayResult holds
            // the text a caller receives.
            Get<Button>(frm, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            return frm.UseWayResult;
        }

        [Fact]
        public void J1_NewText_FillsListsAndDefaults()
        {
            using (UseWayFrm frm = Open(new UseWayFrm("", "片")))
            {
                Assert.Equal(UseWayDictionary.Dictionary_UseWay().Keys, Get<ComboBox>(frm, "cboUseType").Items.Cast<string>());
                Assert.Equal("口服", Get<ComboBox>(frm, "cboUseType").Text);
                string[] units = Get<ComboBox>(frm, "cboUseUnit").Items.Cast<string>().ToArray();
                // The unit list is expected to hold 11 entries followed by 18 more, with g first,
                // IU at index 10, 瓶 at 11 and 卷 last at 28.
                Assert.Equal(11 + 18, units.Length);
                Assert.Equal(new[] { "g", "IU", "瓶", "卷" }, new[] { units[0], units[10], units[11], units[28] });
                Assert.Equal(UseWayDictionary.Dictionary_UseTimes().Keys, Get<ComboBox>(frm, "cboUseTimesOtherMemo").Items.Cast<string>());
                Assert.Equal("日", Get<ComboBox>(frm, "cboUseTimes").Text);

                // With no text and unit 片, the form starts from 口服, one dose, three times a day,
                // and both the preview and the result are in word form.
                Assert.Equal("口服，一次1片，一日3次", Get<Label>(frm, "lblUseWay").Text);
                Assert.Equal("口服，一次1片，一日3次", Ok(frm));
            }
        }

        [Fact]
        public void J1_NoUnit_GivesEmptyText()
        {
            using (UseWayFrm frm = Open(new UseWayFrm("", "")))
            {
                // Without a unit, the preview and result stay empty, and the parameterless
                // constructor also gives an empty result.
                Assert.Equal("", Get<Label>(frm, "lblUseWay").Text);
                Assert.Equal("", Ok(frm));
            }
            using (UseWayFrm frm = Open(new UseWayFrm()))
            {
                Assert.Equal("", Ok(frm));
            }
        }

        /// <summary>
        /// A memo with its own comma and a special schedule come back unchanged, while a formula
        /// text comes back in word form because word form stays chosen.
        /// </summary>
        [Theory]
        [InlineData("静脉滴注，一次2瓶，一日2次，饭后，慢滴", "静脉滴注，一次2瓶，一日2次，饭后，慢滴")]
        [InlineData("滴眼，一次1支，每天四次（qid）", "滴眼，一次1支，每天四次（qid）")]
        [InlineData("口服，2mg/次，3次/周", "口服，一次2mg，一周3次")]
        public void J2_Reopen_GivesBackWordForm(string text, string expected)
        {
            using (UseWayFrm frm = Open(new UseWayFrm(text, "片")))
            {
                Assert.Equal(expected, Ok(frm));
            }
        }

        [Fact]
        public void J2_Reopen_FillsControls()
        {
            using (UseWayFrm frm = Open(new UseWayFrm("滴眼，一次2支，每天四次（qid），饭后", "片")))
            {
                Assert.Equal("滴眼", Get<ComboBox>(frm, "cboUseType").Text);
                Assert.Equal("2", Get<NumericUpDown>(frm, "nudUseCount").Text);
                Assert.Equal("支", Get<ComboBox>(frm, "cboUseUnit").Text);
                Assert.Equal("饭后", Get<TextBox>(frm, "txtUseMemo").Text);
                Assert.True(Get<CheckBox>(frm, "chkUseTimesOther").Checked);
                Assert.Equal("每天四次（qid）", Get<TextBox>(frm, "txtUseTimesOther").Text);
                // The special schedule is expected both in the free-text box and as the selected
                // item of the list.
                Assert.Equal("每天四次（qid）", Get<ComboBox>(frm, "cboUseTimesOtherMemo").SelectedItem);
            }
        }

        [Fact]
        public void J3_Edit_RefreshesPreview()
        {
            using (UseWayFrm frm = Open(new UseWayFrm("", "片")))
            {
                Label preview = Get<Label>(frm, "lblUseWay");
                Get<ComboBox>(frm, "cboUseType").SelectedItem = "静脉注射";
                Assert.Equal("静脉注射，一次1片，一日3次", preview.Text);
                Get<ComboBox>(frm, "cboUseUnit").SelectedItem = "mg";
                Assert.Equal("静脉注射，一次1mg，一日3次", preview.Text);
                Get<ComboBox>(frm, "cboUseTimes").SelectedItem = "周";
                Assert.Equal("静脉注射，一次1mg，一周3次", preview.Text);
                Get<RadioButton>(frm, "rdoUseWayMath").Checked = true;
                Assert.Equal("静脉注射，1mg/次，3次/周", preview.Text);

                NumericUpDown count = Get<NumericUpDown>(frm, "nudUseCount");
                // The count is focused, set and then left for another control, as a user would do,
                // and only after that is the preview expected to show the new count.
                count.Focus();
                count.Value = 2;
                Get<TextBox>(frm, "txtUseMemo").Focus();
                Assert.Equal("静脉注射，2mg/次，3次/周", preview.Text);

                Get<TextBox>(frm, "txtUseMemo").Text = "饭后";
                Assert.Equal("静脉注射，2mg/次，3次/周，饭后", Ok(frm));
            }
        }

        [Fact]
        public void J4_SpecialSchedule_LocksAndRestores()
        {
            using (UseWayFrm frm = Open(new UseWayFrm("", "片")))
            {
                Get<ComboBox>(frm, "cboUseTimes").SelectedItem = "周";
                Get<NumericUpDown>(frm, "nupUseTimeCount").Value = 5;
                CheckBox other = Get<CheckBox>(frm, "chkUseTimesOther");
                other.Checked = true;
                Assert.True(Get<ComboBox>(frm, "cboUseTimesOtherMemo").Enabled);
                Assert.False(Get<NumericUpDown>(frm, "nupUseTimeCount").Enabled);
                Assert.False(Get<ComboBox>(frm, "cboUseTimes").Enabled);

                Get<ComboBox>(frm, "cboUseTimesOtherMemo").SelectedItem = "每天两次（bid）";
                Assert.Equal("口服，一次1片，每天两次（bid）", Get<Label>(frm, "lblUseWay").Text);

                // Unticking clears the free text, and the result is expected to go back to 一日3次
                // rather than the 5 times per 周 set before ticking.
                other.Checked = false;
                Assert.Equal("", Get<TextBox>(frm, "txtUseTimesOther").Text);
                Assert.Equal("口服，一次1片，一日3次", Ok(frm));

                // Ticked again, picking the item picked before must bring the schedule back.
                other.Checked = true;
                Get<ComboBox>(frm, "cboUseTimesOtherMemo").SelectedItem = "每天两次（bid）";
                Assert.Equal("口服，一次1片，每天两次（bid）", Ok(frm));
            }
        }
    }
}
