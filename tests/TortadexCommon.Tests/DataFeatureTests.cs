/*
 * Checks that each data type of a selection feature reads its extra properties from the
 * capabilities, such as sizes, bits per pixel, resolution ids or help text. An option that lacks
 * one of its properties reports IsValid false. Each test also checks that Choose writes the chosen
 * option into the ticket in the %prefix% form.
 */
using System.Linq;
using Tortadex.Common.Features;
using Tortadex.Common.Features.Color;
using Tortadex.Common.Features.PaperSize;
using Tortadex.Common.Features.PrintHold;
using Tortadex.Common.Features.Resolution;
using Xunit;

namespace Tortadex.Common.Tests
{
    public class DataFeatureTests
    {
        /// <summary>
        /// Starts from an empty ticket and capabilities that hold only this one feature, shown as
        /// "Feature", then gets the view for the stack id.
        /// </summary>
        private static SelectionView<T> Present<T>(FeatureStackId id, string feature, params string[] options)
        {
            Xml.Start(Xml.Ticket(), Xml.Caps(Xml.Feature(feature, "Feature", options)));
            return SelectionView<T>.Of(id);
        }

        [Fact]
        public void PaperSizesCarryHeightAndWidth()
        {
            SelectionView<PaperSizeData> view = Present<PaperSizeData>(FeatureStackId.PaperSize, "psk:PageMediaSize",
                Xml.Option("psk:ISOA4", "A4", "psk:MediaSizeWidth=210000", "psk:MediaSizeHeight=297000"),
                Xml.Option("psk:Custom", "Custom", "psk:MediaSizeWidth=100000"));

            PaperSizeData a4 = view.Options.First();
            Assert.Equal(297000UL, a4.Height);
            Assert.Equal(210000UL, a4.Width);
            Assert.True(a4.IsValid());
            Assert.False(view.Options.Last().IsValid());
            // The option is picked by its display name, but the ticket gets its id: "psk:ISOA4" in
            // the capabilities reads back as "%psk%ISOA4".
            view.Choose(x => x.DisplayName == "A4");
            Assert.Equal("%psk%ISOA4", Xml.TicketOption("%psk%PageMediaSize"));
        }

        [Fact]
        public void ColorsCarryBitsPerPixel()
        {
            SelectionView<ColorData> view = Present<ColorData>(FeatureStackId.Color, "psk:PageOutputColor",
                Xml.Option("psk:Color", "Color", "psk:DeviceBitsPerPixel=32", "psk:DriverBitsPerPixel=24"),
                Xml.Option("psk:Monochrome", "Black and white", "psk:DeviceBitsPerPixel=1"));

            // The two counts come from separate properties: 32 from DeviceBitsPerPixel and 24 from
            // DriverBitsPerPixel. The monochrome option has no driver count, so it is invalid.
            ColorData color = view.Options.First();
            Assert.Equal(32U, color.DeviceBPP);
            Assert.Equal(24U, color.DriverBPP);
            Assert.False(view.Options.Last().IsValid());
            view.Choose(x => x.Id == "%psk%Monochrome");
            Assert.Equal("%psk%Monochrome", Xml.TicketOption("%psk%PageOutputColor"));
        }

        [Fact]
        public void ResolutionsCarryBaseAndEnhancedIds()
        {
            SelectionView<ResolutionData> view = Present<ResolutionData>(FeatureStackId.Resolution, "psk:PageResolution",
                Xml.Option("lps:Dpi1200", "1200 dpi", "lps:BaseResolution=600", "lps:EnhancedResolution=1200"),
                Xml.Option("lps:Dpi600", "600 dpi", "lps:BaseResolution=600"));

            // The ids are the property values kept as strings, "600" and "1200". The 600 dpi
            // option has no EnhancedResolution, so it is invalid.
            ResolutionData best = view.Options.First();
            Assert.Equal("600", best.BaseResolutionId);
            Assert.Equal("1200", best.EnhancedResolutionId);
            Assert.False(view.Options.Last().IsValid());
            view.Choose(x => x.Id == "%lps%Dpi1200");
            Assert.Equal("%lps%Dpi1200", Xml.TicketOption("%psk%PageResolution"));
        }

        [Fact]
        public void PrintHoldOptionsCarryTheirHelpText()
        {
            // The options are given as bare "id=name" pairs without properties, so their help text
            // comes from the data type itself.
            SelectionView<PrintHoldData> view = Present<PrintHoldData>(FeatureStackId.PrintHold, "lps:PrintHold",
                "lps:Off=Off", "lps:Confidential=Confidential", "lps:Shelve=Shelve");

            Assert.Equal("Holds the job at the printer until its PIN is entered there.", view.Options.ElementAt(1).PrintAndHoldHelpText);
            Assert.Equal("Off, Prints the job at once.", view.Options.First().ToString());
            Assert.Equal("", view.Options.Last().PrintAndHoldHelpText);
            view.Choose(x => x.Id == "%lps%Confidential");
            Assert.Equal("%lps%Confidential", Xml.TicketOption("%lps%PrintHold"));
        }
    }
}
