/*
 * Exercises the scheme system end to end through one shared ExpoFixture: picking schemes in the
 * dialogue, showing and hiding them, feeding read data into the shown panels, dragging panels and
 * opening images, and importing, exporting and resetting scheme files. The helpers read and change
 * the CoreManager.Instance singleton, the same state the app itself uses, so no test can assume
 * what an earlier test left behind. Each test therefore first shows or hides the scheme it needs.
 * Tests that import schemes restore the stock set in a finally block, so the other tests still
 * find the default schemes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MMM.Readers.FullPage;
using ReaderExpo.Source;
using ReaderExpo.Source.Panels;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingPanel;
using Xunit;

namespace ReaderExpo.Tests
{
    /// <summary>
    /// The scheme dialogue, scheme layout, scheme files and panel positions.
    /// </summary>
    [Collection("Expo")]
    public class SchemeTests
    {
        /// <summary>
        /// The shared fixture gives the main form, menu clicks, reads, waits and panel lookup.
        /// Calls that touch controls or managers go through its Ui method.
        /// </summary>
        private readonly ExpoFixture prExpo;

        public SchemeTests(ExpoFixture aExpo)
        {
            prExpo = aExpo;
        }

        /// <summary>
        /// Searches every descendant of the form's central container, because dialogue controls are
        /// nested. Single throws if the name matches no control or more than one, so a renamed or
        /// duplicated control fails the test at once.
        /// </summary>
        private Control DialogueControl(string aName)
        {
            return prExpo.Ui(() => prExpo.Form.CentralContainer.Controls.Find(aName, true).Single());
        }

        private void HideActiveScheme()
        {
            // Closing every dialogue first means a test starts without a scheme dialogue left
            // open. The null check is needed because there may be no active scheme, and then there
            // is nothing to hide.
            prExpo.Ui(() =>
            {
                var vSchemes = CoreManager.Instance.SchemeManager;
                CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
                if (vSchemes.GetActiveScheme() != null)
                {
                    vSchemes.HideScheme(vSchemes.GetActiveScheme().Name);
                }
            });
        }

        private string ActiveScheme()
        {
            // Returns null rather than throwing when no scheme is shown, so tests can compare the
            // result directly.
            return prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetActiveScheme() == null ? null : CoreManager.Instance.SchemeManager.GetActiveScheme().Name);
        }

        /// <summary>
        /// Indexes the panel managers by group name, for example Primary or Secondary. It is only
        /// called inside prExpo.Ui lambdas.
        /// </summary>
        private static List<FloatingPanel> Shown(string aManager)
        {
            return CoreManager.Instance.PanelManager[aManager].GetShownPanels();
        }

        /// <summary>
        /// Imports a schemes file holding the given &lt;Scheme&gt; elements.
        /// </summary>
        private void Import(string aSchemes)
        {
            // The fragment is wrapped in a Schemes root, so callers pass only Scheme elements. The
            // temporary file is deleted once ImportSchemes has returned.
            string vFile = Docs.TempFile("<Schemes>" + aSchemes + "</Schemes>");
            prExpo.Ui(() => CoreManager.Instance.SchemeManager.ImportSchemes(vFile));
            File.Delete(vFile);
        }

        private void ResetSchemes()
        {
            // Hiding comes before the reload, so no panel of a scheme that is about to be replaced
            // stays on screen. The export test relies on this reload to drop imported schemes: it
            // checks that Round trip is gone afterwards.
            HideActiveScheme();
            prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(true));
        }

        // Picking a scheme in the dialogue shows its panels, enables the reader and stores the choice.
        [Fact]
        public void PickingASchemeShowsItsPanels()
        {
            HideActiveScheme();
            // Disabling the reader first means the final wait can only pass if selecting the
            // scheme enabled it again. The wait is needed because the reader's state is polled
            // rather than set synchronously.
            prExpo.Ui(() => CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderExpoCore.Source.Reader.ReaderState.Disabled));
            prExpo.WaitFor(() => Reader.GetState() == ReaderState.ReaderStateDisabled);
            prExpo.ClickMenu("SchemesMenuItem");
            var vList = (ListView)DialogueControl("SchemeListView");
            var vSelect = (Button)DialogueControl("SelectButton");

            // Selecting an item is what turns the Select button on, so the next assertion checks
            // that rule before the click.
            prExpo.Ui(() => vList.Items.Cast<ListViewItem>().Single(i => i.Text == "Magstripe").Selected = true);
            Assert.True(prExpo.Ui(() => vSelect.Enabled));
            prExpo.Ui(() => vSelect.PerformClick());

            Assert.False(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.SchemeDialogue)));
            // The expected order of panel types is checked as well, not just the set of panels.
            Assert.Equal(new[] { typeof(MSRPanel), typeof(DocumentSummaryPanel) }, prExpo.Ui(() => Shown("Primary").Select(p => p.GetType()).ToArray()));
            Assert.Equal("Magstripe", Properties.Settings.Default.LastUserScheme);
            prExpo.WaitFor(() => Reader.GetState() == ReaderState.ReaderStateEnabled);
        }

        // Rules of the dialogue: the active scheme starts selected; Close leaves it shown; with no
        // selection Select is off; Close leaves the focus in the form, so hotkeys still reach it.
        [Fact]
        public void SchemeDialogueMarksTheActiveSchemeAndCloseKeepsIt()
        {
            prExpo.ShowScheme("UHF");
            prExpo.ClickMenu("SchemesMenuItem");
            // vList is reused after the dialogue is reopened below. That only works if reopening
            // keeps the same ListView instance.
            var vList = (ListView)DialogueControl("SchemeListView");

            Assert.Equal(new[] { "UHF" }, prExpo.Ui(() => vList.SelectedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
            prExpo.Ui(() => ((Button)DialogueControl("CloseButton")).PerformClick());
            Assert.False(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.SchemeDialogue)));
            Assert.Equal("UHF", ActiveScheme());

            HideActiveScheme();
            prExpo.ClickMenu("SchemesMenuItem");
            // With no active scheme, no item is preselected. That leaves Select disabled until the
            // user picks one.
            Assert.Empty(prExpo.Ui(() => vList.SelectedItems.Cast<ListViewItem>().ToArray()));
            Assert.False(prExpo.Ui(() => DialogueControl("SelectButton").Enabled));
            prExpo.Ui(() => ((Button)DialogueControl("CloseButton")).PerformClick());
            // ContainsFocus is true when the form or any of its child controls has focus.
            Assert.True(prExpo.Ui(() => prExpo.Form.ContainsFocus));
        }

        // Error path: an unknown scheme is not shown and the shown one stays.
        [Fact]
        public void UnknownSchemeIsNotShown()
        {
            prExpo.ShowScheme("UHF");
            // ShowScheme reports an unknown name by returning false rather than throwing.
            Assert.False(prExpo.Ui(() => CoreManager.Instance.SchemeManager.ShowScheme("No such scheme")));
            // Passport is not the shown scheme, so hiding it must leave UHF and its panel in
            // place.
            prExpo.Ui(() => CoreManager.Instance.SchemeManager.HideScheme("Passport"));
            Assert.Equal("UHF", ActiveScheme());
            Assert.NotNull(prExpo.Panel<UHFPanel>());
        }

        // A panel listed in two groups gets its own copy in each manager, side by side, sharing
        // one holder summary; a read fills both.
        [Fact]
        public void PanelListedInTwoGroupsIsShownTwice()
        {
            prExpo.ShowScheme("Chip");
            // OfType plus Single demands exactly one MRZPanel in each group, so a missing copy or
            // a doubled one both fail.
            var vPrimary = prExpo.Ui(() => Shown("Primary").OfType<MRZPanel>().Single());
            var vSecondary = prExpo.Ui(() => Shown("Secondary").OfType<MRZPanel>().Single());
            Assert.NotSame(vPrimary, vSecondary);
            // Assert.Same checks reference identity, so both copies hold the very same summary
            // object, not two equal ones.
            Assert.Same(vPrimary.DocSummary, vSecondary.DocSummary);
            prExpo.Ui(() =>
            {
                var vArea = prExpo.Form.CentralContainer.ClientSize;
                // The two groups split the central area: Primary takes the left half. With a
                // client width of 1001, for example, integer division gives Primary a width of 500
                // and Secondary a left edge of 500.
                Assert.Equal(new Rectangle(0, 0, vArea.Width / 2, vArea.Height), CoreManager.Instance.PanelManager["Primary"].Bounds);
                Assert.Equal(vArea.Width / 2, CoreManager.Instance.PanelManager["Secondary"].Left);
                Assert.True(CoreManager.Instance.PanelManager["Secondary"].Visible);
            });

            // The read data maps a file name to its content. One MRZ read must update both copies
            // of the panel.
            prExpo.Read(new Dictionary<string, object> { { "01_Mrz.txt", Docs.PassportMrz } });

            Assert.Equal("ERIKSSON", prExpo.Text(vPrimary, "SurnameValue"));
            Assert.Equal("ERIKSSON", prExpo.Text(vSecondary, "SurnameValue"));
        }

        // The scheme's feature parameters and the features of its
        // panels reach the reader's settings; features of panels not shown are switched off.
        [Fact]
        public void SchemeParametersReachTheReaderSettings()
        {
            try
            {
                Import("<Scheme Name=\"Cropped IR\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"IRImagePanel\"/></PanelDetails>"
                    + "<FeatureParam Name=\"CropToCodeline\" On=\"true\"/></Scheme>");
                ReaderSettings vSettings;

                prExpo.ShowScheme("Cropped IR");
                Reader.GetSettings(out vSettings);
                // Masks single bits. Bit 2 (value 4) must be set in both send and special, and bit
                // 0 must be clear in send while only the IR panel is shown.
                Assert.Equal(1 << 2, vSettings.puDataToSend.send & (1 << 2));
                Assert.Equal(1 << 2, vSettings.puDataToSend.special & (1 << 2));
                Assert.Equal(0, vSettings.puDataToSend.send & 1);

                // Passport shows the IR panel with the parameter at its default (off) and the MRZ panel.
                prExpo.ShowScheme("Passport");
                Reader.GetSettings(out vSettings);
                // Switching schemes must clear bit 2 of special again, since Passport leaves the
                // parameter at its default. Its MRZ panel sets bit 0 of send.
                Assert.Equal(0, vSettings.puDataToSend.special & (1 << 2));
                Assert.Equal(1, vSettings.puDataToSend.send & 1);

                prExpo.ShowScheme("UHF");
                Reader.GetSettings(out vSettings);
                // UHF shows neither panel, so the mask of 5 (bits 0 and 2) must find both bits
                // cleared.
                Assert.Equal(0, vSettings.puDataToSend.send & ((1 << 2) | 1));
            }
            finally
            {
                // Restores the stock schemes even when an assertion fails, so Cropped IR does not
                // leak into other tests.
                ResetSchemes();
            }
        }

        // Dragging a panel's header moves the panel by the mouse's move, also a panel placed
        // below the visible part of the scrolled area.
        [Fact]
        public void DraggingTheHeaderMovesThePanel()
        {
            prExpo.ShowScheme("Passport");
            var vPanel = prExpo.Panel<OCRToolkitPanel>();
            var vHeader = prExpo.Ui(() => vPanel.Controls.Find("HeaderArea", true).First());
            Point vStart = prExpo.Ui(() => vPanel.Location);
            // This precondition makes sure the panel really starts partly below the visible client
            // area, the case the test is about.
            Assert.True(prExpo.Ui(() => vPanel.Bottom > vPanel.Parent.ClientSize.Height));
            // OnMouseDown and the other handlers are protected, so they are reached by reflection
            // instead of simulating real input.
            MethodInfo vMouse(string aName) => typeof(Control).GetMethod(aName, BindingFlags.NonPublic | BindingFlags.Instance);

            prExpo.Ui(() =>
            {
                // The cursor is placed at the header's client point (20, 10) and then moved by
                // (+40, −30). The event coordinates (60, −20) are that same point plus the same
                // move, so the screen position and the event arguments agree.
                Point vCursor = vHeader.PointToScreen(new Point(20, 10));
                Cursor.Position = vCursor;
                vMouse("OnMouseDown").Invoke(vHeader, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 10, 0) });
                Cursor.Position = new Point(vCursor.X + 40, vCursor.Y - 30);
                vMouse("OnMouseMove").Invoke(vHeader, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 60, -20, 0) });
                vMouse("OnMouseUp").Invoke(vHeader, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 60, -20, 0) });
            });

            // Traced through: a move of (+40, −30) must shift the panel's location by exactly that
            // amount, even though the new point lies above the header.
            Assert.Equal(new Point(vStart.X + 40, vStart.Y - 30), prExpo.Ui(() => vPanel.Location));
        }

        // Clicking a light-source panel's image, or its zoom icon, opens the image in the
        // pan-and-zoom dialogue filling the main area less 10 px; Close closes it. No image, no dialogue.
        [Fact]
        public void ClickingAnImageOpensItInPanAndZoom()
        {
            prExpo.ShowScheme("Passport");
            var vPanel = prExpo.Panel<IRImagePanel>();
            var vImage = prExpo.Ui(() => vPanel.Controls.Find("LinkPanel", true).Single());
            var vZoom = prExpo.Ui(() => vPanel.Controls.Find("pictureBoxZoom", true).Single());
            // Dialogues are looked up by an ID container that pairs the enum type with its value.
            var vId = new ReaderExpoCore.Source.FloatingDialogue.DialogueIDContainer(typeof(DialogueID), DialogueID.PanAndZoomImageDialogue);
            var vDialogue = prExpo.Ui(() => CoreManager.Instance.DialogueManager.GetDialogue(vId));
            // OnClick is protected, so the click is raised through reflection, which fires the
            // control's Click handlers.
            Action<Control> vClick = aControl => prExpo.Ui(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(aControl, new object[] { EventArgs.Empty }));

            // Clearing the panel first checks the rule that a click on an empty image opens
            // nothing.
            prExpo.Ui(() => vPanel.ClearContent());
            vClick(vImage);
            Assert.False(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.PanAndZoomImageDialogue)));

            prExpo.Read(new Dictionary<string, object> { { "01_IRImage.png", Docs.Image(Color.Green) } });
            vClick(vImage);

            Assert.True(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.PanAndZoomImageDialogue)));
            var vZoomPanel = prExpo.Ui(() => vDialogue.Controls.Find("PanAndZoomPanel", true).Single());
            // Reads the zoom panel's private prImage field. Assert.Same then proves the dialogue
            // shows the very image object from the link panel, not a copy of it.
            var vShown = vZoomPanel.GetType().GetField("prImage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(vZoomPanel);
            Assert.Same(prExpo.Ui(() => vImage.BackgroundImage), vShown);
            // For some milliseconds Mono may still apply X's late echoes of the dialogue's earlier sizes.
            prExpo.WaitFor(() => vDialogue.Bounds == new Rectangle(10, 10, vDialogue.Parent.ClientSize.Width - 20, vDialogue.Parent.ClientSize.Height - 20));

            prExpo.Ui(() => ((Button)vDialogue.Controls.Find("CloseButton", true).Single()).PerformClick());
            Assert.False(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.PanAndZoomImageDialogue)));
            // The zoom icon must open the dialogue on its own, after Close, with the image already
            // loaded.
            vClick(vZoom);
            Assert.True(prExpo.Ui(() => prExpo.DialogueActive(DialogueID.PanAndZoomImageDialogue)));
            // Closes the dialogue so later tests do not start with it open.
            prExpo.Ui(() => CoreManager.Instance.DialogueManager.DeactivateAllDialogues());
        }

        // The core call the Import item makes after its file dialog: new schemes are added,
        // a scheme of the same name is replaced, and the result is kept as the user's schemes.
        [Fact]
        public void ImportAddsAndReplacesSchemes()
        {
            try
            {
                // The replacement UHF also changes the panel list. The Description is the marker
                // the test uses to detect that the replacement happened.
                Import("<Scheme Name=\"UHF\" Description=\"replaced\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"UHFPanel\"/><Panel ID=\"TimingPanel\"/></PanelDetails></Scheme>"
                    + "<Scheme Name=\"Imported\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"MSRPanel\"/></PanelDetails></Scheme>");

                var vNames = prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetAllSchemes().Select(s => s.Name).ToArray());
                // There are eleven names and Imported is last, at index 10. So replacing UHF did
                // not append a new entry: it kept its slot at index 6, and only the new scheme was
                // added at the end.
                Assert.Equal(11, vNames.Length);
                Assert.Equal("UHF", vNames[6]);
                Assert.Equal("Imported", vNames[10]);
                Assert.Equal("replaced", prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("UHF").Description));

                // Reloading with false must still find Imported, which shows that the import was
                // stored as the user's schemes and not only held in memory.
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.LoadSchemes(false));
                Assert.NotNull(prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Imported")));
            }
            finally
            {
                ResetSchemes();
            }
        }

        // The core call the Export item makes: an exported file imports back to the same
        // scheme: hotkey, groups, panels, positions and feature parameters.
        [Fact]
        public void ExportedSchemesImportBackUnchanged()
        {
            // A unique name in the temp folder keeps parallel or repeated runs from sharing the
            // file.
            string vExport = Path.Combine(Path.GetTempPath(), "ReaderExpoExport-" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Import("<Scheme Name=\"Round trip\" Description=\"d\" Hotkey=\"ctrl+shift+F7\">"
                    + "<PanelDetails PanelName=\"Primary\"><Panel ID=\"MRZPanel\" X=\"10\" Y=\"20\"/><Panel ID=\"ChecksumPanel\"/></PanelDetails>"
                    + "<PanelDetails PanelName=\"Secondary\"><Panel ID=\"IRImagePanel\" X=\"30\" Y=\"40\"/></PanelDetails>"
                    + "<FeatureParam Name=\"CropToCodeline\" On=\"true\"/><FeatureParam Name=\"PhotoImage\" On=\"false\"/></Scheme>");
                prExpo.Ui(() => CoreManager.Instance.SchemeManager.ExportSchemes(vExport));
                // Resetting before the reimport means everything checked afterwards can only have
                // come from the exported file.
                ResetSchemes();
                Assert.Null(prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Round trip")));

                prExpo.Ui(() => CoreManager.Instance.SchemeManager.ImportSchemes(vExport));

                var vScheme = prExpo.Ui(() => CoreManager.Instance.SchemeManager.GetScheme("Round trip"));
                // The hotkey text ctrl+shift+F7 must parse to the combined Keys flags.
                Assert.Equal(Keys.Control | Keys.Shift | Keys.F7, vScheme.Hotkey);
                Assert.Equal("d", vScheme.Description);
                // Checks the group order and the panel order within each group, as the group name
                // followed by its panel IDs.
                Assert.Equal(new[] { "Primary:MRZPanel,ChecksumPanel", "Secondary:IRImagePanel" },
                    vScheme.PanelDetails.Select(d => d.PanelName + ":" + string.Join(",", d.PanelIDs.Select(i => i.EnumValue))));
                // The expected set includes parameters the file never names and leaves out
                // PhotoImage, which the file switches off. Sorting by the FeatureParam enum's
                // numeric value makes the comparison independent of the order in which the
                // parameters are stored.
                Assert.Equal(new[] { "ColourImage", "CropToCodeline", "BackgroundSubtract", "DetectProgress" },
                    vScheme.FeatureParams.GetActiveParams().Select(p => p.EnumValue).OrderBy(n => (int)Enum.Parse(typeof(FeatureParam), n)));
                prExpo.ShowScheme("Round trip");
                // X and Y from the file are the positions that the panel manager reports once the
                // scheme is shown.
                Assert.Equal(new Point(10, 20), prExpo.Ui(() => CoreManager.Instance.PanelManager["Primary"].GetPanelPositions()["MRZPanel"]));
                Assert.Equal(new Point(30, 40), prExpo.Ui(() => CoreManager.Instance.PanelManager["Secondary"].GetPanelPositions()["IRImagePanel"]));
            }
            finally
            {
                File.Delete(vExport);
                ResetSchemes();
            }
        }

        // Core rule under Default Positions: a scheme that the default schemes do not hold goes back to the panel
        // manager's own placement; a scheme that is not shown, or none, changes nothing on screen.
        [Fact]
        public void ResetPanelPositionsWithoutDefaultsUsesThePlacement()
        {
            try
            {
                Import("<Scheme Name=\"Placed\"><PanelDetails PanelName=\"Primary\"><Panel ID=\"MRZPanel\" X=\"50\" Y=\"60\"/><Panel ID=\"ChecksumPanel\"/></PanelDetails></Scheme>");
                prExpo.ShowScheme("Placed");
                var vPanel = prExpo.Panel<MRZPanel>();
                // Moving the panel by hand gives a position that only a real reset would change.
                prExpo.Ui(() => vPanel.Location = new Point(400, 300));

                prExpo.Ui(() =>
                {
                    // A null scheme, and UHF, which is not shown, must both leave the moved panel
                    // alone. UHF must also not become shown.
                    CoreManager.Instance.SchemeManager.ResetPanelPositions(null);
                    CoreManager.Instance.SchemeManager.ResetPanelPositions(CoreManager.Instance.SchemeManager.GetScheme("UHF"));
                });
                Assert.Equal(new Point(400, 300), prExpo.Ui(() => vPanel.Location));
                Assert.Null(prExpo.Panel<UHFPanel>());

                prExpo.Ui(() => CoreManager.Instance.SchemeManager.ResetPanelPositions(CoreManager.Instance.SchemeManager.GetScheme("Placed")));
                // The reset gives (5, 5), not the file's (50, 60), so the scheme's stored X and Y
                // are not used for a scheme outside the defaults.
                Assert.Equal(new Point(5, 5), prExpo.Ui(() => vPanel.Location));
            }
            finally
            {
                ResetSchemes();
            }
        }
    }
}
