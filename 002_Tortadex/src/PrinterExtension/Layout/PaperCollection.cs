/*
 * PaperCollection gives the Collection base class a single group of three single-feature stacks:
 * paper, custom paper and paper trough. It also supplies the heading text, the help id and the
 * automation id of the inherited help button.
 */
namespace Tortadex.PrinterExtension.Layout {
    using System.Collections.Generic;
    using Tortadex.Common.Features;
    using Tortadex.Common.Resources;
    using System.Windows.Automation;

    /// <summary>
    /// This class is the set of features that are available on the Layout tab
    /// </summary>
    public class PaperCollection : Collection {
        public PaperCollection() {
            AutomationProperties.SetAutomationId(collectionHelpButton, "PaperHelpButtonId");
        }

        protected override List<List<FeatureStackId[]>> FeatureStacks {
            get {
                return new List<List<FeatureStackId[]>> {
                    new List<FeatureStackId[]> {
                        // Each array holds one id, so every feature sits in its own stack instead
                        // of being paired, unlike most stacks in PageLayoutCollection.
                        new FeatureStackId[] {FeatureStackId.UI_Setup_Paper},
                        new FeatureStackId[] {FeatureStackId.UI_Setup_Custom_Paper},
                        new FeatureStackId[] {FeatureStackId.UI_Setup_Paper_Trough},
                    },
                };
            }
        }

        protected override string CollectionHeading {
            // The heading is looked up by the PaperHeading key on every read.
            get { return ResourceSystem.GetString("PaperHeading"); }
        }

        protected override long CollectionHelpId {
            get { return 7502; }
        }
    }
}
