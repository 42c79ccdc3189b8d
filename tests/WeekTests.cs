/*
 * Tests for the week view of Form1. They reach its private labels and fields through the Priv
 * helper and drive it by clicking labels by name. Then they check the shown week (dispWeek), the
 * selected column (selidx), label state and the arrScenario entries. Each UI test runs inside a
 * Robot scope, starts the form with UI.Start and closes it with UI.Close. The last test instead
 * calls SetupData on an unshown form through the Setup helper, which loads three XML strings
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace NordeMex.Tests
{
    /// <summary>The week view's own jobs: paging, selecting a day, copy and paste, and SetupData's rules.</summary>
    public class WeekTests
    {
        /// <summary>
        /// Looks up a private Label field by name, so assertions can read its Enabled, Text,
        /// BackColor and Visible state.
        /// </summary>
        static Label L(Form1 form, string name)
        {
            return Priv.Get<Label>(form, name);
        }

        [Fact]
        public void Paging_StaysWithinTheSixWeeksAndTodayComesBack()
        {
            using (new Robot())
            {
                Form1 form = UI.Start();
                Assert.True(L(form, "lblPrevWeek").Enabled && L(form, "lblNextWeek").Enabled);
                // The form opens on week 1, so one step back reaches week 0, the first shown week.
                Priv.Click(form, "lblPrevWeek");
                Assert.Equal(0, form.dispWeek);
                Assert.False(L(form, "lblPrevWeek").Enabled);
                // Week 0 begins on Data.FirstMonday, and a date label shows the day number
                // followed by a space.
                Assert.Equal(Data.FirstMonday.Day + " ", L(form, "lblDate1").Text);
                Assert.Equal(Data.Title(0, 2), L(form, "lblEvent1_2").Text);
                // Six clicks from week 0 ask for week 6, but the last allowed week is 5, so the
                // sixth click must leave dispWeek unchanged.
                for (int i = 0; i < 6; i++) Priv.Click(form, "lblNextWeek");
                Assert.Equal(5, form.dispWeek);
                Assert.False(L(form, "lblNextWeek").Enabled);
                // Offset 41 is 5 * 7 + 6, the Sunday of week 5, which is column 7.
                Assert.Equal(Data.FirstMonday.AddDays(41).Day + " ", L(form, "lblDate7").Text);
                Assert.Equal(Data.Title(41, 1), L(form, "lblEvent7_1").Text);
                Priv.Click(form, "lblToday");
                Assert.Equal(1, form.dispWeek);
                // Maps DayOfWeek to a Monday-first column: Sunday (0) gives (0 + 6) % 7 = 6, and
                // Monday (1) gives 0.
                Assert.Equal(((int)DateTime.Today.DayOfWeek + 6) % 7, form.selidx);
                Assert.Equal(Data.Title(7, 1), L(form, "lblEvent1_1").Text);
                UI.Close(form);
            }
        }

        [Fact]
        public void ClickingADay_SelectsItsRowAndShowsTheTitleArtOfItsKinds()
        {
            using (new Robot())
            {
                Form1 form = UI.Start();
                // Clicking a title label selects its column: the third column is index 2.
                Priv.Click(form, "lblEvent3_2");   // Wednesday: ラジオ体操 (体操), 寿限無 (落語), しりとり (ゲーム)
                Assert.Equal(2, form.selidx);
                Assert.Equal(Color.FromArgb(255, 200, 0), L(form, "lblEvent3_1").BackColor);
                Assert.NotEqual(Color.FromArgb(255, 200, 0), L(form, "lblEvent1_1").BackColor);
                // The art labels are numbered by slot, 01 to 03, and each shows only the kind of
                // that slot's title.
                Assert.True(L(form, "lblExercise01").Visible && L(form, "lblRakugo02").Visible && L(form, "lblGame03").Visible);
                Assert.False(L(form, "lblDance01").Visible || L(form, "lblQuiz02").Visible || L(form, "lblDance03").Visible);
                Priv.Click(form, "lblEvent1_1");   // Monday's first slot, wired in the designer to its own handler
                // A column's background label also selects that day, here Tuesday, index 1.
                Priv.Click(form, "lblBGL2");       // Tuesday: 炭坑節 (ダンス)
                Assert.Equal(1, form.selidx);
                Assert.True(L(form, "lblDance01").Visible);
                Assert.False(L(form, "lblExercise01").Visible);
                UI.Close(form);
            }
        }

        [Fact]
        public void CopyAndPaste_FillsTheFollowingDays_KeepingASpecialDaysFirstSlot()
        {
            using (var robot = new Robot())
            {
                // Offset 9 is 7 + 2, the Wednesday of week 1, formatted as month and day (MMdd) to
                // match the special-day date format.
                robot.Answers["GET_SPECIALDAY"] = $"<specialdays><item><date>{Data.FirstMonday.AddDays(9):MMdd}</date><title>早口言葉</title></item></specialdays>";
                Form1 form = UI.Start();
                Assert.False(L(form, "lblPaste").Enabled);
                Priv.Click(form, "lblEvent1_1");   // Monday: ラジオ体操
                Priv.Click(form, "lblCopy");
                Assert.True(L(form, "lblPaste").Enabled);
                Priv.Click(form, "lblEvent2_1");
                // Each paste writes the copied day into the selected day and moves the selection
                // one column on, so two pastes end on Thursday (index 3).
                Priv.Click(form, "lblPaste");      // Tuesday
                Priv.Click(form, "lblPaste");      // Wednesday, a special day
                Assert.Equal(3, form.selidx);
                // The arrScenario index is the day offset from FirstMonday: week 1 Tuesday is 7 +
                // 1 = 8.
                var tuesday = (ScenarioEntry)form.arrScenario[8];
                Assert.Equal("ラジオ体操|体操|らじおたいそう|exercise_1", $"{tuesday.strTitle1}|{tuesday.strAppkind1}|{tuesday.strTitlespk1}|{tuesday.strHabitter1}");
                Assert.Equal("ラジオ体操", L(form, "lblEvent2_1").Text);
                var wednesday = (ScenarioEntry)form.arrScenario[9];
                // On the special day, slot 1 keeps the special title with its kind and art key,
                // and slot 3 keeps しりとり.
                Assert.Equal("早口言葉|ゲーム|game_2", $"{wednesday.strTitle1}|{wednesday.strAppkind1}|{wednesday.strHabitter1}");
                Assert.Equal("しりとり", wednesday.strTitle3);
                Priv.Click(form, "lblEvent7_1");
                Priv.Click(form, "lblPaste");
                // A paste into Sunday leaves the selection on column 6 instead of moving past the
                // week's end; index 13 is 7 + 6.
                Assert.Equal(6, form.selidx);
                Assert.Equal("ラジオ体操", ((ScenarioEntry)form.arrScenario[13]).strTitle1);
                UI.Close(form);
            }
        }

        [Fact]
        public void SetupData_NeedsTodayAndTheFirstMonday_AndAppliesReadableSpecialDays()
        {
            var form = new Form1();
            // Runs the load handler directly, without showing the form.
            Priv.Call(form, "Form1_Load", form, EventArgs.Empty);
            string special = $"<specialdays><item><date>{Data.FirstMonday.AddDays(3):MMdd}</date><title>早口言葉</title></item></specialdays>";
            // Each of these two scenarios leaves out a day that SetupData requires, and SetupData
            // returns -1.
            Assert.Equal(-1, Setup(form, Data.Scenario(1, 41), ""));
            Assert.Equal(-1, Setup(form, Data.Scenario(0, 7), ""));
            Assert.Equal(0, Setup(form, Data.Scenario(), special));
            var thursday = (ScenarioEntry)form.arrScenario[3];
            Assert.True(thursday.bSpecialDay1);
            Assert.Equal("早口言葉|ゲーム|はやくちことば|game_2|ことわざクイズ", $"{thursday.strTitle1}|{thursday.strAppkind1}|{thursday.strTitlespk1}|{thursday.strHabitter1}|{thursday.strTitle2}");
            // Cutting the front off the XML makes it unreadable, yet SetupData still returns 0 and
            // simply applies no special day.
            Assert.Equal(0, Setup(form, Data.Scenario(), special.Substring(20)));
            Assert.False(((ScenarioEntry)form.arrScenario[3]).bSpecialDay1);
            Assert.Equal(Data.Title(3, 1), ((ScenarioEntry)form.arrScenario[3]).strTitle1);
            form.Dispose();
        }

        /// <summary>
        /// Sets the contents, scenario and special-day XML fields before each call, so every
        /// SetupData run reads the same contents.
        /// </summary>
        static long Setup(Form1 form, string scenario, string special)
        {
            Priv.Set(form, "sContentsXML", Data.Contents);
            Priv.Set(form, "sScenarioXML", scenario);
            Priv.Set(form, "sSpecialDayXML", special);
            return form.SetupData();
        }
    }
}
