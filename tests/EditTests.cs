/*
 * Drives the calendar's day editor and the short recreation button through the Form5 chooser,
 * against a Robot that serves the catalogue and the 42 days. Each test registers UI.WhenShown
 * callbacks before the click that opens a modal dialog, so each callback runs from a timer inside
 * that dialog's loop and the callbacks nest the same way the dialogs do. Choose is the shared
 * step: it records what Form5 offered, picks a row and leaves through the chooser's own button.
 * Slot reads a day's fields back by reflection for the assertions.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace NordeMex.Tests
{
    /// <summary>Form2, the day editor, and the short recreation list: both choose through Form5.</summary>
    public class EditTests
    {
        /// <summary>
        /// What Form5 offers and opened on; then it chooses the title (the one it opened on when null), in
        /// the category given (or the one it opened on), with the chooser's own button, and tells that row.
        /// Null while Form5 has not selected its row yet.
        /// </summary>
        static string Choose(Form chooser, string category, string title)
        {
            var kinds = Priv.Get<ComboBox>(chooser, "cboContentsKind");
            var grid = Priv.Get<DataGridView>(chooser, "dgvContentsList");
            // Form5 may not have selected its row on the first timer tick; a null makes every
            // WhenShown callback here return false, so it tries again on the next tick.
            if (grid.SelectedRows.Count == 0) return null;
            string opened = (string)grid.SelectedRows[0].Cells["clmTitle"].Value;
            string offered = string.Join("|", kinds.Items.Cast<object>()) + " / " + kinds.Text + " / " + opened;
            // First throws when no item has that text, which fails the test. The row search below
            // runs after this change, so it looks in the grid as it stands for the new category.
            if (category != null) kinds.SelectedItem = kinds.Items.Cast<object>().First(kind => kind.ToString() == category);
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["clmTitle"].Value == (title ?? opened));
            grid.ClearSelection();
            row.Selected = true;
            Priv.Click(chooser, "lblCancel");   // 選んで戻る
            // The row's cells are read after the click, for example "体操|健康|6 分" for ラジオ体操, and
            // appended to the offered text.
            return offered + " / " + string.Join("|", new[] { "clmGenre", "clmTheme", "clmDuration" }.Select(column => row.Cells[column].Value));
        }

        static string Slot(ScenarioEntry day, int slot, params string[] fields)
        {
            // Each field name is the given name plus the slot number, so strTitle with slot 3
            // reads strTitle3.
            return string.Join("|", fields.Select(field => typeof(ScenarioEntry).GetField(field + slot).GetValue(day)));
        }

        [Theory]
        [InlineData(1, "ダンスから選ぶ|体操から選ぶ / ダンスから選ぶ / 炭坑節", "体操から選ぶ", "ラジオ体操", "体操|健康|6 分", "体操|exercise_1|らじおたいそう")]
        [InlineData(2, "クイズから選ぶ|落語から選ぶ / 落語から選ぶ / 寿限無", "クイズから選ぶ", "ことわざクイズ", "クイズ|ことば|15 分", "クイズ|quiz_1|ことわざくいず")]
        [InlineData(3, "ゲームから選ぶ|ダンスから選ぶ|体操から選ぶ / ゲームから選ぶ / しりとり", null, "早口言葉", "ゲーム|口|8 分", "ゲーム|game_2|はやくちことば")]
        public void EditingADay_ChoosesASlotsTitleInForm5_AndWritesItIntoThatDay(int slot, string offered, string category, string title, string row, string entry)
        {
            using (new Robot())
            {
                Form1 form = UI.Start();
                string chooser = null, editor = null, reopened = null;
                // Day 8 from FirstMonday is this week's Tuesday, and Data.Title gives it 炭坑節, 寿限無
                // and しりとり, which is what each case's chooser opens on.
                UI.WhenShown("Form2", dialog =>
                {
                    // Registered before btnSelect opens Form5 modally, so its timer fires inside
                    // that loop; PerformClick returns only after Form5 has closed.
                    UI.WhenShown("Form5", choose => (chooser = Choose(choose, category, title)) != null);
                    ((Button)dialog.Controls["btnSelect" + slot]).PerformClick();
                    editor = Priv.Get<Label>(dialog, "lblDate").Text + " " + Priv.Get<Label>(dialog, "lblEvent" + slot).Text + " " + Priv.Get<Label>(dialog, "lblDuration" + slot).Text;
                    // the slot now has the new title's kind: the chooser opens there again
                    UI.WhenShown("Form5", choose => (reopened = Choose(choose, null, null)) != null);
                    ((Button)dialog.Controls["btnSelect" + slot]).PerformClick();
                    ((Button)dialog.Controls["btnOK"]).PerformClick();
                    return true;
                });
                // Opens Form2 modally; the handler registered above runs inside it and closes it
                // with OK, so the asserts below see the edited day.
                Priv.Click(form, "lblModRecord2");   // Tuesday's edit button
                Assert.Equal(offered + " / " + row, chooser);
                string[] opened = offered.Split(new[] { " / " }, System.StringSplitOptions.None);
                // For slot 3 no category is passed, so the reopened chooser is expected to stay on
                // ゲームから選ぶ, which is opened[1].
                Assert.Equal($"{opened[0]} / {category ?? opened[1]} / {title} / {row}", reopened);
                // The duration label is expected to hold the third part of the row, for example "8
                // 分" for 早口言葉.
                Assert.Equal($"{Data.FirstMonday.AddDays(8):M月d日} {title} {row.Split('|')[2]}", editor);
                // Index 8 is the same Tuesday in the form's array; the entry is expected to carry
                // the catalogue's appkind, habitter and titlespk for the new title.
                Assert.Equal(title + "|" + entry, Slot((ScenarioEntry)form.arrScenario[8], slot, "strTitle", "strAppkind", "strHabitter", "strTitlespk"));
                Assert.Equal(title, Priv.Get<Label>(form, "lblEvent2_" + slot).Text);
                UI.Close(form);
            }
        }

        [Fact]
        public void EditingADay_CancelLeavesItAsItWas_AndASpecialDaysFirstSlotCannotChange()
        {
            using (var robot = new Robot())
            {
                // Makes day 8 a special day titled 早口言葉; the date is sent as month and day only.
                robot.Answers["GET_SPECIALDAY"] = $"<specialdays><item><date>{Data.FirstMonday.AddDays(8):MMdd}</date><title>早口言葉</title></item></specialdays>";
                Form1 form = UI.Start();
                bool firstSlotOpen = true;
                UI.WhenShown("Form2", dialog =>
                {
                    // Read as soon as the editor is shown; the test expects the special day to
                    // lock slot 1.
                    firstSlotOpen = dialog.Controls["btnSelect1"].Enabled;
                    // No category is given, because slot 3 opens on the game kind, where 早口言葉 is
                    // listed.
                    UI.WhenShown("Form5", choose => Choose(choose, null, "早口言葉") != null);
                    ((Button)dialog.Controls["btnSelect3"]).PerformClick();
                    ((Button)dialog.Controls["btnCancel"]).PerformClick();
                    return true;
                });
                Priv.Click(form, "lblEvent2_3");
                Priv.Call(form, "lblDate_MouseDoubleClick", null, null);   // a double-click on Tuesday
                Assert.False(firstSlotOpen);
                // Slot 1 is expected to carry the special day's title instead of 炭坑節, and slot 3
                // keeps しりとり because the editor was cancelled after the choice.
                Assert.Equal("早口言葉|しりとり", Slot((ScenarioEntry)form.arrScenario[8], 1, "strTitle") + "|" + Slot((ScenarioEntry)form.arrScenario[8], 3, "strTitle"));
                Assert.Equal("しりとり", Priv.Get<Label>(form, "lblEvent2_3").Text);
                Assert.True(Priv.Get<Label>(form, "lblGame03").Visible);
                UI.Close(form);
            }
        }

        [Fact]
        public void ShortRecreationButton_ChoosesTheThreeContentsInTurn()
        {
            using (new Robot())
            {
                Form1 form = UI.Start();
                var offered = new List<string>();
                Form last = null;
                UI.WhenShown("Form5", chooser =>
                {
                    // The same Form5 stays visible for a few ticks after its button is clicked, so
                    // only a new instance counts as the next step.
                    if (chooser == last) return false;
                    // Only the first content is changed, to 早口言葉 in the game kind; the other two
                    // are taken as the chooser opens them.
                    string chosen = offered.Count == 0 ? Choose(chooser, "ゲームから選ぶ", "早口言葉") : Choose(chooser, null, null);
                    if (chosen == null) return false;
                    last = chooser;
                    offered.Add(chosen);
                    // Returning true after the third chooser stops the timer, while the earlier
                    // returns keep it polling for the next Form5.
                    return offered.Count == 3;
                });
                Priv.Click(form, "btnSetShortRec");
                const string all = "ダンスから選ぶ|体操から選ぶ|クイズから選ぶ|落語から選ぶ|ゲームから選ぶ";
                // Each chooser is expected to open on the matching title of the robot's
                // GET_SHORTREC_LIST answer, in the order 炭坑節, 寿限無, しりとり, with all five kinds
                // offered.
                Assert.Equal(new[]
                {
                    all + " / ダンスから選ぶ / 炭坑節 / ゲーム|口|8 分",
                    all + " / 落語から選ぶ / 寿限無 / 落語|笑い|18 分",
                    all + " / ゲームから選ぶ / しりとり / ゲーム|ことば|10 分",
                }, offered);
                Assert.Equal(new[] { "早口言葉", "寿限無", "しりとり" }, form.m_ShortRecInfo.arsContents);
                // The source list is expected to keep the contents as the robot sent them, while
                // the edited list above has 早口言葉 first.
                Assert.Equal(new[] { "炭坑節", "寿限無", "しりとり" }, form.m_ShortRecSourceInfo.arsContents);
                UI.Close(form);
            }
        }
    }
}
