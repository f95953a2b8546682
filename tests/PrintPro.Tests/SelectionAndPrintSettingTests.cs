/*
 * Shares the fixture's locator with the other collection tests, so pages added by one test stay in
 * the static job creator for the next. Each test therefore works only with the pages it added.
 * Files go in through the job items controller from the kernel and are selected by setting
 * SelectedDataItems. The selection then reaches the providers' SelectedItemsHolder, which the
 * print setting and job settings view models read and write.
 */
using System;
using System.ComponentModel;
using System.Linq;
using De.Lantavo.Client.Common.Controllers;
using De.Lantavo.Client.RichClient;
using De.Lantavo.Client.RichClient.ViewModels;
using De.Lantavo.Client.XamlTools.ViewModelHelpers;
using De.Lantavo.Common;
using De.Lantavo.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using Ninject;
using Xunit;

namespace PrintPro.Tests
{
    /// <summary>
    /// Pages added to the job creator, their selection shared through the messenger into the
    /// locator's SelectedItemsHolder, and the ribbon's two-up and secure printing settings on them.
    /// </summary>
    [Collection("Locator")]
    public class SelectionAndPrintSettingTests
    {
        /// <summary>
        /// Kept for the locator instance that a selection message must name as its target to be
        /// accepted.
        /// </summary>
        private readonly LocatorFixture _fixture;

        public SelectionAndPrintSettingTests(LocatorFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>
        /// Read from the kernel on each use, so it is always the holder that the locator's view
        /// models share.
        /// </summary>
        private static LantavoJobSelectedItemsHolder Holder
        {
            get { return LantavoViewModelLocator.Kernel.Get<ILantavoProviders>().SelectedItemsHolder; }
        }

        /// <summary>
        /// Adds two files (one page each with the renderer stand-in) and selects their pages in the
        /// job creator, as the grid's selection binding does.
        /// </summary>
        private static LantavoJobPage[] AddAndSelectPages(LantavoClientJobCreatorViewModel jobCreator, params string[] files)
        {
            // New pages are appended, so skipping the earlier count leaves only this call's pages.
            // With 3 pages already there and two files added, the result is the pages at positions
            // 3 and 4.
            int before = jobCreator.JobPages.Count;
            LantavoViewModelLocator.Kernel.Get<ILantavoJobItemsController>().AddFiles(files);
            LantavoJobPage[] pages = jobCreator.JobPages.Skip(before).ToArray();
            jobCreator.SelectedDataItems = pages.Cast<object>().ToArray();
            return pages;
        }

        private static void SendSelection(object target, LantavoObservableCollection<ILantavoJobCreationListItem> items)
        {
            // The arguments are the sender, the target, the old value (null) and the new value. A
            // fresh sender object matches no view model, so only the target decides who acts on
            // the message.
            Messenger.Default.Send(new PropertyChangedMessage<LantavoObservableCollection<ILantavoJobCreationListItem>>(
                new object(), target, null, items, "SelectedItems"));
        }

        [Fact]
        public void AddedFilesBecomePagesAndSortInPlace()
        {
            var jobCreator = LantavoViewModelLocator.ClientJobCreatorViewModelStatic;
            LantavoJobPage[] pages = AddAndSelectPages(jobCreator, "/data/b.pdf", "/data/a.pdf");
            // The pages follow the order in which the files were passed, not their names.
            Assert.Equal(new[] { "b.pdf", "a.pdf" }, pages.Select(page => page.FileName));
            // Each page's job item holds the very collection the job creator shows, so sorting
            // reorders the pages where they are.
            Assert.All(pages, page => Assert.Same(jobCreator.JobPages, page.JobItem.JobPages));

            // The command takes the sort key and the direction as a tuple.
            jobCreator.SortJobPagesCommand.Execute(Tuple.Create(LantavoSortPagesBy.FileName, ListSortDirection.Ascending));
            var names = jobCreator.JobPages.Select(page => page.FileName).ToList();
            // Checks the whole list, including pages left by earlier tests, against a
            // case-insensitive culture ordering.
            Assert.Equal(names.OrderBy(name => name, StringComparer.CurrentCultureIgnoreCase), names);
        }

        [Fact]
        public void SelectionReachesTheHolderOnlyWhenMeantForTheLocator()
        {
            var jobCreator = LantavoViewModelLocator.ClientJobCreatorViewModelStatic;
            AddAndSelectPages(jobCreator, "/data/c.pdf");
            // The holder takes the job creator's collection instance itself, not a copy.
            Assert.Same(jobCreator.SelectedItems, Holder.SelectedItems);

            var other = new LantavoObservableCollection<ILantavoJobCreationListItem>();
            // A message aimed at some other object is ignored, and the holder keeps the job
            // creator's collection.
            SendSelection(new object(), other);
            Assert.Same(jobCreator.SelectedItems, Holder.SelectedItems);

            // Aimed at the locator, the message replaces the holder's collection.
            SendSelection(_fixture.Locator, other);
            Assert.Same(other, Holder.SelectedItems);

            // A new active job makes the locator ask again, and the job creator answers.
            Messenger.Default.Send(new LantavoActiveJobKeyMessageObject());
            // The active-job message makes the job creator's collection the holder's again.
            Assert.Same(jobCreator.SelectedItems, Holder.SelectedItems);

            jobCreator.SelectNoneCommand.Execute(null);
            // The holder shares the job creator's collection, so clearing the selection empties it
            // here too.
            Assert.Empty(Holder.SelectedItems);
        }

        [Fact]
        public void TwoUpCommandAndUnitarySettingStayInStep()
        {
            var jobCreator = LantavoViewModelLocator.ClientJobCreatorViewModelStatic;
            LantavoPrintSettingViewModel printSetting = LantavoViewModelLocator.PrintSettingViewModelStatic;
            LantavoJobPage[] pages = AddAndSelectPages(jobCreator, "/data/d.pdf", "/data/e.pdf");

            // True sets every selected page to TwoUp with a maximum count of 2.
            printSetting.SetTwoUpPrintingCommand.Execute(true);
            Assert.All(pages, page => Assert.Equal(LantavoNestMode.TwoUp, page.UnitaryPrintSetting.NestingMode));
            Assert.All(pages, page => Assert.Equal(2, page.UnitaryPrintSetting.MaximumCount));

            printSetting.SetTwoUpPrintingCommand.Execute(false);
            Assert.All(pages, page => Assert.Equal(LantavoNestMode.OneUp, page.UnitaryPrintSetting.NestingMode));

            // Pages that differ show as mixed.
            pages[0].UnitaryPrintSetting.NestingMode = LantavoNestMode.TwoUp;
            // Selecting again makes the holder recompute the common value, and differing modes
            // read as null, meaning mixed.
            jobCreator.SelectedDataItems = pages.Cast<object>().ToArray();
            Assert.Null(printSetting.DoTwoUpPrinting);

            // TwoUp with another count than 2 is mixed too.
            Holder.UnitaryPrintSetting.MaximumCount = 3;
            // DoTwoUpPrinting is true only when the mode is TwoUp and the count is 2. Count 3 with
            // TwoUp still reads as mixed.
            Holder.UnitaryPrintSetting.NestingMode = LantavoNestMode.TwoUp;
            Assert.Null(printSetting.DoTwoUpPrinting);
            Holder.UnitaryPrintSetting.MaximumCount = 2;
            Assert.True(printSetting.DoTwoUpPrinting);
            // A count other than 2 shows as mixed but leaves the common mode TwoUp.
            Holder.UnitaryPrintSetting.MaximumCount = 3;
            Assert.Null(printSetting.DoTwoUpPrinting);
            // The mixed display comes from the count alone, and the shared mode stays TwoUp.
            Assert.Equal(LantavoNestMode.TwoUp, Holder.UnitaryPrintSetting.NestingMode);
            Holder.UnitaryPrintSetting.MaximumCount = 2;
            Assert.True(printSetting.DoTwoUpPrinting);

            // Two-up is allowed at 2 copies but not at 1. Setting the copies on the holder writes
            // them through to each selected page.
            Holder.UnitaryCopies = 2;
            Assert.True(printSetting.AllowTwoUpPrinting);
            Holder.UnitaryCopies = 1;
            Assert.False(printSetting.AllowTwoUpPrinting);
            Assert.All(pages, page => Assert.Equal(1, page.Copies));

            // After Cleanup the view model no longer follows the holder.
            LantavoViewModelLocator.ClearPrintSettingViewModel();
            // The cleared view model keeps its last value, true, even though the holder's mode is
            // now OneUp.
            Holder.UnitaryPrintSetting.NestingMode = LantavoNestMode.OneUp;
            Assert.True(printSetting.DoTwoUpPrinting);
        }

        [Fact]
        public void SecurePrintingModeReachesTheSelectedPages()
        {
            var jobCreator = LantavoViewModelLocator.ClientJobCreatorViewModelStatic;
            var jobSettings = LantavoViewModelLocator.RibbonGroupJobSettingsViewModelStatic;
            LantavoJobPage[] pages = AddAndSelectPages(jobCreator, "/data/f.pdf", "/data/g.pdf");

            // The command takes the mode as its parameter and writes it to each selected page.
            jobSettings.SetSecurePrintingModeCommand.Execute(LantavoSecurePrintingMode.User);

            Assert.All(pages, page => Assert.Equal(LantavoSecurePrintingMode.User, page.SecurePrintingMode));
        }
    }
}
