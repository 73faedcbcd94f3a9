/*
 * Tests the feature stacks through their views and models. Selection features show the options of
 * the capabilities and write each choice into the ticket, toggles switch between Off and On, and
 * content features write text into ticket parameters under length limits and validation.
 * AdvancedLayout makes its sub-features, and features that the configuration utility locked show
 * as restricted. Each test first calls Xml.Start to set up the ticket, the capabilities and, where
 * given, the property bag.
 */
using System.Linq;
using Tortadex.Common.Features;
using Tortadex.Common.PrintSchema;
using Xunit;

namespace Tortadex.Common.Tests
{
    public class FeatureStackTests
    {
        /// <summary>
        /// The capabilities and ticket XML are built with psk: names, while the ticket is read back
        /// through the %psk% form.
        /// </summary>
        private const string Quality = "psk:PageOutputQuality";
        /// <summary>
        /// Path, in the %prefix% form, to the value that the ticket's ParameterInit holds for the
        /// fax number.
        /// </summary>
        private const string NumberPath = "/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%JobFaxNumberID']/%psf%Value";

        [Fact]
        public void SelectionFeatureShowsCapabilitiesAndWritesTheChoice()
        {
            Xml.Start(Xml.Ticket(Xml.Selected(Quality, "psk:Normal")),
                      Xml.Caps(Xml.Feature(Quality, "Print Quality", "psk:Draft=Draft", "psk:Normal=Normal", "psk:High=High")));

            SelectionView<BaseData> view = SelectionView<BaseData>.Of(FeatureStackId.PrintQuality);

            Assert.Equal("Print Quality", view.FeatureDisplayName);
            // Options keep the order of the capabilities, and the ticket's preselected Normal is
            // reported as the selection.
            Assert.Equal(new[] { "Draft", "Normal", "High" }, view.Options.Select(x => x.DisplayName));
            Assert.Equal("%psk%Normal", view.SelectedOption.Id);
            Assert.True(view.IsFeatureEnabled);
            view.Choose(x => x.Id == "%psk%High");
            Assert.Equal("%psk%High", Xml.TicketOption("%psk%PageOutputQuality"));
            // Choose stores "%psk%High", and the serialized ticket shows it as psk:High, so both
            // name forms map to the same option.
            Assert.Contains("<psf:Option name=\"psk:High\"", PrintSchemaCore.GetPrintTicketXml());
        }

        [Fact]
        public void SelectionNotAmongTheOptionsIsReplacedByTheFirst()
        {
            // The ticket selects Photo, which the capabilities do not offer.
            Xml.Start(Xml.Ticket(Xml.Selected(Quality, "psk:Photo")),
                      Xml.Caps(Xml.Feature(Quality, "Print Quality", "psk:Draft=Draft", "psk:High=High")));

            Assert.Equal("%psk%Draft", SelectionView<BaseData>.Of(FeatureStackId.PrintQuality).SelectedOption.Id);
            // No Choose was called, so merely making the view rewrote the ticket's invalid
            // selection to the first option.
            Assert.Equal("%psk%Draft", Xml.TicketOption("%psk%PageOutputQuality"));
        }

        [Fact]
        public void FeaturesWithoutModelOrSchemaFallBackToGenericSchemas()
        {
            Xml.Start(Xml.Ticket(),
                      Xml.Caps(Xml.Feature("lps:Duplex", "Two-sided", "psk:OneSided=Off", "psk:TwoSidedLongEdge=Long edge"),
                               Xml.Feature("lps:UI_Setup_Paper", "Paper", "lps:Roll=Roll", "lps:Sheet=Sheet")));

            SelectionView<BaseData> duplex = SelectionView<BaseData>.Of(FeatureStackId.Duplex);
            SelectionView<BaseData> paper = SelectionView<BaseData>.Of(FeatureStackId.UI_Setup_Paper);
            SelectionView<BaseData> empty = SelectionView<BaseData>.Of(FeatureStackId.UI_Setup_Two_Guns);

            Assert.Equal("Two-sided", duplex.FeatureDisplayName);
            Assert.Equal(2, duplex.Options.Count());
            Assert.Null(duplex.SelectedOption);
            paper.Choose(x => x.DisplayName == "Sheet");
            Assert.Equal("%lps%Sheet", Xml.TicketOption("%lps%UI_Setup_Paper"));
            // Two_Guns has no feature in the capabilities, so its view is disabled.
            Assert.False(empty.IsFeatureEnabled);
        }

        [Fact]
        public void PresenterRefusesAViewOfAnotherType()
        {
            Xml.Start(Xml.Ticket(), Xml.Caps());

            // Booklet is a toggle (see the theory below), so a view of BaseData is refused with
            // ArgumentException.
            Assert.Throws<System.ArgumentException>(() => FeatureStackFactory.CreatePresenter(FeatureStackId.Booklet, new SelectionView<BaseData>()));
        }

        [Theory]
        [InlineData(FeatureStackId.IncludeCoverPageWithFax, "lps:JobFaxIncludeCoverPage")]
        [InlineData(FeatureStackId.IncludeSendersInfo, "lps:JobFaxIncludeSenderInformation")]
        [InlineData(FeatureStackId.IncludeRecipientsInfo, "lps:JobFaxIncludeRcptInfo")]
        [InlineData(FeatureStackId.Booklet, "lps:Booklet")]
        [InlineData(FeatureStackId.JobAccounting, "lps:JobAccounting")]
        public void ToggleFeaturesTurnOnAndOff(FeatureStackId id, string feature)
        {
            Xml.Start(Xml.Ticket(Xml.Selected(feature, "psk:Off")), Xml.Caps(Xml.Feature(feature, "Toggle", "psk:Off=Off", "psk:On=On")));

            SelectionView<ToggleData> view = SelectionView<ToggleData>.Of(id);

            Assert.False(view.SelectedOption.ToggleState);
            Assert.True(view.IsFeatureEnabled);
            // Picks the option whose ToggleState is true, which is On.
            view.Choose(x => x.ToggleState);
            // "lps:Booklet" becomes "%lps%Booklet": Replace turns the colon into "%", and the
            // leading "%" is prepended.
            Assert.Equal("%psk%On", Xml.TicketOption("%" + feature.Replace(":", "%")));
            // The model from GetConstrainable reports the same selection that was chosen through
            // the view.
            Assert.True(((SelectionFeatureModel<ToggleData>)FeatureStackFactory.GetConstrainable(id)).Selection.ToggleState);
        }

        [Theory]
        [InlineData(FeatureStackId.IncludeCoverPageWithFax, "lps:JobFaxIncludeCoverPage")]
        [InlineData(FeatureStackId.IncludeSendersInfo, "lps:JobFaxIncludeSenderInformation")]
        [InlineData(FeatureStackId.IncludeRecipientsInfo, "lps:JobFaxIncludeRcptInfo")]
        public void FaxTogglesAreInvalidWithMoreThanTwoOrInvalidOptions(FeatureStackId id, string feature)
        {
            // Three options, Off and Auto without On, and Off and On are tried in turn; only the
            // last one is valid.
            Xml.Start(Xml.Ticket(), Xml.Caps(Xml.Feature(feature, "Toggle", "psk:Off=Off", "psk:On=On", "psk:Auto=Auto")));
            Assert.False(((SelectionFeatureModel<ToggleData>)FeatureStackFactory.GetConstrainable(id)).IsValid);

            Xml.Start(Xml.Ticket(), Xml.Caps(Xml.Feature(feature, "Toggle", "psk:Off=Off", "psk:Auto=Auto")));
            Assert.False(((SelectionFeatureModel<ToggleData>)FeatureStackFactory.GetConstrainable(id)).IsValid);

            Xml.Start(Xml.Ticket(), Xml.Caps(Xml.Feature(feature, "Toggle", "psk:Off=Off", "psk:On=On")));
            Assert.True(((SelectionFeatureModel<ToggleData>)FeatureStackFactory.GetConstrainable(id)).IsValid);
        }

        [Theory]
        [InlineData(FeatureStackId.JobFaxNumberID, "JobFaxNumberID")]
        [InlineData(FeatureStackId.JobFaxDialingPrefixID, "JobFaxDialingPrefixID")]
        [InlineData(FeatureStackId.JobFaxNameID, "JobFaxNameID")]
        [InlineData(FeatureStackId.JobFaxCoverPageCommentID, "JobFaxCoverPageCommentID")]
        [InlineData(FeatureStackId.JobFaxCoverPageNameID, "JobFaxCoverPageNameID")]
        [InlineData(FeatureStackId.JobFaxSenderNameID, "JobFaxSenderNameID")]
        [InlineData(FeatureStackId.JobFaxSenderCompanyID, "JobFaxSenderCompanyID")]
        [InlineData(FeatureStackId.JobFaxSenderAddress1ID, "JobFaxSenderAddress1ID")]
        [InlineData(FeatureStackId.JobFaxSenderAddress2ID, "JobFaxSenderAddress2ID")]
        [InlineData(FeatureStackId.JobFaxSenderFaxID, "JobFaxSenderFaxID")]
        [InlineData(FeatureStackId.JobFaxSenderVoiceID, "JobFaxSenderVoiceID")]
        [InlineData(FeatureStackId.JobFaxSenderEmailID, "JobFaxSenderEmailID")]
        [InlineData(FeatureStackId.JobFaxSenderImageID, "JobFaxSenderImageID")]
        [InlineData(FeatureStackId.JobAccountingUserId, "JobAccountingUserId")]
        [InlineData(FeatureStackId.JobAccountingAccountCode, "JobAccountingAccountCode")]
        [InlineData(FeatureStackId.JobAccountingDeptCode, "JobAccountingDeptCode")]
        public void ContentLandsInTheTicketParameter(FeatureStackId id, string parameter)
        {
            Xml.Start(Xml.Ticket(), Xml.Caps(Xml.Parameter("lps:" + parameter, 40)));

            ContentView view = ContentView.Of(id);
            // MaxLength 40 comes from the parameter in the capabilities, and typed text goes
            // straight into the ticket's ParameterInit value.
            view.Type("1234");

            Assert.Equal(40, view.MaxLength);
            Assert.Equal("1234", PrintSchemaCore.GetTicketData("/%psf%PrintTicket/%psf%ParameterInit[@name='%lps%" + parameter + "']/%psf%Value"));
        }

        [Fact]
        public void FaxNumbersAndDialingPrefixAreValidated()
        {
            Xml.Start(Xml.Ticket(), Xml.Caps(Xml.Parameter("lps:JobFaxNumberID", 20), Xml.Parameter("lps:JobFaxDialingPrefixID", 5)));
            ContentView numbers = ContentView.Of(FeatureStackId.JobFaxNumberID);
            ContentView prefix = ContentView.Of(FeatureStackId.JobFaxDialingPrefixID);
            Assert.True(numbers.IsValid);
            prefix.Type("");

            // A hyphen makes the number invalid, and the ticket keeps its empty value, so invalid
            // text is not written.
            numbers.Type("555-1234");
            Assert.False(numbers.IsValid);
            Assert.Equal("", PrintSchemaCore.GetTicketData(NumberPath));
            numbers.Type("");
            Assert.False(numbers.IsValid);
            // Numbers separated by semicolons are valid and are written as typed.
            numbers.Type("5551234;5559876");
            Assert.True(numbers.IsValid);
            Assert.Equal("5551234;5559876", PrintSchemaCore.GetTicketData(NumberPath));

            // "9w" passes, while "99w" and "9a" fail.
            prefix.Type("9w");
            Assert.True(prefix.IsValid);
            prefix.Type("99w");
            Assert.False(prefix.IsValid);
            prefix.Type("9a");
            Assert.False(prefix.IsValid);
            prefix.Type("9");
            // This text is 19 characters, within the MaxLength of 20, yet it is invalid with the
            // prefix "9", so the check is more than the total length.
            numbers.Type("5551234;55598760000");
            Assert.False(numbers.IsValid);
        }

        [Fact]
        public void AdvancedLayoutMakesItsSubFeatures()
        {
            Xml.Start(Xml.Ticket(), Xml.Caps());
            using (LogFile log = LogFile.Start("Verbose"))
            {
                // A plain object is accepted as the view here. The Verbose log is what shows which
                // sub-feature models were made.
                FeatureStackFactory.CreatePresenter(FeatureStackId.AdvancedLayout, new object());

                Assert.Contains("Booklet: made ToggleFeatureModel", log.Read());
                Assert.Contains("PosterEnabled: made ToggleFeatureModel", log.Read());
            }
        }

        [Fact]
        public void FeaturesLockedByTheConfigurationUtilityShowAsRestricted()
        {
            // The third argument is the property bag. IsConfigUtilLocked strips the "%lps%" prefix
            // and trims each comma-separated entry, so " JobFaxIncludeCoverPage" with its leading
            // space still matches.
            Xml.Start(Xml.Ticket(),
                      Xml.Caps(Xml.Parameter("lps:JobFaxNumberID", 20), Xml.Parameter("lps:JobFaxNameID", 20), Xml.Feature("lps:JobFaxIncludeCoverPage", "Cover", "psk:Off=Off", "psk:On=On")),
                      "DriverName=Tortadex\nConfigUtilLocked=JobFaxNumberID, JobFaxIncludeCoverPage");

            ContentView numbers = ContentView.Of(FeatureStackId.JobFaxNumberID);
            ContentView names = ContentView.Of(FeatureStackId.JobFaxNameID);

            Assert.True(numbers.IsFeatureRestricted);
            // A restricted feature is also disabled, while JobFaxNameID is not listed and so is
            // not restricted.
            Assert.False(numbers.IsFeatureEnabled);
            Assert.False(names.IsFeatureRestricted);
            Assert.True(SelectionView<ToggleData>.Of(FeatureStackId.IncludeCoverPageWithFax).IsFeatureRestricted);
        }
    }
}
