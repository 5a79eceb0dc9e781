/*
 * Drives the supervisor side of the app from start to finish. Each test starts its own AppHost and
 * signs in with the supervisor account. It then steers screens by sending text commands ("run",
 * "set", "back") to the presenter and polls view-model state until it settles. Answers to prompts
 * are queued with Answer before the command that asks for them. Outcomes are checked against
 * view-model properties, the text the host writes to Output, and rows the server has stored,
 * fetched with StoredAsync. StartAsSupervisorAsync leaves the home screen current, OpenOutletAsync
 * relies on that to open an outlet by name, and PickAsync and PickManyAsync complete the selection
 * screens that many commands open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Parameters;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests.Jobs
{
    /// <summary>
    /// The supervisor's jobs, from the host's start as super1, against the server
    /// stand-in's seed: Mega Mart Central has Chen in the morning slot and an open afternoon slot,
    /// City Pharmacy Ampang has Eric and Devi's visit (check-in, out of stock, price check,
    /// feedback), Fresh Grocer Bangsar has no campaign and no work yet.
    /// </summary>
    public class SupervisorJobTests
    {
        /// <summary>
        /// Outlet names as shown in each home-screen outlet header; OpenOutletAsync matches them
        /// exactly, and tests compare them with names shown on detail screens.
        /// </summary>
        private const string MegaMart = "Mega Mart Central";
        private const string Pharmacy = "City Pharmacy Ampang";

        [Fact]
        public async Task OutletDetailsShowTheDaysStaffAndHistoryAndOpenTheAuditListOfWhatWasDone()
        {
            using var app = await StartAsSupervisorAsync();

            // Readiness is tied to the data under test, five history entries, rather than to
            // IsLoading alone; the count matches the five titles checked below.
            var details = await OpenOutletAsync(app, Pharmacy, d => d.History?.Count == 5);
            // Staff are grouped with the campaign group first and the merchandisers second.
            Assert.Equal(new[] { "Sampling Week", "Merchandisers" }, details.Staffs.Select(g => g.Header.Title));
            // The header count reads logged-in members over all members of the group, here one of
            // one.
            Assert.Equal("Logged in: 1/1", details.Staffs[1].Header.StaffCount);
            Assert.Equal("Eric Promoter", details.Staffs[0][0].FullName);
            // Sorted before comparing so the check doesn't depend on the order the history arrives
            // in.
            Assert.Equal(new[] { "Check In", "Feedback", "Out of Stock", "Price Check", "Stock Request" }, details.History.Select(h => h.Title).OrderBy(t => t));

            // Action index 2 opens the audit of what was done at this outlet; the same index on an
            // outlet with no work gives a notice instead, as the theory below checks.
            app.Presenter.Execute("run SelectActionCommand SupervisorActions[2]");
            var audit = await app.WaitForAsync<OutletTasksViewModel>();
            await app.WaitUntilAsync(() => audit.Tasks?.Count == 5, what: "the audit task list");
            // The audit list keeps the order the tasks were done in and differs from the history:
            // it has Check Out and lacks Stock Request.
            Assert.Equal(new[] { "Check In", "Out of Stock", "Price Check", "Check Out", "Feedback" }, audit.Tasks.Select(t => t.Name));
            Assert.True(audit.IsAudit);

            // Going back must settle on the details screen again before the next action runs on
            // it.
            app.Presenter.Execute("back");
            await app.WaitForAsync<OutletDetailsViewModel>();
            // Action 0 lists the outlet's ad hoc tasks; opened from an outlet, the task type can't
            // be switched, unlike the menu entry checked further down.
            app.Presenter.Execute("run SelectActionCommand SupervisorActions[0]");
            var meetings = await app.WaitForAsync<ViewAdhocTasksViewModel>();
            await app.WaitUntilAsync(() => meetings.AdhocTasks?.Count == 1, what: "the outlet's meetings");
            Assert.Equal("Monthly meeting", meetings.AdhocTasks[0].EventTitle);
            Assert.False(meetings.IsSelectableAdhocTaskType);
        }

        /// <summary>
        /// Actions 2, 4 and 5 (audit, grading, scoring) on the outlet with no work and no campaign:
        /// audit finds nothing to audit, while grading and scoring share one notice about missing
        /// campaigns.
        /// </summary>
        [Theory]
        [InlineData(2, "There are no tasks to audit yet.")]
        [InlineData(4, "No activation campaigns exist for selected date in this outlet. Grading can't be performed")]
        [InlineData(5, "No activation campaigns exist for selected date in this outlet. Grading can't be performed")]
        public async Task AnOutletWithoutWorkOrCampaignRefusesAuditGradingAndScoring(int action, string notice)
        {
            using var app = await StartAsSupervisorAsync();
            // This outlet is ready once its only staff group, merchandisers, is shown, since it
            // has no campaign group and no history to wait for.
            var details = await OpenOutletAsync(app, "Fresh Grocer Bangsar", d => d.Staffs?.Count == 1 && d.Staffs[0].Header.Title == "Merchandisers");

            app.Presenter.Execute($"run SelectActionCommand SupervisorActions[{action}]");

            // The notice is found by the alert line the host prints; Assert.Same then proves the
            // refusal didn't navigate away.
            await app.WaitUntilAsync(() => app.Output.Contains("[alert] Notice: " + notice), what: "the notice");
            Assert.Same(details, app.Presenter.Current);
        }

        [Fact]
        public async Task StaffStatusShowsAPromotersDayAndGivesANewPasswordTheServerAccepts()
        {
            using var app = await StartAsSupervisorAsync();
            await OpenOutletAsync(app, Pharmacy, d => d.History?.Count == 5);

            // Staffs[0][0] is the first promoter of the campaign group; for a filled slot the
            // command opens that promoter's status screen.
            app.Presenter.Execute("run Staffs[0][0].ShowStaffDetailsCommand");
            var status = await app.WaitForAsync<StaffStatusViewModel>();
            // Waits for the single day group and for IsHistoryLoading to clear, so the assertions
            // don't read a half-filled list.
            await app.WaitUntilAsync(() => status.TransactionHistory?.Count == 1 && !status.IsHistoryLoading, what: "Eric's day");
            Assert.Equal("Stock Request", status.TransactionHistory[0][0].Title);
            Assert.Equal("Badrul Supervisor", status.StaffSupervisors[0].FullName);
            Assert.True(status.IsChangePasswordAvailable);

            // Declined: nothing is generated.
            app.Answer("n");
            app.Presenter.Execute("run RequestNewPromoterPasswordCommand");
            await app.WaitUntilAsync(() => app.Output.Contains("[confirm] WARNING"), what: "the warning");
            Assert.DoesNotContain("[share]", app.Output);

            app.Answer("y");
            app.Presenter.Execute("run RequestNewPromoterPasswordCommand");
            await app.WaitUntilAsync(() => app.Output.Contains("[share] Share Password To Promoter"), what: "the shared password");
            // Takes the last matching output line so an earlier password line can't be picked up.
            // Substring(25) skips "Promoter Login Password: ", which is 8 + 1 + 5 + 1 + 9 + 1 = 25
            // characters, and Trim drops a trailing carriage return or space.
            var password = app.Output.Split('\n').Last(l => l.StartsWith("Promoter Login Password: ")).Substring(25).Trim();
            Assert.Contains("Promoter Login ID: promo2", app.Output);

            // Checks against the server directly: the old password no longer logs the promoter in
            // and the generated one does.
            using var http = new HttpClient();
            Assert.False((await http.GetAsync(LoginUrl(app, "promo2", "promo456"))).IsSuccessStatusCode);
            Assert.True((await http.GetAsync(LoginUrl(app, "promo2", password))).IsSuccessStatusCode);
        }

        [Fact]
        public async Task TheFeedbackInboxOpensAFeedbackAndKeepsItReadWithItsOutlet()
        {
            using var app = await StartAsSupervisorAsync();
            // Menu index 6 is the feedback inbox.
            app.Presenter.Execute("run SelectMenuCommand Menus[6]");
            var inbox = await app.WaitForAsync<StaffFeedbackViewModel>();
            await app.WaitUntilAsync(() => inbox.Feedbacks?.Count == 1 && !inbox.IsFeedbackLoading, what: "the day's feedback");
            Assert.False(inbox.Feedbacks[0].IsRead);

            // Opening a feedback is what should mark it read; the round trip below checks that the
            // mark is kept once the inbox loads again.
            app.Presenter.Execute("run ViewFeedbackDetailCommand Feedbacks[0]");
            var detail = await app.WaitForAsync<FeedbackDetailViewModel>();
            Assert.Equal((Pharmacy, "Pricing issue", "Shelf label for Choco Malt is missing.", "Devi Merchandiser"),
                (detail.OutletName, detail.FeedbackType, detail.Remarks, detail.FullName));

            // Two backs go from the detail to the inbox and from the inbox to home, so the menu
            // command runs on the home screen again.
            app.Presenter.Execute("back");
            app.Presenter.Execute("back");
            await app.WaitForAsync<HomeSupervisorViewModel>();
            app.Presenter.Execute("run SelectMenuCommand Menus[6]");
            inbox = await app.WaitForAsync<StaffFeedbackViewModel>();
            await app.WaitUntilAsync(() => inbox.Feedbacks?.Count == 1 && !inbox.IsFeedbackLoading, what: "the feedback again");
            // After reopening, the same feedback is read and still carries its outlet.
            Assert.True(inbox.Feedbacks[0].IsRead);
            Assert.Equal(Pharmacy, inbox.Feedbacks[0].OutletName);
        }

        [Fact]
        public async Task GradingAPromoterUploadsTheMeanOfTheTenScoresAndItsReportReadsThemBack()
        {
            using var app = await StartAsSupervisorAsync();
            // The details are ready when the campaign group shows both slots: the filled morning
            // slot and the open afternoon one.
            await OpenOutletAsync(app, MegaMart, d => d.Staffs?.Count == 2 && d.Staffs[0].Count == 2);

            app.Presenter.Execute("run SelectActionCommand SupervisorActions[4]");
            var grading = await app.WaitForAsync<GradingViewModel>();
            // The alert is asserted without any wait, so the refusal of an empty form is written
            // during the Execute call itself.
            app.Presenter.Execute("run SubmitCommand");
            Assert.Contains("[alert] Notice: Please fill up all the entries.", app.Output);

            app.Presenter.Execute("run ChangeCampaignCommand");
            await PickAsync(app, "Sampling Week");
            app.Presenter.Execute("run ChangePromoterCommand");
            await PickAsync(app, "Chen Promoter");
            // Going by the read-back below, each item starts at 2.5 and each step moves it by 0.5.
            // Two increases on [0][0] give 3.5, one decrease on [1][0] gives 2.0, and one increase
            // on [2][2] gives 3.0.
            app.Presenter.Execute("run GradingItems[0][0].IncreaseCommand");
            app.Presenter.Execute("run GradingItems[0][0].IncreaseCommand");
            app.Presenter.Execute("run GradingItems[1][0].DecreaseCommand");
            app.Presenter.Execute("run GradingItems[2][2].IncreaseCommand");
            app.Presenter.Execute("set Signee Outlet manager Lee");
            app.Presenter.Execute("run SubmitCommand");

            // Submitting returns to the outlet details; the uploaded row is then found among the
            // stored uploads by its signee.
            await app.WaitForAsync<OutletDetailsViewModel>();
            var row = await app.StoredAsync("Supervisor/AuditManPowerGradings", r => r["Signee"]?.ToString() == "Outlet manager Lee");
            Assert.Equal((1003, 1002, 601, 201, 1), ((int)row["FF_Id"], (int)row["Audit_FF_Id"], (int)row["Activation_Event_Id"], (int)row["Project_Outlet_Id"], (int)row["Grade_Weightage_Id"]));
            // Rating is the mean of all ten scores: (3.5 + 2.0 + 3.0 + 7 × 2.5) / 10 = 26 / 10 =
            // 2.6. The three sub-ratings expected here equal the three changed scores.
            Assert.Equal((2.6m, 3.5m, 2.0m, 3.0m), ((decimal)row["Rating"], (decimal)row["Rating_A_Age"], (decimal)row["Rating_B_Communication_Skills"], (decimal)row["Rating_C_Selling_Skills"]));

            app.Presenter.Execute("run Staffs[0][0].ShowStaffDetailsCommand");
            var status = await app.WaitForAsync<StaffStatusViewModel>();
            await app.WaitUntilAsync(() => status.Ratings?.Count == 2, what: "Chen's two gradings");
            // The average covers both gradings of the promoter, so the earlier one must be 3.5:
            // (2.6 + 3.5) / 2 = 3.05.
            Assert.Equal("3.05", status.AverageRating);
            // The new grading is found by its rating rather than its position, since the test
            // doesn't fix the order of the ratings list.
            var index = status.Ratings.ToList().FindIndex(r => r.Rating == 2.6m);
            app.Presenter.Execute($"run ShowGradingReportCommand Ratings[{index}]");
            var report = await app.WaitForAsync<GradingViewModel>();
            Assert.True(report.IsReadOnly);
            Assert.Equal("Average grade: 2.6", report.AverageGrading);
            // Flattened in group order, the values show where the groups split: [1][0] is the
            // fifth value and [2][2] the tenth, so the groups hold four, three and three items.
            Assert.Equal(new decimal?[] { 3.5m, 2.5m, 2.5m, 2.5m, 2.0m, 2.5m, 2.5m, 2.5m, 2.5m, 3.0m }, report.GradingItems.SelectMany(g => g).Select(i => i.GradeValue));
        }

        [Fact]
        public async Task ScoringAPromoterUploadsTheAnswersAndTheHistoryShowsTheirTotal()
        {
            using var app = await StartAsSupervisorAsync();
            await OpenOutletAsync(app, MegaMart, d => d.Staffs?.Count == 2 && d.Staffs[0].Count == 2);

            // Action 5 opens the scoring history; IsDataNotFound marks it empty before any scoring
            // is added.
            app.Presenter.Execute("run SelectActionCommand SupervisorActions[5]");
            var scorings = await app.WaitForAsync<ScoringsViewModel>();
            await app.WaitUntilAsync(() => scorings.IsDataNotFound, what: "no scoring yet");

            app.Presenter.Execute("run AddScoringCommand");
            var scoring = await app.WaitForAsync<ScoringViewModel>();
            await app.WaitUntilAsync(() => scoring.Questions?.Count == 4, what: "the questions");
            // The four questions differ in kind: the first two are option pickers, the third a
            // yes/no toggle and the fourth free text.
            app.Presenter.Execute("run Questions[0].ChangeSelectionCommand");
            await PickAsync(app, "Good");
            app.Presenter.Execute("run Questions[1].ChangeSelectionCommand");
            await PickAsync(app, "Neat");
            app.Presenter.Execute("run Questions[2].BooleanAnswerTrueToggleCommand");
            app.Presenter.Execute("set Questions[3].TextAnswer Friendly and quick");
            app.Presenter.Execute("run ChangeCampaignCommand");
            await PickAsync(app, "Sampling Week");
            app.Presenter.Execute("run ChangePromoterCommand");
            await PickAsync(app, "Chen Promoter");
            // The total is already shown before anything is submitted.
            Assert.Equal("12", scoring.TotalScore);

            app.Presenter.Execute("run SubmitCommand");
            // Without a signee the submit is refused, even with every answer, the campaign and the
            // promoter set.
            Assert.Contains("[alert] Notice: Please fill up all the entries.", app.Output);
            app.Presenter.Execute("set Signee Counter lead Ali");
            app.Presenter.Execute("run SubmitCommand");

            await app.WaitForAsync<ScoringsViewModel>();
            // The stored row is found by its signee.
            var row = await app.StoredAsync("Supervisor/AuditManPowerScorings", r => r["Signee"]?.ToString() == "Counter lead Ali");
            Assert.Equal((1003, 1002, 201), ((int)row["FF_Id"], (int)row["Audit_FF_Id"], (int)row["Project_Outlet_Id"]));
            var answers = row["Audit_ManPower_Scoring_Details"].AsArray();
            // Only the two option questions carry an Option_Id; the toggle and the text answer
            // have null there, and the toggle's value goes into Checkbox instead.
            Assert.Equal(new int?[] { 8012, 8021, null, null }, answers.Select(a => (int?)a["Option_Id"]));
            Assert.True((bool)answers[2]["Checkbox"]);

            // Back on the history screen, the new scoring appears with its total, its promoter and
            // the text answer as remarks.
            await app.WaitUntilAsync(() => scorings.Scorings?.Count == 1, what: "the new scoring in the history");
            Assert.Equal((12m, "Chen Promoter", "Friendly and quick"), (scorings.Scorings[0].TotalScore, scorings.Scorings[0].ManPowerName, scorings.Scorings[0].Remarks));
        }

        [Fact]
        public async Task AnOpenSlotGetsAnAvailablePromoterAndTheServerFillsIt()
        {
            using var app = await StartAsSupervisorAsync();
            // Records the task type of each uploader batch as it runs; the callback can arrive on
            // another thread, so every use of the list is locked.
            var uploading = new List<TaskTypes>();
            // The using declaration holds the subscription token for the whole test, and disposing
            // it at the end ends the subscription.
            using var token = Mvx.IoCProvider.Resolve<IMvxMessenger>().Subscribe<UploaderMessage>(m =>
            {
                lock (uploading)
                {
                    // Messages with no current batch are skipped.
                    if (m.CurentlyUploadingEntries != null) uploading.Add(m.CurentlyUploadingEntries.Key);
                }
            });
            var details = await OpenOutletAsync(app, MegaMart, d => d.Staffs?.Count == 2 && d.Staffs[0].Count == 2);
            // The second entry of the campaign group is the open afternoon slot.
            Assert.True(details.Staffs[0][1].IsEmptySlot);

            // On an empty slot the same staff command opens the assignment screen, prefilled with
            // the slot's campaign and outlet, instead of a status screen.
            app.Presenter.Execute("run Staffs[0][1].ShowStaffDetailsCommand");
            var assign = await app.WaitForAsync<AssignPromoterViewModel>();
            await app.WaitUntilAsync(() => assign.PromoterList?.Count == 2, what: "the promoters of the afternoon slot");
            Assert.Equal(("Sampling Week", MegaMart), (assign.SelectedCampaignName, assign.SelectedOutletName));
            // Each label ends with the promoter's availability, and the second promoter is marked
            // not available.
            Assert.EndsWith("Status: Not Available", assign.PromoterList[1].Label);

            app.Presenter.Execute("run SubmitCommand");
            // Submitting with no promoter chosen is refused at once.
            Assert.Contains("[alert] Notice: Please key in all the fields", app.Output);
            app.Presenter.Execute("run SelectPromoterCommand");
            await PickAsync(app, "Eric Promoter");
            // Picking the unavailable promoter is refused with a message, so the picker is opened
            // again for another choice.
            await app.WaitUntilAsync(() => app.Output.Contains("Promoter Eric Promoter is not available"), what: "Eric refused");
            app.Presenter.Execute("run SelectPromoterCommand");
            await PickAsync(app, "Chen Promoter");
            await app.WaitUntilAsync(() => assign.SelectedPromoterName == "Chen Promoter", what: "Chen chosen");
            app.Presenter.Execute("run SubmitCommand");

            await app.WaitForAsync<OutletDetailsViewModel>();
            // Any stored assignment row is accepted, since this test makes only one.
            var row = await app.StoredAsync("Supervisor/AssignPromoter", r => true);
            Assert.Equal((1003, 602), ((int)row["FF_Id"], (int)row["Activation_Event_Id"]));
            // Once the server's answer is loaded into the details, the same promoter fills both
            // slots of the campaign group.
            await app.WaitUntilAsync(() => details.Staffs?[0].Count(s => s.FullName == "Chen Promoter") == 2, what: "Chen in both slots");

            // The assignment went up as its own group, not in the check-in pass.
            lock (uploading)
            {
                // Checked only after the screen has returned and the row is stored, so the batch
                // has already run.
                Assert.Contains(TaskTypes.AssignPromoter, uploading);
                Assert.DoesNotContain(TaskTypes.CheckIn, uploading);
            }
        }

        [Fact]
        public async Task AssignPromoterFromTheMenuAsksForEachChoiceInTurn()
        {
            using var app = await StartAsSupervisorAsync();
            // Menu index 5 opens the assignment screen with no campaign, outlet or slot preset.
            app.Presenter.Execute("run SelectMenuCommand Menus[5]");
            var assign = await app.WaitForAsync<AssignPromoterViewModel>();
            await app.WaitUntilAsync(() => assign.Campaigns?.Count == 1, what: "the campaigns");

            // Each choice needs the one before it: the outlet needs the event, the time slot needs
            // the outlet and the promoter needs the slot. All four commands run here with nothing
            // chosen.
            app.Presenter.Execute("run SelectOutletCommand");
            app.Presenter.Execute("run SelectTimeSlotCommand");
            app.Presenter.Execute("run SelectPromoterCommand");
            app.Presenter.Execute("run SubmitCommand");

            Assert.Contains("[alert] Event Required: Select Event before choosing outlet.", app.Output);
            Assert.Contains("[alert] Outlet Required: Select outlet before choosing time slot.", app.Output);
            Assert.Contains("[alert] Time Slot Required: Select Time Slot before choosing promoter.", app.Output);
            Assert.Contains("[alert] Notice: Please key in all the fields", app.Output);
            // None of the four refusals leaves the screen.
            Assert.Same(assign, app.Presenter.Current);
        }

        [Fact]
        public async Task TheAdhocTaskListShowsTheTasksHostedOnTheChosenDate()
        {
            using var app = await StartAsSupervisorAsync();
            // Menu index 2 is the ad hoc task list for the chosen date, which starts at today.
            app.Presenter.Execute("run SelectMenuCommand Menus[2]");
            var list = await app.WaitForAsync<ViewAdhocTasksViewModel>();
            await app.WaitUntilAsync(() => list.AdhocTasks?.Count == 3 && !list.IsAdhocTasksLoading, what: "today's ad hoc tasks");
            Assert.Equal(new[] { "Clear the damaged stock", "Monthly meeting", "New sampling script" }, list.AdhocTasks.Select(t => t.EventTitle).OrderBy(t => t));
            // From the menu the task type can be switched and new tasks created, unlike the list
            // opened from an outlet.
            Assert.True(list.IsSelectableAdhocTaskType && list.IsCreateAvailable);

            // The date prompt takes its answer in yyyy-MM-dd form.
            app.Answer(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"));
            app.Presenter.Execute("run DateSelectionCommand");
            // Waits for both the new date and the not-found state, because the previous day has no
            // tasks.
            await app.WaitUntilAsync(() => list.SelectedDate == DateTime.Today.AddDays(-1) && list.IsAdhocNotFound, what: "none yesterday");
        }

        [Fact]
        public async Task CreatingAnAdhocTaskForMerchandisersUploadsItAndTheListShowsIt()
        {
            using var app = await StartAsSupervisorAsync();
            app.Presenter.Execute("run SelectMenuCommand Menus[2]");
            var list = await app.WaitForAsync<ViewAdhocTasksViewModel>();
            await app.WaitUntilAsync(() => list.AdhocTasks?.Count == 3, what: "today's ad hoc tasks");

            app.Presenter.Execute("run CreateAdHocTaskCommand");
            var create = await app.WaitForAsync<CreateAdhocTaskViewModel>();
            app.Presenter.Execute("run ChangeAdHocTaskTypeCommand");
            await PickAsync(app, "Training");
            app.Presenter.Execute("run SelectAdhocRecipientCommand");
            await PickAsync(app, "MERCHANDISER");
            app.Presenter.Execute("run SelectMemberCommand");
            // Members are picked on a multi-selection screen and confirmed by going back.
            await PickManyAsync(app, "Aina Merchandiser", "Devi Merchandiser");
            app.Presenter.Execute("run SelectOutletCommand");
            await PickAsync(app, MegaMart);
            app.Presenter.Execute("set Instruction Walk through the new end-cap layout.");
            // The start prompt takes only a time on today's date, so 09:00 gives today at nine
            // o'clock.
            app.Answer("09:00");
            app.Presenter.Execute("run SelectStartTimeCommand");
            await app.WaitUntilAsync(() => create.SelectedStartDate == DateTime.Today.AddHours(9), what: "the start time");
            // The end prompt asks for a date and then a time, so two answers are queued: tomorrow
            // and 17:30, checked as tomorrow plus 17.5 hours.
            app.Answer(DateTime.Today.AddDays(1).ToString("yyyy-MM-dd"), "17:30");
            app.Presenter.Execute("run SelectEndDateCommand");
            await app.WaitUntilAsync(() => create.SelectedEndDate == DateTime.Today.AddDays(1).AddHours(17.5), what: "the end");

            // No title yet.
            app.Presenter.Execute("run SubmitCommand");
            // Unlike the immediate checks elsewhere, this alert is waited for before the title is
            // filled in.
            await app.WaitUntilAsync(() => app.Output.Contains("[alert] Alert: Please key in all the details"), what: "the missing title");
            app.Presenter.Execute("set AdHocTaskTitle Planogram refresher");
            app.Presenter.Execute("run SubmitCommand");

            // The stored task is found by its title.
            var row = await app.StoredAsync("Supervisor/AdhocTasks", r => r["Adhoc_Event_Title"]?.ToString() == "Planogram refresher");
            Assert.Equal(("Training", "MERCHANDISER", 201, 1002), (row["Reason"].ToString(), row["UserRole"].ToString(), (int)row["Project_Outlet_Id"], (int)row["Host_FF_Id"]));
            // The ids of the two chosen members, in the order they were picked.
            Assert.Equal(new[] { 1001, 1004 }, row["FF_Ids"].AsArray().Select(i => (int)i));
            // StartsWith allows any suffix after the seconds, so only the date and time of the
            // expiry are pinned.
            Assert.StartsWith(DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "T17:30:00", row["Expiry_Date"].ToString());

            await app.WaitForAsync<ViewAdhocTasksViewModel>();
            // After the create screen closes, the list shows the new task with both members
            // counted.
            await app.WaitUntilAsync(() => list.AdhocTasks?.Any(t => t.EventTitle == "Planogram refresher" && t.StaffCount == 2) == true, what: "the new task in the list");
        }

        [Fact]
        public async Task AnAdhocTasksDetailNamesItsOutletHostAndStaff()
        {
            using var app = await StartAsSupervisorAsync();
            app.Presenter.Execute("run SelectMenuCommand Menus[2]");
            var list = await app.WaitForAsync<ViewAdhocTasksViewModel>();
            await app.WaitUntilAsync(() => list.AdhocTasks?.Count == 3, what: "today's ad hoc tasks");

            // Looked up by title, because the order of today's tasks isn't fixed.
            var index = list.AdhocTasks.ToList().FindIndex(t => t.EventTitle == "Monthly meeting");
            app.Presenter.Execute($"run ViewAdhocTaskDetailCommand AdhocTasks[{index}]");
            var detail = await app.WaitForAsync<ViewAdhocTaskDetailViewModel>();
            // ReasonString gives the type name of the task.
            Assert.Equal((Pharmacy, "Badrul Supervisor", "Meeting", "Team meeting at the pharmacy cafe."), (detail.OutletName, detail.HostName, detail.ReasonString, detail.Instruction));
            // Contains is used, so neither the order of the names nor their separator matters.
            Assert.Contains("Aina Merchandiser", detail.StaffNames);
            Assert.Contains("Devi Merchandiser", detail.StaffNames);
        }

        [Fact]
        public async Task StockRequestsListEachRequestedItemAndAreReadAfterLeaving()
        {
            using var app = await StartAsSupervisorAsync();
            app.Presenter.Execute("run SelectMenuCommand Menus[3]");
            var inbox = await app.WaitForAsync<ViewStockRequestsViewModel>();
            // The inbox holds one line per requested item, here two items from the same request.
            await app.WaitUntilAsync(() => inbox.StockRequests?.Count == 2 && !inbox.IsLoading, what: "Eric's request");
            Assert.Equal(new[] { "Choco Malt Drink 400g", "Orange Juice 1L" }, inbox.StockRequests.Select(r => r.ItemName).OrderBy(n => n));
            // Every line names the same promoter and outlet and starts unread.
            Assert.All(inbox.StockRequests, r => Assert.Equal(("Eric Promoter", Pharmacy, false), (r.PromoterName, r.LocationName, r.IsRead)));

            app.Presenter.Execute("back");
            await app.WaitForAsync<HomeSupervisorViewModel>();
            // Pauses after leaving so the read marking made on leaving can be stored before the
            // inbox loads again.
            await Task.Delay(500);
            app.Presenter.Execute("run SelectMenuCommand Menus[3]");
            inbox = await app.WaitForAsync<ViewStockRequestsViewModel>();
            await app.WaitUntilAsync(() => inbox.StockRequests?.Count == 2 && !inbox.IsLoading, what: "the request again");
            // After reopening, every line of the request is read.
            Assert.All(inbox.StockRequests, r => Assert.True(r.IsRead));
        }

        [Fact]
        public async Task PersonalStatusShowsTheSupervisorsKpiAgainstItsTarget()
        {
            using var app = await StartAsSupervisorAsync();
            // Menu index 0 opens the supervisor's own status.
            app.Presenter.Execute("run SelectMenuCommand Menus[0]");
            var status = await app.WaitForAsync<SupervisorStatusViewModel>();
            await app.WaitUntilAsync(() => status.GroupedItems?.Count == 1 && !status.IsLoading, what: "the KPIs");

            Assert.Equal("Outlet visits", status.GroupedItems[0].Header);
            // Each value reads done over target: no outlet checked in out of three, and none of
            // two with a promotion check.
            Assert.Equal(("Outlets checked in today", "0/3"), (status.GroupedItems[0][0].Title, status.GroupedItems[0][0].Value));
            Assert.Equal(("Outlets with a promotion check today", "0/2"), (status.GroupedItems[0][1].Title, status.GroupedItems[0][1].Value));
            Assert.False(status.IsKpiNotFound);

            // Both KPIs of the supervisor are kept apart, and a reload replaces them.
            var shown = status.GroupedItems;
            // A reload must replace the collection, so the wait compares references with the one
            // captured before.
            app.Presenter.Execute("run ReloadCommand");
            await app.WaitUntilAsync(() => status.GroupedItems != shown && !status.IsLoading, what: "the reload");
            Assert.Equal(2, status.GroupedItems.Single().Count);
            // After the reload the two KPI rows stay separate: one group of two rows with distinct
            // ids.
            Assert.NotEqual(status.GroupedItems[0][0].GetUniqueId(), status.GroupedItems[0][1].GetUniqueId());
        }

        [Fact]
        public async Task TheMenuSharesThePromoterSignUpLinkOfTheSupervisorsAgency()
        {
            using var app = await StartAsSupervisorAsync();
            var home = (HomeSupervisorViewModel)app.Presenter.Current;

            // Menu index 4 writes the sign-up link carrying the agency's id to the output and
            // doesn't navigate.
            app.Presenter.Execute("run SelectMenuCommand Menus[4]");

            Assert.Contains("https://promoter-portal.example/signup/?id=7", app.Output);
            Assert.Same(home, app.Presenter.Current);
        }

        private static async Task<AppHost> StartAsSupervisorAsync()
        {
            // Signs in, then waits until the day's three outlets are listed and loading has ended,
            // so each test begins on a settled home screen.
            var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeSupervisorViewModel>("super1", "super123");
            await app.WaitUntilAsync(() => home.Outlets?.Count == 3 && !home.IsLoading, what: "the day's outlets");
            return app;
        }

        private static async Task<OutletDetailsViewModel> OpenOutletAsync(AppHost app, string name, Func<OutletDetailsViewModel, bool> isLoaded)
        {
            // Casts the current screen to the home view model, so this may only be called while
            // home is shown; the outlet's index in the list goes into the command path.
            var home = (HomeSupervisorViewModel)app.Presenter.Current;
            app.Presenter.Execute($"run Outlets[{home.Outlets.FindIndex(o => o.Header.OutletName == name)}].Header.ShowOutletDetailsCommand");
            var details = await app.WaitForAsync<OutletDetailsViewModel>();
            // Waits for loading to end and for the caller's condition, which names the data its
            // test needs.
            await app.WaitUntilAsync(() => !details.IsLoading && isLoaded(details), what: name + "'s details");
            return details;
        }

        /// <summary>
        /// Chooses the label that starts with the text on the selection screen a command opened.
        /// </summary>
        private static async Task PickAsync(AppHost app, string label)
        {
            var selection = await app.WaitForAsync<SelectionViewModel>();
            // Matches a prefix and ignores case, so callers can give the start of a label that has
            // more text after it.
            Predicate<SelectionLabelItemViewModel> isLabel = l => l.Label.StartsWith(label, StringComparison.OrdinalIgnoreCase);
            await app.WaitUntilAsync(() => selection.Labels?.Any(l => isLabel(l)) == true, what: label);
            // The same predicate that ended the wait picks the index.
            app.Presenter.Execute($"run SelectCommand Labels[{selection.Labels.ToList().FindIndex(isLabel)}]");
            // Waits for the selection screen to close, which shows the choice was taken.
            await app.WaitUntilAsync(() => !(app.Presenter.Current is SelectionViewModel), what: "the selection to close");
        }

        private static async Task PickManyAsync(AppHost app, params string[] labels)
        {
            var selection = await app.WaitForAsync<MultiSelectionViewModel>();
            // Waits until at least as many choices as requested are loaded.
            await app.WaitUntilAsync(() => selection.Labels?.Count >= labels.Length, what: "the choices");
            foreach (var label in labels)
            {
                // Unlike PickAsync, labels here must match exactly.
                app.Presenter.Execute($"run SelectCommand Labels[{selection.Labels.ToList().FindIndex(l => l.Label == label)}]");
            }

            // Going back confirms the choices and leaves the screen.
            app.Presenter.Execute("back");
            await app.WaitUntilAsync(() => !(app.Presenter.Current is MultiSelectionViewModel), what: "the selection to close");
        }

        private static string LoginUrl(AppHost app, string user, string password)
        {
            // The password is sent as the uppercase hex SHA-1 of its UTF-8 bytes.
            var hash = Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(password)));
            // Builds the login request under the host's API address, with the user name and the
            // hash as query values.
            return $"{app.ApiAddress}/dev/api/Login?username={user}&password={hash}";
        }
    }
}
