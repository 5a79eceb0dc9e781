/*
 * Runs the questionnaire, planogram, ad hoc and instructional task flows end to end. CheckInAsync
 * signs in a merchandiser or promoter, opens the outlet and checks in so the task list unlocks.
 * Each test then opens tasks by name with IndexOf, sends lines through Run and waits on view-model
 * state. TakePhotoAsync and DeletePhotoAsync go through the photo picker and return only when the
 * calling screen is current again. ServerRowAsync waits for a stored row and for the upload queue
 * to empty, so later progress checks and reads see settled data. Two tests then change
 * AppConfiguration.ApiAddress to check the photos kept on the device across later visits.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross;
using SkiaSharp;
using Synergy.Base.Core;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Services;
using Synergy.Base.Core.ViewModels;
using Synergy.Tests.Support;
using Xunit;

namespace Synergy.Tests.Jobs
{
    /// <summary>
    /// Promotion and survey questionnaires, planograms, ad hoc and instructional tasks, and the
    /// photo picker, image viewer and selection screens they open, from the host's start to the
    /// rows and photos the server stand-in stores.
    /// </summary>
    public class QuestionnairePhotoJobTests
    {
        [Fact]
        public async Task PromotionAnswersOfEachKindAndARotatedWatermarkedPhotoAreStoredByTheServer()
        {
            using var app = await AppHost.StartAsync();
            // Check-in first, so the task list's tasks can be opened.
            var tasks = await CheckInAsync(app, "merch1", "merch123", "Mega Mart Central");

            // Tasks are opened by name through IndexOf, so the list's order doesn't matter.
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Promotion Compliance")}]");
            var promo = await app.WaitForAsync<PromoComplianceTaskViewModel>();
            // There is one question group, indexed as [group][question] in the lines below.
            await app.WaitUntilAsync(() => promo.GroupedQuestions?.Count == 1, what: "the questions");
            // The answers at [0][1] to [0][7] come back as question ids 702 to 708, in the same
            // order. The dropdown is opened last, because it leaves this screen.
            Run(app, "run GroupedQuestions[0][1].BooleanAnswerTrueToggleCommand",
                "set GroupedQuestions[0][2].NumericAnswer 12",
                "set GroupedQuestions[0][3].TextAnswer Display at gondola end",
                "set GroupedQuestions[0][7].NumericAnswer 4",
                "run GroupedQuestions[0][4].ChangeSelectionCommand");

            // The dropdown's picker, searched: the index returned is the option's in the full list.
            var selection = await app.WaitForAsync<SelectionViewModel>();
            // Three options before any search.
            await app.WaitUntilAsync(() => selection.Labels?.Count == 3, what: "the options");
            Run(app, "set SearchText zz");
            // "zz" matches no option: the list is empty and the no-result flag is set.
            await app.WaitUntilAsync(() => selection.IsFilterNoResult && selection.Labels.Count == 0, what: "no match");
            Run(app, "set SearchText oo");
            // "oo" leaves two options, Good and Poor, so the filtered Labels[1] is Poor.
            await app.WaitUntilAsync(() => selection.Labels.Count == 2, what: "Good and Poor");
            Run(app, "run SelectCommand Labels[1]");
            // Choosing closes the picker and returns to the questionnaire.
            await app.WaitForAsync<PromoComplianceTaskViewModel>();
            Assert.Equal("Poor", promo.GroupedQuestions[0][4].TextAnswer);

            Run(app, "run GroupedQuestions[0][5].ChangeSelectionCommand");
            var products = await app.WaitForAsync<ProductSelectionViewModel>();
            await app.WaitUntilAsync(() => products.Products?.Count == 2, what: "the promotion's products");
            // The product is selected first; back then closes the product picker with that choice.
            Run(app, "run SelectCommand Products[1]", "back");
            await app.WaitForAsync<PromoComplianceTaskViewModel>();
            // The product question shows a count of the selected products, not their names.
            Assert.Equal("1 selected", promo.GroupedQuestions[0][5].TextAnswer);

            // RotateRightCommand runs before accept, so the saved file is the rotated one. The
            // returned path must be the photo question's only local image.
            var photo = await TakePhotoAsync(app, "run GroupedQuestions[0][6].AddImageCommand", "run RotateRightCommand");
            Assert.Equal(photo, promo.GroupedQuestions[0][6].ImageAnswers.Single().LocalUrl);

            // Back from the questionnaire is what leads to the promotion row checked below.
            Run(app, "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            var row = await ServerRowAsync(app, "Task/TrxPromotions");
            var details = row["Trx_Promotion_Details"].AsArray().Select(d => d.AsObject()).ToList();
            // Reads one key of the detail with the given question id as text. A null value gives
            // null rather than throwing.
            string Text(int question, string key) => details.Single(d => (int)d["Question_Id"] == question)[key]?.ToString();
            Assert.Equal("true", Text(702, "Checkbox"));
            Assert.Equal("12", Text(703, "Textbox"));
            Assert.Equal("Display at gondola end", Text(704, "Textbox"));
            // The dropdown is stored by option id (7053 for Poor), not by its label.
            Assert.Equal("7053", Text(705, "Option_Id"));
            // The product question stores the chosen product's item id.
            Assert.Equal("3042", Text(706, "ML_Item_Id"));
            Assert.Equal("4", Text(708, "Textbox"));

            // The photo went up first; the picker's rotation and watermark are in the stored file.
            using (var stored = SKBitmap.Decode(app.ServerPhoto(Text(707, "Photo"))))
            {
                // After the right turn, the stored photo is 48 wide and 64 high.
                Assert.Equal((48, 64), (stored.Width, stored.Height));
                // The pixel near the top centre must have a blue channel more than 40 below
                // SteelBlue's, the darkening the watermark band gives.
                Assert.True(stored.GetPixel(24, 10).Blue < SKColors.SteelBlue.Blue - 40, "the watermark band darkens the photo");
            }

            // All seven answers given count as 7 completed on the task list.
            await app.WaitUntilAsync(() => tasks.Tasks[IndexOf(tasks, "Promotion Compliance")].TaskCompletedProgress == 7, what: "7 of 7 answered");

            // With no signal, a second photo saved and deleted again: the first is kept.
            AppConfiguration.ApiAddress = "http://127.0.0.1:9";
            // Worked visits: visit 0 finds 1 photo and adds one; visit 1 finds 2 and deletes the
            // second; visit 2 finds 1 again.
            for (var visit = 0; visit < 3; visit++)
            {
                Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Promotion Compliance")}]");
                promo = await app.WaitForAsync<PromoComplianceTaskViewModel>();
                await app.WaitUntilAsync(() => promo.GroupedQuestions?.Count == 1, what: "the questions");
                // The count is read fresh from the reopened screen each visit, so it shows what
                // the device kept between visits.
                Assert.Equal(visit == 1 ? 2 : 1, promo.GroupedQuestions[0][6].ImageAnswers.Count);
                if (visit == 0)
                {
                    await TakePhotoAsync(app, "run GroupedQuestions[0][6].AddImageCommand");
                }
                else if (visit == 1)
                {
                    await DeletePhotoAsync(app, "run GroupedQuestions[0][6].EditImageCommand GroupedQuestions[0][6].ImageAnswers[1]");
                }

                Run(app, "back");
                // Waits until the very same task list instance is current and has stopped
                // navigating before the next visit opens the task.
                await app.WaitUntilAsync(() => app.Presenter.Current == tasks && !tasks.IsNavigating, what: "the task list");
            }
        }

        [Fact]
        public async Task ASurveyIsSavedOnlyWhenChangedAndCountsItsUnansweredRequiredQuestion()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await CheckInAsync(app, "merch1", "merch123", "Mega Mart Central");
            // The same open line is reused for each of the three visits.
            var survey = $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Shopper Survey")}]";

            // Nothing answered: back saves nothing.
            Run(app, survey);
            var screen = await app.WaitForAsync<PromoComplianceTaskViewModel>();
            await app.WaitUntilAsync(() => screen.GroupedQuestions?.Count == 1, what: "the questions");
            Run(app, "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // Progress is (completed, total) as the list gives it: 0 and 1 after a visit with no
            // answers, since nothing was saved.
            Assert.Equal((0, 1), Progress(tasks, "Shopper Survey"));

            // The optional answers given, the required dropdown left empty.
            Run(app, survey);
            screen = await app.WaitForAsync<PromoComplianceTaskViewModel>();
            await app.WaitUntilAsync(() => screen.GroupedQuestions?.Count == 1, what: "the questions");
            // Only [0][1] and [0][2] are answered, and back is sent in the same batch.
            Run(app, "set GroupedQuestions[0][1].TextAnswer Shoppers ask for bigger packs", "set GroupedQuestions[0][2].NumericAnswer 5", "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // After the two answers, the list counts 2 done out of 3.
            await app.WaitUntilAsync(() => Progress(tasks, "Shopper Survey") == (2, 3), what: "2 of 3 answered");

            var details = (await ServerRowAsync(app, "Task/TrxSurveys"))["Trx_Promotion_Details"].AsArray();
            // Question 901 is the required dropdown. Left empty, its Option_Id is stored as null.
            Assert.Null(details.Single(d => (int)d["Question_Id"] == 901)["Option_Id"]);
            // The numeric answer 5 is stored in Textbox as text.
            Assert.Equal("5", (string)details.Single(d => (int)d["Question_Id"] == 903)["Textbox"]);

            // Opened again, it shows what was saved.
            Run(app, survey);
            screen = await app.WaitForAsync<PromoComplianceTaskViewModel>();
            await app.WaitUntilAsync(() => screen.GroupedQuestions?.Count == 1, what: "the questions");
            // Reopened, the questionnaire is filled from what was saved, the number as 5 again.
            Assert.Equal("Shoppers ask for bigger packs", screen.GroupedQuestions[0][1].TextAnswer);
            Assert.Equal(5, screen.GroupedQuestions[0][2].NumericAnswer);
        }

        [Fact]
        public async Task TheSupervisorAuditsAPromotionAndAPlanogramItemSeeingTheStaffsAnswers()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await CheckInAsync(app, "merch1", "merch123", "Mega Mart Central");
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Promotion Compliance")}]");
            var promo = await app.WaitForAsync<PromoComplianceTaskViewModel>();
            await app.WaitUntilAsync(() => promo.GroupedQuestions?.Count == 1, what: "the questions");
            // Unfiltered, Labels[1] is the option the audit later shows as Fair.
            Run(app, "set GroupedQuestions[0][2].NumericAnswer 12", "set GroupedQuestions[0][7].NumericAnswer 4", "run GroupedQuestions[0][4].ChangeSelectionCommand");
            var selection = await app.WaitForAsync<SelectionViewModel>();
            await app.WaitUntilAsync(() => selection.Labels?.Count == 3, what: "the options");
            Run(app, "run SelectCommand Labels[1]");
            await app.WaitForAsync<PromoComplianceTaskViewModel>();
            Run(app, "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // The staff's row is kept so the audit row's Trx_Id can be compared with it.
            var staffPromotion = await ServerRowAsync(app, "Task/TrxPromotions");
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Planogram")}]");
            var planogram = await app.WaitForAsync<PlanogramTaskViewModel>();
            await app.WaitUntilAsync(() => planogram.Items?.Count == 3, what: "the planogram items");
            Run(app, "run SelectItemCommand Items[0]");
            var item = await app.WaitForAsync<PlanogramTaskDetailsViewModel>();
            await app.WaitUntilAsync(() => item.GroupedQuestions?.Count == 1, what: "the questions");
            Run(app, "run GroupedQuestions[0][0].BooleanAnswerTrueToggleCommand", "back");
            // Back on the planogram list, the item holds the answer as its Entry.
            await app.WaitUntilAsync(() => app.Presenter.Current == planogram && planogram.Items[0].Entry != null, what: "the item's answer kept");
            Run(app, "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // The planogram row is kept for the same Trx_Id comparison as the promotion.
            var staffPlanogram = await ServerRowAsync(app, "Task/TrxPlanograms");

            // The supervisor: the outlet's details, its audit, a check-in there.
            Run(app, "back");
            var home = await app.WaitForAsync<HomeMerchandiserViewModel>();
            // Logout is found by label and leads to the sign-in that follows.
            app.Presenter.Execute($"run SelectMenuCommand Menus[{home.Menus.ToList().FindIndex(m => m.Label == "Logout")}]");
            var supervisor = await app.SignInAsync<HomeSupervisorViewModel>("super1", "super123");
            // The supervisor's home holds three outlet groups.
            await app.WaitUntilAsync(() => supervisor.Outlets?.Count == 3 && !supervisor.IsLoading, what: "the team's outlets");
            var group = supervisor.Outlets.FindIndex(g => g.Header.OutletName == "Mega Mart Central");
            // Finds the Mega Mart Central group and, inside it, the row titled Merchandisers, and
            // opens its details.
            Run(app, $"run Outlets[{group}][{supervisor.Outlets[group].FindIndex(r => r.Title == "Merchandisers")}].ShowOutletDetailsFromSubCommand");
            var outlet = await app.WaitForAsync<OutletDetailsViewModel>();
            // The outlet's history has to be loaded before its actions are used.
            await app.WaitUntilAsync(() => outlet.History?.Count > 0 && !outlet.IsLoading, what: "the outlet's history");
            // The Audit action opens a task list for auditing this outlet.
            Run(app, $"run SelectActionCommand SupervisorActions[{outlet.SupervisorActions.FindIndex(a => a.Label == "Audit")}]");
            var audit = await app.WaitForAsync<OutletTasksViewModel>();
            // The audit list holds five tasks. Tasks[0] opens a check-in for the supervisor.
            await app.WaitUntilAsync(() => audit.Tasks?.Count == 5 && !audit.IsTaskLoading, what: "the audited tasks");
            Run(app, "run SelectTaskCommand Tasks[0]");
            var checkIn = await app.WaitForAsync<CheckInViewModel>();
            Run(app, "run CheckInCommand");
            await app.WaitUntilAsync(() => checkIn.ViewState == CheckInViewStates.CheckInSuccessful, what: "the check-in");
            Run(app, "run CloseCommand");
            await app.WaitForAsync<OutletTasksViewModel>();

            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(audit, "Promotion Compliance")}]");
            promo = await app.WaitForAsync<PromoComplianceTaskViewModel>();
            // Two groups: [0] holds the staff's answers, and [1] holds the audit's own questions.
            await app.WaitUntilAsync(() => promo.GroupedQuestions?.Count == 2, what: "the staff's answers and the audit questions");
            // Every staff answer is read-only.
            Assert.All(promo.GroupedQuestions[0], q => Assert.True(q.IsReadOnly));
            // The staff answered 12, the unfiltered Labels[1] that reads Fair, and 4.
            Assert.Equal((12m, "Fair", 4m), (promo.GroupedQuestions[0][2].NumericAnswer, promo.GroupedQuestions[0][4].TextAnswer, promo.GroupedQuestions[0][7].NumericAnswer));
            // Only the audit group is answered. Back leads to the audit row checked below.
            Run(app, "run GroupedQuestions[1][0].BooleanAnswerTrueToggleCommand", "set GroupedQuestions[1][1].TextAnswer Matches", "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            var audited = await ServerRowAsync(app, "Supervisor/AuditPromotions");
            // The audit row refers to the staff row by Trx_Id and carries FF_Id 1002 for super1.
            Assert.Equal(((int)staffPromotion["Trx_Id"], 1002), ((int)audited["Trx_Id"], (int)audited["FF_Id"]));
            // Question 712's Textbox holds the text typed into [1][1].
            Assert.Equal("Matches", (string)audited["Audit_Promotion_Details"].AsArray().Single(d => (int)d["Question_Id"] == 712)["Textbox"]);

            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(audit, "Planogram")}]");
            planogram = await app.WaitForAsync<PlanogramTaskViewModel>();
            await app.WaitUntilAsync(() => planogram.Items?.Count == 3, what: "the planogram items");
            Run(app, "run SelectItemCommand Items[0]");
            item = await app.WaitForAsync<PlanogramTaskDetailsViewModel>();
            // Group [0] shows the staff's true answer, and group [1] holds the audit question.
            await app.WaitUntilAsync(() => item.GroupedQuestions?.Count == 2, what: "the staff's answers and the audit question");
            Assert.True(item.GroupedQuestions[0][0].BooleanAnswer);
            Run(app, "run GroupedQuestions[1][0].BooleanAnswerTrueToggleCommand", "back");
            await app.WaitForAsync<PlanogramTaskViewModel>();
            Run(app, "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // Item2 is the total part of the progress tuple. It reaches 3 for the audit's
            // planogram.
            await app.WaitUntilAsync(() => Progress(audit, "Planogram").Item2 == 3, what: "the audit's planogram progress");
            audited = await ServerRowAsync(app, "Supervisor/AuditPlanograms");
            // The audit planogram row refers to the staff's row and to item 3031.
            Assert.Equal(((int)staffPlanogram["Trx_Id"], 3031), ((int)audited["Trx_Id"], (int)audited["ML_Item_Id"]));
        }

        [Fact]
        public async Task EachPlanogramItemIsAnsweredOnItsOwnWithItsPhotosAndTheLayoutOpens()
        {
            using var app = await AppHost.StartAsync();
            var tasks = await CheckInAsync(app, "merch1", "merch123", "Mega Mart Central");
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Planogram")}]");
            var planogram = await app.WaitForAsync<PlanogramTaskViewModel>();
            await app.WaitUntilAsync(() => planogram.Items?.Count == 3, what: "the planogram items");

            Run(app, "run SelectItemCommand Items[0]");
            var details = await app.WaitForAsync<PlanogramTaskDetailsViewModel>();
            await app.WaitUntilAsync(() => details.GroupedQuestions?.Count == 1, what: "the questions");
            // Item 0 gets a false answer and a remark, and then two photos below.
            Run(app, "run GroupedQuestions[0][0].BooleanAnswerFalseToggleCommand", "set GroupedQuestions[0][2].TextAnswer Item one shelf too low");
            // One photo comes from the gallery and one from the camera, both on question [0][1].
            await TakePhotoAsync(app, "run GroupedQuestions[0][1].AddImageCommand", fromGallery: true);
            await TakePhotoAsync(app, "run GroupedQuestions[0][1].AddImageCommand");
            Assert.Equal(2, details.GroupedQuestions[0][1].ImageAnswers.Count);
            Run(app, "back");
            // With the answer, the photos and the remark given, item 0 is marked completed.
            await app.WaitUntilAsync(() => app.Presenter.Current == planogram && planogram.Items[0].IsCompleted, what: "the first item completed");

            Run(app, "run SelectItemCommand Items[1]");
            details = await app.WaitForAsync<PlanogramTaskDetailsViewModel>();
            await app.WaitUntilAsync(() => details.GroupedQuestions?.Count == 1, what: "the questions");
            // Item 1 gets only the yes/no answer.
            Run(app, "run GroupedQuestions[0][0].BooleanAnswerTrueToggleCommand", "back");
            await app.WaitUntilAsync(() => app.Presenter.Current == planogram && planogram.Items[1].Entry != null, what: "the second item's answer kept");
            // The answer is kept as the item's Entry, but alone it doesn't complete the item.
            Assert.False(planogram.Items[1].IsCompleted);

            // The third item's layout picture opens in the viewer, which opens its attachment.
            Run(app, "run SelectItemCommand Items[2]");
            details = await app.WaitForAsync<PlanogramTaskDetailsViewModel>();
            await app.WaitUntilAsync(() => details.GroupedQuestions?.Count == 1, what: "the questions");
            // Question [0][3] of item 2 carries a layout picture that opens in the viewer.
            Run(app, "run GroupedQuestions[0][3].OpenImageCommand");
            var viewer = await app.WaitForAsync<ImageViewerViewModel>();
            // The viewer's URL is built from the host's API address and the file name.
            Assert.Equal(app.ApiAddress + "/files/endcap-display.jpg", viewer.ImageUrl);
            // OpenInBrowserCommand writes a [browser] line to the output. The two backs close the
            // viewer and then the item.
            Run(app, "run OpenInBrowserCommand", "back", "back");
            Assert.Contains($"[browser] {app.ApiAddress}/files/endcap-layout.pdf", app.Output);
            using (var http = new HttpClient())
            {
                // The attachment must download with a body that starts with the %PDF bytes.
                Assert.Equal("%PDF", Encoding.ASCII.GetString(await http.GetByteArrayAsync(viewer.DownloadUrl), 0, 4));
                // The picture itself must be served as image/jpeg.
                Assert.Equal("image/jpeg", (await http.GetAsync(viewer.ImageUrl)).EnsureSuccessStatusCode().Content.Headers.ContentType.MediaType);
            }
            await app.WaitForAsync<PlanogramTaskViewModel>();

            Run(app, "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // Only item 0 counts as fully answered: 1 of 3.
            await app.WaitUntilAsync(() => Progress(tasks, "Planogram") == (1, 3), what: "one of three items answered in full");
            // Each planogram item is stored as its own row, told apart by ML_Item_Id.
            var first = await ServerRowAsync(app, "Task/TrxPlanograms", r => (int)r["ML_Item_Id"] == 3031);
            var second = await ServerRowAsync(app, "Task/TrxPlanograms", r => (int)r["ML_Item_Id"] == 3032);
            // Both photos of question 502 are in item 3031's row, each as a file on the server.
            var photos = first["Trx_Planogram_Details"].AsArray().Where(d => (int)d["Question_Id"] == 502).Select(d => (string)d["Photo"]).ToList();
            Assert.Equal(2, photos.Count);
            Assert.All(photos, p => Assert.True(File.Exists(app.ServerPhoto(p))));
            Assert.Equal("Item one shelf too low", (string)first["Trx_Planogram_Details"].AsArray().Single(d => (int)d["Question_Id"] == 503)["Textbox"]);
            // Item 3032's true answer is stored in Checkbox and read back as text.
            Assert.Equal("true", second["Trx_Planogram_Details"].AsArray().Single(d => (int)d["Question_Id"] == 501)["Checkbox"].ToString());

            // With no signal, two photos saved to the second item and one deleted again: the other is kept.
            AppConfiguration.ApiAddress = "http://127.0.0.1:9";
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Planogram")}]");
            planogram = await app.WaitForAsync<PlanogramTaskViewModel>();
            await app.WaitUntilAsync(() => planogram.Items?.Count == 3, what: "the planogram items");
            // Item 1 starts with no photos. Visit 0 adds two, and visit 1 deletes the second.
            for (var visit = 0; visit < 2; visit++)
            {
                Run(app, "run SelectItemCommand Items[1]");
                details = await app.WaitForAsync<PlanogramTaskDetailsViewModel>();
                await app.WaitUntilAsync(() => details.GroupedQuestions?.Count == 1, what: "the questions");
                if (visit == 0)
                {
                    await TakePhotoAsync(app, "run GroupedQuestions[0][1].AddImageCommand");
                    await TakePhotoAsync(app, "run GroupedQuestions[0][1].AddImageCommand");
                }
                else
                {
                    await DeletePhotoAsync(app, "run GroupedQuestions[0][1].EditImageCommand GroupedQuestions[0][1].ImageAnswers[1]");
                }

                Run(app, "back");
                // 2 - visit gives 2 photos kept after the first visit and 1 after the second, read
                // from the item's Entry for question 502.
                await app.WaitUntilAsync(() => app.Presenter.Current == planogram && planogram.Items[1].Entry.QuestionEntries.Single(q => q.QuestionId == 502).PhotoUrls?.Count == 2 - visit, what: $"{2 - visit} photos kept");
            }
        }

        [Fact]
        public async Task AnAdhocTaskFromTheListIsReportedWithRemarksAndAPhotoThatOpensInTheViewer()
        {
            using var app = await AppHost.StartAsync();
            var list = await AdhocListAsync(app);

            // The ad hoc task is found by its title rather than its position.
            Run(app, $"run ViewAdhocTaskDetailCommand AdhocTasks[{list.AdhocTasks.ToList().FindIndex(a => a.EventTitle == "Monthly meeting")}]");
            var task = await app.WaitForAsync<PerformAdhocTaskViewModel>();
            // The instruction text is shown as soon as the screen opens.
            Assert.Equal("Team meeting at the pharmacy cafe.", task.Instruction);
            Run(app, "set Remarks Attended; notes shared");
            await TakePhotoAsync(app, "run AddImageCommand");
            // Back from the ad hoc task is what leads to the saved row below.
            Run(app, "back");
            await app.WaitForAsync<ViewAdhocTasksViewModel>();

            var row = await ServerRowAsync(app, "Task/TrxAdhocEventDetails");
            Assert.Equal("Attended; notes shared", (string)row["Remarks"]);
            // The row holds exactly one photo, its online name, which the viewer must later show.
            var online = (string)row["Photo"].AsArray().Single();
            // The list marks the meeting done once its report is saved.
            await app.WaitUntilAsync(() => list.AdhocTasks.Single(a => a.EventTitle == "Monthly meeting").IsAdhocTaskCompleted, what: "the meeting marked done");

            // Opened again, the uploaded photo is only viewed, from the server.
            Run(app, $"run ViewAdhocTaskDetailCommand AdhocTasks[{list.AdhocTasks.ToList().FindIndex(a => a.EventTitle == "Monthly meeting")}]");
            task = await app.WaitForAsync<PerformAdhocTaskViewModel>();
            await app.WaitUntilAsync(() => task.Images?.Count == 1, what: "the saved photo");
            // For an uploaded photo, editing opens the image viewer instead of the picker.
            Run(app, "run EditImageCommand Images[0]");
            var viewer = await app.WaitForAsync<ImageViewerViewModel>();
            Assert.Equal(online, viewer.ImageUrl);
            using var http = new HttpClient();
            Assert.Equal(File.ReadAllBytes(app.ServerPhoto(online)), await http.GetByteArrayAsync(viewer.ImageUrl));
        }

        [Fact]
        public async Task ThePhotoPickerRefusesRotationWithoutAFreshPhotoDiscardsAnUnacceptedOneAndDeletes()
        {
            using var app = await AppHost.StartAsync();
            var list = await AdhocListAsync(app);
            // Any ad hoc task will do here, since nothing is meant to be saved.
            Run(app, "run ViewAdhocTaskDetailCommand AdhocTasks[0]");
            var task = await app.WaitForAsync<PerformAdhocTaskViewModel>();

            // No photo yet: rotating is refused; a capture left without accepting is deleted.
            Run(app, "run AddImageCommand");
            var picker = await app.WaitForAsync<PhotoPickerViewModel>();
            Run(app, "run RotateLeftCommand");
            // Rotating before any capture only raises this alert.
            await app.WaitUntilAsync(() => app.Output.Contains("No photo has been captured"), what: "the alert");
            Run(app, "run CameraCommand");
            await app.WaitUntilAsync(() => picker.SelectedImageUrl != null, what: "the capture");
            // The capture's path is kept to check that the file is removed.
            var capture = picker.SelectedImageUrl;
            // Leaving the picker without accepting discards the capture.
            Run(app, "back");
            await app.WaitForAsync<PerformAdhocTaskViewModel>();
            Assert.False(File.Exists(capture));
            // Images may still be null, so null is treated as empty.
            Assert.Empty(task.Images ?? new());

            // An accepted photo is watermarked already: opened again it can't be rotated, and
            // deleting it (confirmed) removes the file and the photo.
            var photo = await TakePhotoAsync(app, "run AddImageCommand");
            Run(app, "run EditImageCommand Images[0]");
            picker = await app.WaitForAsync<PhotoPickerViewModel>();
            Run(app, "run RotateRightCommand");
            // An accepted photo already carries the watermark, so the rotate is refused.
            await app.WaitUntilAsync(() => app.Output.Contains("Can't rotate watermarked image"), what: "the alert");
            // The answer is queued first, so the delete confirmation gets "yes".
            app.Answer("y");
            Run(app, "run DeleteCommand");
            await app.WaitForAsync<PerformAdhocTaskViewModel>();
            Assert.Empty(task.Images);
            // The deleted photo's file is removed from the device as well.
            Assert.False(File.Exists(photo));

            // With neither remarks nor photos nothing is saved.
            Run(app, "back");
            await app.WaitForAsync<ViewAdhocTasksViewModel>();
            // The list reloads after back, so the check waits for the reload to end.
            await app.WaitUntilAsync(() => !list.IsAdhocTasksLoading, what: "the list reloaded");
            // No ad hoc task may be marked done, because nothing was saved.
            Assert.DoesNotContain(list.AdhocTasks, a => a.IsAdhocTaskCompleted);
        }

        [Fact]
        public async Task TheSupervisorsMemberPickerRestoresTheChosenStaffAndTogglesThem()
        {
            using var app = await AppHost.StartAsync();
            var home = await app.SignInAsync<HomeSupervisorViewModel>("super1", "super123");
            Run(app, $"run SelectMenuCommand Menus[{home.Menus.ToList().FindIndex(m => m.Label == "Adhoc Tasks")}]");
            await app.WaitForAsync<ViewAdhocTasksViewModel>();
            Run(app, "run CreateAdHocTaskCommand");
            var create = await app.WaitForAsync<CreateAdhocTaskViewModel>();
            // The staff service is resolved from the MvvmCross container, to see when the team has
            // been fetched.
            var staff = Mvx.IoCProvider.Resolve<IStaffService>();
            // The picker shows the team of 101, so the wait is for its two members.
            await app.WaitUntilAsync(() => staff.GetStaffs(101)?.Count == 2, what: "the team fetched");

            // Opens the member picker and waits for both team members to be listed.
            async Task<MultiSelectionViewModel> PickerAsync()
            {
                Run(app, "run SelectMemberCommand");
                var picker = await app.WaitForAsync<MultiSelectionViewModel>();
                await app.WaitUntilAsync(() => picker.Labels?.Count == 2, what: "the team");
                return picker;
            }

            await PickerAsync();
            // Both are selected, and back returns the choice to the form.
            Run(app, "run SelectCommand Labels[0]", "run SelectCommand Labels[1]", "back");
            await app.WaitUntilAsync(() => create.JoinedSelectedStaffNames == "Aina Merchandiser, Devi Merchandiser", what: "both chosen");

            var again = await PickerAsync();
            // Reopened, the picker shows both chosen members as selected.
            Assert.All(again.Labels, l => Assert.True(l.IsSelected));
            // Selecting a chosen member again deselects it.
            Run(app, "run SelectCommand Labels[0]", "back");
            await app.WaitUntilAsync(() => create.JoinedSelectedStaffNames == "Devi Merchandiser", what: "one left");
            // Only Devi Merchandiser's id 1004 is left.
            Assert.Equal(new long[] { 1004 }, create.SelectedStaffIds);

            // Left unchanged, the picker gives nothing back and the choice stays.
            await PickerAsync();
            // Back without any change leaves the earlier choice as it was.
            Run(app, "back");
            await app.WaitForAsync<CreateAdhocTaskViewModel>();
            Assert.Equal("Devi Merchandiser", create.JoinedSelectedStaffNames);
        }

        [Fact]
        public async Task ThePromotersInstructionalTaskNeedsPhotosToBeCompletedAndUploadsThem()
        {
            using var app = await AppHost.StartAsync();
            // A null outlet takes the promoter route in CheckInAsync.
            var tasks = await CheckInAsync(app, "promo1", "promo123", null);
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Counter Set-up")}]");
            var instructional = await app.WaitForAsync<InstructionalTaskViewModel>();
            Assert.StartsWith("Set the counter at the aisle entrance", instructional.Instructions);

            // A photo taken and deleted again leaves none to complete the task with.
            await TakePhotoAsync(app, "run AddImageCommand");
            // The photo just taken is deleted again, so the form holds none.
            await DeletePhotoAsync(app, "run EditImageCommand Images[0]");
            Assert.Empty(instructional.Images);
            Run(app, "run SetupCompleteCommand");
            // Completing with no photos only raises this notice.
            await app.WaitUntilAsync(() => app.Output.Contains("You need to provide photos to complete the task."), what: "the notice");
            Assert.False(instructional.IsComplete);

            await TakePhotoAsync(app, "run AddImageCommand");
            // One camera photo and one gallery photo.
            await TakePhotoAsync(app, "run AddImageCommand", fromGallery: true);
            // The task is completed, and then back returns to the list.
            Run(app, "run SetupCompleteCommand", "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            // Completed counts as 1 of 1 on the list.
            await app.WaitUntilAsync(() => Progress(tasks, "Counter Set-up") == (1, 1), what: "the task done");

            var row = await ServerRowAsync(app, "Promoter/TrxInstructional");
            // The row is tied to event 601.
            Assert.Equal(601, (int)row["Activation_Event_Id"]);
            var photos = row["Photos"].AsArray().Select(p => (string)p).ToList();
            Assert.Equal(2, photos.Count);
            // Both photos have to be on the server as files.
            Assert.All(photos, p => Assert.True(File.Exists(app.ServerPhoto(p))));

            // Opened again the same day it shows the uploaded photos; the next day's task is its own.
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Counter Set-up")}]");
            instructional = await app.WaitForAsync<InstructionalTaskViewModel>();
            await app.WaitUntilAsync(() => instructional.Images?.Count == 2, what: "the saved photos");
            Assert.True(instructional.IsComplete);
            // The reopened task shows the uploaded photos by online URL, in the stored order.
            Assert.Equal(photos, instructional.Images.Select(i => i.OnlineUrl));
            Run(app, "run OpenImageCommand Images[1]");
            var viewer = await app.WaitForAsync<ImageViewerViewModel>();
            using (var http = new HttpClient())
            {
                // The viewer for the second photo must serve the same bytes as the server's file.
                Assert.Equal(File.ReadAllBytes(app.ServerPhoto(photos[1])), await http.GetByteArrayAsync(viewer.ImageUrl));
            }
            Run(app, "back");
            await app.WaitForAsync<InstructionalTaskViewModel>();
            Run(app, "back");
            await app.WaitForAsync<OutletTasksViewModel>();
            Run(app, "back");
            var home = await app.WaitForAsync<HomePromoterViewModel>();
            var tomorrow = DateTime.Today.AddDays(1);
            // The date is queued first, so the date prompt that DateSelectionCommand raises gets
            // tomorrow's date.
            app.Answer(tomorrow.ToString("yyyy-MM-dd"));
            Run(app, "run DateSelectionCommand");
            await app.WaitUntilAsync(() => home.SelectedDate == tomorrow && home.Outlets?.Count == 1 && !home.IsLoading, what: "the next day's events");
            Run(app, "run Outlets[0][0].SelectOutletCommand");
            // The next day's list must be a different task list instance from today's.
            await app.WaitUntilAsync(() => app.Presenter.Current is OutletTasksViewModel next && next != tasks, what: "the next day's tasks");
            tasks = (OutletTasksViewModel)app.Presenter.Current;
            await app.WaitUntilAsync(() => tasks.Tasks?.Count > 3 && !tasks.IsTaskLoading, what: "the next day's tasks");
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Counter Set-up")}]");
            instructional = await app.WaitForAsync<InstructionalTaskViewModel>();
            await app.WaitUntilAsync(() => instructional.Instructions != null, what: "the instructions");
            // The next day's instructional task starts over: not complete, with no images.
            Assert.False(instructional.IsComplete);
            Assert.Null(instructional.Images);
        }

        /// <summary>
        /// Sends each line in order, with no waiting between lines.
        /// </summary>
        private static void Run(AppHost app, params string[] lines)
        {
            foreach (var line in lines)
            {
                app.Presenter.Execute(line);
            }
        }

        /// <summary>
        /// Matches on the task's Name and takes the first match in the list's current order.
        /// </summary>
        private static int IndexOf(OutletTasksViewModel tasks, string name) => tasks.Tasks.ToList().FindIndex(t => t.Name == name);

        /// <summary>
        /// Returns (TaskCompletedProgress, TaskProgress), for example (2, 3) when the list counts
        /// two of three done.
        /// </summary>
        private static (int, int) Progress(OutletTasksViewModel tasks, string name)
        {
            var task = tasks.Tasks[IndexOf(tasks, name)];
            return (task.TaskCompletedProgress, task.TaskProgress);
        }

        /// <summary>
        /// Signs in, opens the outlet (a merchandiser's by name, a promoter's first event) and
        /// checks in there with the location the device reports.
        /// </summary>
        private static async Task<OutletTasksViewModel> CheckInAsync(AppHost app, string username, string password, string outlet)
        {
            // Set before sign-in. It supplies the location that the check-in reports.
            Environment.SetEnvironmentVariable("SYNERGY_LOCATION", "3.1390,101.6869");
            if (outlet != null)
            {
                // A merchandiser's home has two outlets for the day, and the one wanted is found
                // by name.
                var home = await app.SignInAsync<HomeMerchandiserViewModel>(username, password);
                await app.WaitUntilAsync(() => home.Outlets?.Count == 2 && !home.IsLoading, what: "the day's outlets");
                Run(app, $"run SelectOutletCommand Outlets[{home.Outlets.ToList().FindIndex(o => o.Name == outlet)}]");
            }
            else
            {
                // A promoter's home has one outlet group, and its first row is opened.
                var home = await app.SignInAsync<HomePromoterViewModel>(username, password);
                await app.WaitUntilAsync(() => home.Outlets?.Count == 1 && !home.IsLoading, what: "the day's events");
                Run(app, "run Outlets[0][0].SelectOutletCommand");
            }

            var tasks = await app.WaitForAsync<OutletTasksViewModel>();
            // More than three tasks have to be listed before Check In is looked up by name.
            await app.WaitUntilAsync(() => tasks.Tasks?.Count > 3 && !tasks.IsTaskLoading, what: "the outlet's tasks");
            Run(app, $"run SelectTaskCommand Tasks[{IndexOf(tasks, "Check In")}]");
            var checkIn = await app.WaitForAsync<CheckInViewModel>();
            Run(app, "run CheckInCommand");
            // The check-in screen must reach its success state before it is closed.
            await app.WaitUntilAsync(() => checkIn.ViewState == CheckInViewStates.CheckInSuccessful, what: "the check-in");
            Run(app, "run CloseCommand");
            await app.WaitForAsync<OutletTasksViewModel>();
            // Waits until every task is unlocked, the state that every caller relies on.
            await app.WaitUntilAsync(() => tasks.Tasks.All(t => !t.IsReadOnly), what: "the tasks unlocked");
            return tasks;
        }

        private static async Task<ViewAdhocTasksViewModel> AdhocListAsync(AppHost app)
        {
            var home = await app.SignInAsync<HomeMerchandiserViewModel>("merch1", "merch123");
            // Waits for the home screen's ad hoc count to show two tasks before opening the list.
            await app.WaitUntilAsync(() => home.AdhocTaskCount == 2, what: "the ad hoc badge");
            Run(app, "run OpenAdhocTaskListCommand");
            var list = await app.WaitForAsync<ViewAdhocTasksViewModel>();
            // Both ad hoc tasks have to be listed and loading finished.
            await app.WaitUntilAsync(() => list.AdhocTasks?.Count == 2 && !list.IsAdhocTasksLoading, what: "the ad hoc tasks");
            return list;
        }

        /// <summary>
        /// Opens the picker with the given line, takes a photo with the camera (or the gallery),
        /// runs the extra lines, accepts it and returns the saved file once back on the caller's
        /// screen; the camera's own file is gone by then.
        /// </summary>
        private static async Task<string> TakePhotoAsync(AppHost app, string open, string edit = null, bool fromGallery = false)
        {
            // The caller is recorded first, so accept can be awaited as a return to that screen.
            var caller = app.Presenter.Current;
            Run(app, open);
            var picker = await app.WaitForAsync<PhotoPickerViewModel>();
            Run(app, fromGallery ? "run GalleryCommand" : "run CameraCommand");
            await app.WaitUntilAsync(() => picker.SelectedImageUrl != null, what: "the photo");
            // The original capture's path is kept to check below that accepting removed it.
            var source = picker.SelectedImageUrl;
            if (edit != null)
            {
                // Optional picker lines, such as a rotation, run between the capture and accept.
                Run(app, edit);
            }

            Run(app, "run AcceptCommand");
            // Accept returns to the caller only once the photo is saved.
            await app.WaitUntilAsync(() => app.Presenter.Current == caller, what: "the picker closed");
            // The capture's own file is gone, and SelectedImageUrl now names the saved file that
            // exists.
            Assert.False(File.Exists(source));
            Assert.True(File.Exists(picker.SelectedImageUrl));
            return picker.SelectedImageUrl;
        }

        /// <summary>
        /// Deletes the photo that the line opens in the picker, confirmed.
        /// </summary>
        private static async Task DeletePhotoAsync(AppHost app, string open)
        {
            // The caller is recorded so the deletion is awaited as the return to that screen.
            var caller = app.Presenter.Current;
            Run(app, open);
            await app.WaitForAsync<PhotoPickerViewModel>();
            // Queued before the delete, so its confirmation gets "yes".
            app.Answer("y");
            Run(app, "run DeleteCommand");
            await app.WaitUntilAsync(() => app.Presenter.Current == caller, what: "the photo deleted");
        }

        /// <summary>
        /// Waits for the server stand-in to store a row posted to the path (and matching).
        /// </summary>
        private static async Task<JsonObject> ServerRowAsync(AppHost app, string url, Func<JsonObject, bool> match = null)
        {
            // Match defaults to any row. 30000 is passed as the limit for StoredAsync.
            var row = await app.StoredAsync(url, match ?? (r => true), 30000);

            // The uploader has also taken what it sent off the queue.
            var entries = Mvx.IoCProvider.Resolve<IEntryService>();
            // Also waits until queue 101 is empty, so later reads don't overlap an upload still in
            // progress.
            await app.WaitUntilAsync(() => entries.GetAllEntriesFromQueue(101).Count == 0, what: "an empty upload queue");
            return row;
        }
    }
}
