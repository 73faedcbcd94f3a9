/*
 * Checks resource lookups through ResourceSystem, the conversion of ticket values into watermark
 * properties, PIN validation, and turning PowerShell objects into a map of installed options.
 */
using System;
using System.Collections.Generic;
using Tortadex.Common.Resources;
using Tortadex.Common.Utils;
using Tortadex.Common.WatermarkManagement.Properties;
using Xunit;

namespace Tortadex.Common.Tests
{
    public class ResourceAndUtilityTests
    {
        [Fact]
        public void ResourceSystemServesTheResxStringsAndEmptyStringsWithoutAnImplementation()
        {
            Xml.Start(Xml.Ticket(), Xml.Caps());
            Assert.Equal("Fax numbers", ResourceSystem.GetString("FaxNumbers"));
            Assert.Equal("({0})", ResourceSystem.GetString("PresetImportNewName"));
            // An unknown key gives an empty string.
            Assert.Equal("", ResourceSystem.GetString("NoSuchKey"));

            // With a factory that returns null and a new session, even a known key gives an empty
            // string.
            AppSpecificFactory.Register<IResourceSystemImpl>(() => null);
            SessionBoundLazy.EndSession();
            Assert.Equal("", ResourceSystem.GetString("FaxNumbers"));
        }

        [Fact]
        public void WatermarkPropertiesConvertTicketValues()
        {
            Xml.Start(Xml.Ticket(), Xml.Caps());

            Assert.Equal("Center", WatermarkHorizontalAlignment.ConvertFromTicket("%lps%Center").DisplayName);
            Assert.Equal("Bottom", WatermarkVerticalAlignment.ConvertFromTicket("%lps%Bottom").DisplayName);
            Assert.Equal("Underlay", WatermarkLayering.ConvertFromTicket("%lps%Underlay").DisplayName);
            Assert.Equal("Diagonal", WatermarkOrientation.Default.DisplayName);
            // An option that is not known throws ArgumentException. A bare value without the %lps%
            // prefix is rejected as well.
            Assert.Throws<ArgumentException>(() => WatermarkOrientation.ConvertFromTicket("%lps%Upside"));
            Assert.Throws<ArgumentException>(() => WatermarkLayering.ConvertFromTicket("Overlay"));

            // The hex value matches regardless of case, and Id comes back upper-case.
            Assert.Equal("#FF00FF", WatermarkFontColor.ConvertFromTicket("#ff00ff").Id);
            Assert.Equal("Fuchsia", WatermarkFontColor.ConvertFromTicket("#Ff00fF").DisplayName);
            // A colour outside the known set throws.
            Assert.Throws<ArgumentException>(() => WatermarkFontColor.ConvertFromTicket("#123456"));
        }

        [Fact]
        public void PinsAreDigitsOnly()
        {
            Assert.True(PINHelper.IsValid("0123456789"));
            // An empty string counts as valid.
            Assert.True(PINHelper.IsValid(""));
            Assert.False(PINHelper.IsValid("12a4"));
        }

        [Fact]
        public void PowerShellConfigPropertiesBecomeInstalledFlags()
        {
            // Only names starting with "Config:" are kept, with that prefix removed. "Installed"
            // maps to true and any other value to false, so Location is dropped.
            Dictionary<string, bool> options = Utility.RunPowerShellCommand(
                "[pscustomobject]@{PropertyName='Config:Duplexer'; Value='Installed'}; " +
                "[pscustomobject]@{PropertyName='Config:Finisher'; Value='NotInstalled'}; " +
                "[pscustomobject]@{PropertyName='Location'; Value='Installed'}");

            Assert.Equal(new Dictionary<string, bool> { { "Duplexer", true }, { "Finisher", false } }, options);
        }
    }
}
