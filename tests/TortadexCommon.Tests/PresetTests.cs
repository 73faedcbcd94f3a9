/*
 * Each test gets a fresh instance of this class, so the constructor and Dispose run around every
 * test. The constructor gives the preset manager its own temporary folder, loads a ticket set to
 * Draft quality, and counts PresetsChanged raises. The tests then save presets from the current
 * ticket, load one back into it, rename and delete them, export them to a file and import them
 * with per-preset actions. An AcadPrefs.xml file written into the folder adds a preset that the
 * manager will not rename or delete.
 */
using System;
using System.IO;
using System.Linq;
using Tortadex.Common.PrintSchema;
using Tortadex.Common.Presets;
using Xunit;

namespace Tortadex.Common.Tests
{
    public sealed class PresetTests : IDisposable
    {
        /// <summary>
        /// A new folder per test, deleted in Dispose, so presets saved by one test never appear in
        /// another.
        /// </summary>
        private readonly string _folder = Directory.CreateTempSubdirectory("tortadex-presets").FullName;
        private int _changes;

        public PresetTests()
        {
            // This ticket, with PageOutputQuality at Draft, is what SavePreset stores until a test
            // changes it.
            Xml.Start(Xml.Ticket(Xml.Selected("psk:PageOutputQuality", "psk:Draft")), Xml.Caps());
            AppSpecificFactory.Register<IPresetManager>(() => new PresetManagerImpl(_folder));
            // Ends the session after the registration, as LogFile.Start does, so objects bound to
            // the session are created again over this test's folder.
            SessionBoundLazy.EndSession();
            PresetManager.PresetsChanged += (sender, e) => _changes++;
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Single throws when no preset or more than one preset has the name, so tests use First
        /// where a name appears twice.
        /// </summary>
        private static PresetData Preset(string name)
        {
            return PresetManager.GetPresets(false).Single(x => x.Name == name);
        }

        private void WriteAcadPrefs()
        {
            // The file says Source='User', yet the test below expects PresetType.AcadPrefs, so the
            // source comes from which file holds the preset. The ticket is escaped because it is
            // embedded as element text.
            File.WriteAllText(Path.Combine(_folder, "AcadPrefs.xml"),
                "<Presets><Preset Name='Office' Source='User' Version='1.0'>" + System.Security.SecurityElement.Escape(Xml.Ticket()) + "</Preset></Presets>");
        }

        [Fact]
        public void SavedPresetsAreListedAndKeptCurrentInTheViewModel()
        {
            // The view model is created before any save, so the asserts show it follows later
            // changes.
            PresetsVM presets = new PresetsVM();

            Assert.True(PresetManager.SavePreset("Draft"));
            // Saving an existing name succeeds and still leaves one "Draft". Each successful save
            // raises PresetsChanged, giving 2, while the rejected over-long name raises nothing.
            Assert.True(PresetManager.SavePreset("Draft"));
            Assert.False(PresetManager.SavePreset(new string('x', PresetManager.GetMaxPresetNameLength() + 1)));

            Assert.Equal(new[] { "Draft" }, presets.Items.Select(x => x.Name));
            Assert.Equal(PresetType.User, presets.Items[0].Source);
            Assert.Equal(PrintSchemaCore.GetPrintTicketXml(), presets.Items[0].PrintTicket);
            Assert.Equal(2, _changes);
        }

        [Fact]
        public void LoadingAPresetMakesItsTicketTheCurrentOne()
        {
            PresetManager.SavePreset("Draft");
            // Moves the ticket to High, so the assert shows that loading restores Draft.
            PrintSchemaCore.SetTicketData("/%psf%PrintTicket/%psf%Feature[@name='%psk%PageOutputQuality']/%psf%Option/@name", "%psk%High");

            Assert.True(PresetManager.LoadPreset(Preset("Draft")));
            Assert.Equal("%psk%Draft", Xml.TicketOption("%psk%PageOutputQuality"));
        }

        [Fact]
        public void RenameAndDeleteChangeOnlyTheUsersPresets()
        {
            WriteAcadPrefs();
            PresetManager.SavePreset("Draft");
            PresetManager.SavePreset("Photo");

            // Renaming onto an existing name fails.
            Assert.False(PresetManager.RenamePreset(Preset("Draft"), "Photo"));
            Assert.True(PresetManager.RenamePreset(Preset("Draft"), "Quick"));
            Assert.True(PresetManager.DeletePreset(Preset("Photo")));
            // The AcadPrefs preset can be neither renamed nor deleted.
            Assert.False(PresetManager.RenamePreset(Preset("Office"), "Mine"));
            Assert.False(PresetManager.DeletePreset(Preset("Office")));

            // User presets come first, with the renamed one in place, then the AcadPrefs one.
            Assert.Equal(new[] { "Quick", "Office" }, PresetManager.GetPresets(false).Select(x => x.Name));
            Assert.Equal(PresetType.AcadPrefs, Preset("Office").Source);
        }

        [Fact]
        public void ExportedPresetsReadBackAndUnreadableFilesGiveNone()
        {
            WriteAcadPrefs();
            PresetManager.SavePreset("Draft");
            string file = Path.Combine(_folder, "Exported.preset");

            Assert.True(PresetManager.ExportPresets(PresetManager.GetPresets(true), file));
            Assert.Equal(PresetManager.GetPresets(true), PresetManager.GetPresetInfo(file));
            Assert.Equal(PresetType.AcadPrefs, PresetManager.GetPresetInfo(file).Last().Source);

            // A folder that does not exist makes the export return false instead of throwing.
            Assert.False(PresetManager.ExportPresets(PresetManager.GetPresets(true), Path.Combine(_folder, "missing", "x.preset")));
            File.WriteAllText(file, "not xml");
            // Non-XML content and a missing file both read as an empty list.
            Assert.Empty(PresetManager.GetPresetInfo(file));
            Assert.Empty(PresetManager.GetPresetInfo(Path.Combine(_folder, "none.preset")));
        }

        [Fact]
        public void ImportFollowsEachAction()
        {
            WriteAcadPrefs();
            PresetManager.SavePreset("Draft");
            PresetManager.SavePreset("Photo");
            PresetData draft = new PresetData("Draft", PresetType.User, "1.0", Xml.Ticket(Xml.Selected("psk:PageOutputQuality", "psk:High")));
            PresetData photo = new PresetData("Photo", PresetType.User, "1.0", draft.PrintTicket);
            PresetData office = new PresetData("Office", PresetType.AcadPrefs, "1.0", draft.PrintTicket);

            // Traced against Draft and Photo already saved: Replace overwrites Draft with the High
            // ticket and moves it after Photo. Rename adds "Photo (1)" and keeps Photo. Skip adds
            // nothing. Replace of office adds a user "Office" before the AcadPrefs one, so the
            // list reads Photo, Draft, Photo (1), Office, Office.
            Assert.True(PresetManager.ImportPresets(new[]
            {
                new ImportInfo(ImportAction.Replace, draft),
                new ImportInfo(ImportAction.Rename, photo, "Photo (1)"),
                new ImportInfo(ImportAction.Skip, office, "Office (1)"),
                new ImportInfo(ImportAction.Replace, office)
            }));

            Assert.Equal(new[] { "Photo", "Draft", "Photo (1)", "Office", "Office" }, PresetManager.GetPresets(false).Select(x => x.Name));
            Assert.Equal(draft.PrintTicket, Preset("Draft").PrintTicket);
            Assert.NotEqual(draft.PrintTicket, Preset("Photo").PrintTicket);
            Assert.Equal(draft.PrintTicket, Preset("Photo (1)").PrintTicket);
            Assert.Equal(PresetType.User, PresetManager.GetPresets(false).First(x => x.Name == "Office").Source);
            // A rename target that is already taken makes the whole import fail.
            Assert.False(PresetManager.ImportPresets(new[] { new ImportInfo(ImportAction.Rename, photo, "Draft") }));
        }

        [Fact]
        public void AnUnreadableUserPresetsFileIsNotOverwritten()
        {
            PresetManager.SavePreset("Draft");
            string file = Path.Combine(_folder, "UserPresets.xml");
            string stored = File.ReadAllText(file);
            // Dropping the last five characters leaves XML that cannot be parsed.
            string unreadable = stored.Remove(stored.Length - 5);
            File.WriteAllText(file, unreadable);

            // Both the save and the import fail, and the file stays exactly as written.
            Assert.False(PresetManager.SavePreset("Photo"));
            Assert.False(PresetManager.ImportPresets(new[] { new ImportInfo(ImportAction.Replace, new PresetData("Photo", PresetType.User, "1.0", Xml.Ticket())) }));
            Assert.Equal(unreadable, File.ReadAllText(file));
        }
    }
}
