/*
 * PageLayoutCollection supplies the Collection base class with the feature ids for one settings
 * tab, along with its heading text, help id and an automation id for the inherited help button.
 * FeatureStacks nests three levels: a list of groups, each group a list of stacks, and each stack
 * an array of feature ids. This tab has two groups, with three and two stacks.
 */
namespace Tortadex.PrinterExtension.Layout {
    using System.Collections.Generic;
    using Tortadex.Common.Features;
    using Tortadex.Common.Resources;
    using System.Windows.Automation;

    /// <summary>
    /// This class is the set of features that are available on the Layout tab
    /// </summary>
    public class PageLayoutCollection : Collection {
        public PageLayoutCollection() {
            // The help button is inherited, and this id lets UI automation tell this tab's help
            // button apart from the one in PaperCollection.
            AutomationProperties.SetAutomationId(collectionHelpButton, "LayoutHelpButtonId");
        }

        protected override List<List<FeatureStackId[]>> FeatureStacks {
            get {
                // Each read of this property builds a new nested list, so changing the returned
                // list does not affect later reads.
                return new List<List<FeatureStackId[]>> {
                    new List<FeatureStackId[]> {
                        new FeatureStackId[] {FeatureStackId.UI_Setup_Transparency, FeatureStackId.UI_Setup_Film_Counter} ,
                        new FeatureStackId[] {FeatureStackId.UI_Setup_Print_Pitch, FeatureStackId.UIIWSetup_ReversePrint} ,
                        new FeatureStackId[] {FeatureStackId.UI_Setup_Two_Guns, FeatureStackId.UI_Setup_Black_Pct}
                    },  
                    new List<FeatureStackId[]> {
                        new FeatureStackId[] {FeatureStackId.UI_Setup_DensityPresets, FeatureStackId.UI_Setup_CMYK_Log_Gamma, FeatureStackId.UI_Setup_W_Log_Gamma},
                        new FeatureStackId[] {FeatureStackId.UIIWSetup_AdvancedLabelTimingOption}
                    }
                };
            }
        }

        protected override string CollectionHeading {
            get { return ResourceSystem.GetString("LayoutHeading"); }
        }

        protected override long CollectionHelpId {
            // This value differs from the 7502 used by PaperCollection.
            get { return 7501; }
        }
    }
}
