/*
 * Binds a Windows Forms MenuStrip to the reader and scheme core by finding menu items by name,
 * attaching a handler to each one found, and keeping check marks, the CoreManager singleton and
 * Settings.Default in step. The constructor must run ExtractItems before SetEventHandlers, because
 * handlers are attached only to fields that lookup filled; any item that is not found stays null
 * and is skipped. After that it restores logging, save-image mode and save location from settings.
 * Most handlers forward to the reader, scheme or dialogue manager, and option handlers also write
 * the choice back with Settings.Default.Save. ProcessReaderState and ProcessImageEncoding let
 * outside code push a state into the check marks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ReaderExpoCore.Source;
using ReaderExpoCore.Source.FloatingDialogue;
using ReaderExpoCore.Source.Reader;
using ReaderExpo.Properties;

namespace ReaderExpo.Source.Interface
{
    public class MenuStripManager
    {
        // Members

        public MenuStrip puMenuStrip;
        public ToolStripMenuItem puSchemeMenuItem;
        public ToolStripMenuItem puResetMenuItem;
        public ToolStripMenuItem puSaveConfigMenuItem;
        public ToolStripMenuItem puEnableLoggingMenuItem;
        public ToolStripMenuItem puReaderEnabledOption;
        public ToolStripMenuItem puReaderDisabledOption;
        public ToolStripMenuItem puReaderSuspendOption;
        public ToolStripMenuItem puReaderAsleepOption;
        public ToolStripMenuItem puImagesDoNotSaveMenuItem;
        public ToolStripMenuItem puImagesSaveLastMenuItem;
        public ToolStripMenuItem puImagesSaveAllMenuItem;
        public ToolStripMenuItem puImagesTextOnlyMenuItem;
        public ToolStripMenuItem puImagesSaveLocationMenuItem;
        public ToolStripMenuItem puLayoutSavePositionsMenuItem;
        public ToolStripMenuItem puLayoutDefaultPositionsMenuItem;
        public ToolStripMenuItem puPNGEncodingMenuItem;
        public ToolStripMenuItem puJPEGEncodingMenuItem;
        public ToolStripMenuItem puExitMenuItem;
        public ToolStripMenuItem puResetSchemesToDefaultMenuItem;
        public ToolStripMenuItem puImportSchemesMenuItem;
        public ToolStripMenuItem puExportSchemesMenuItem;
        public ToolStripMenuItem puSettingsMenuItem;
        public ToolStripMenuItem puReaderStateMenuItem;
        public ToolStripMenuItem puLayoutMenuItem;
        public ToolStripMenuItem puImagesMenuItem;
        public ToolStripMenuItem puImageEncodingMenuItem;


        // Public functions

        public MenuStripManager(MenuStrip aMenuStrip)
        {
            // The strip has to be stored before ExtractItems, because both lookup helpers search
            // from it or from items found in it.
            puMenuStrip = aMenuStrip;
            ExtractItems();
            SetEventHandlers();
            // This is set after the handlers are attached, so restoring a saved "on" raises
            // CheckedChanged, which turns logging on in the reader and saves that to settings.
            puEnableLoggingMenuItem.Checked = Settings.Default.LoggingEnabled;

             // Calling a handler directly sets the three check marks, passes the mode to the
             // reader and saves the same value back to settings. A stored value outside these
             // three cases leaves the marks and the reader unchanged.
             switch (Settings.Default.SaveImages)
             {
                 case (SaveImages.SaveOff): ImagesDoNotSaveMenuItemClick(this, new EventArgs()); break;
                 case (SaveImages.SaveLast): ImagesSaveLastMenuItemClick(this, new EventArgs()); break;
                 case (SaveImages.SaveAll): ImagesSaveAllMenuItemClick(this, new EventArgs()); break;
             }

            // Hands the saved folder to the reader without any dialog, so a path chosen in an
            // earlier session applies at startup.
            CoreManager.Instance.ReaderManager.SetSaveImageLocation(Settings.Default.SaveImagesLocation);
        }


        // Logic

        public void ProcessReaderState(ReaderState aReaderState)
        {
            // The reader-state click handlers only ask the reader to change state, and check marks
            // change only here. Each case runs only if its target item exists, clears all four
            // marks, and then checks the one that matches. Any other state is ignored.
            switch(aReaderState)
            {
                case ReaderState.Enabled:
                    {
                        if (puReaderEnabledOption != null)
                        {
                            UnsetReaderStateItems();

                            puReaderEnabledOption.Checked = true;
                        }
                    } break;
                case ReaderState.Disabled:
                    {
                        if (puReaderDisabledOption != null)
                        {
                            UnsetReaderStateItems();

                            puReaderDisabledOption.Checked = true;
                        }
                    } break;
                case ReaderState.Suspended:
                    {
                        if (puReaderSuspendOption != null)
                        {
                            UnsetReaderStateItems();

                            puReaderSuspendOption.Checked = true;
                        }
                    } break;
                case ReaderState.Asleep:
                    {
                        if (puReaderAsleepOption != null)
                        {
                            UnsetReaderStateItems();

                            puReaderAsleepOption.Checked = true;
                        }
                    } break;
                default: break;
            }
        }

        /// <summary>
        /// Any value other than JPEG falls through to PNG. The handlers ignore their sender and
        /// arguments, so null is passed for both. Each call also writes the encoding back to
        /// settings.
        /// </summary>
        public void ProcessImageEncoding(ImageEncoding aImageEncoding)
        {
            if (aImageEncoding == ImageEncoding.JPEG)
            {
                puJPEGEncodingMenuItemClick(null, null);
                return;
            }
            puPNGEncodingMenuItemClick(null, null);
        }

        
        // Private functions

        #region Initialisation

        private void ExtractItems()
        {
            // Items under a top-level menu are searched inside their parent's drop-down, so each
            // parent has to be assigned before its children. Names must match the designer Name
            // property of the item.
            puSchemeMenuItem = ExtractToolStripItem<ToolStripMenuItem>("SchemesMenuItem");

            puSettingsMenuItem = ExtractToolStripItem<ToolStripMenuItem>("SettingsMenuItem");
            puResetMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ResetReaderMenuItem", puSettingsMenuItem);
            puSaveConfigMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("SaveConfigMenuItem", puSettingsMenuItem);
            puEnableLoggingMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("EnableLoggingMenuItem", puSettingsMenuItem);
            puResetSchemesToDefaultMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ResetSchemesToDefaultMenuItem", puSettingsMenuItem);
            puImportSchemesMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ImportSchemesMenuItem", puSettingsMenuItem);
            puExportSchemesMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ExportSchemesMenuItem", puSettingsMenuItem);
            puReaderStateMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ReaderStateMenuItem", puSettingsMenuItem);
            puReaderEnabledOption = ExtractToolStripMenuItem<ToolStripMenuItem>("ReaderEnabledOption", puReaderStateMenuItem);
            puReaderDisabledOption = ExtractToolStripMenuItem<ToolStripMenuItem>("ReaderDisabledOption", puReaderStateMenuItem);
            puReaderSuspendOption = ExtractToolStripMenuItem<ToolStripMenuItem>("ReaderSuspendOption", puReaderStateMenuItem);
            puReaderAsleepOption = ExtractToolStripMenuItem<ToolStripMenuItem>("ReaderAsleepOption", puReaderStateMenuItem);

            puImagesMenuItem = ExtractToolStripItem<ToolStripMenuItem>("ImagesMenuItem");
            puImagesDoNotSaveMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ImagesDoNotSaveMenuItem", puImagesMenuItem);
            puImagesSaveLastMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ImagesSaveLastMenuItem", puImagesMenuItem);
            puImagesSaveAllMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ImagesSaveAllMenuItem", puImagesMenuItem);
            puImagesTextOnlyMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ImagesTextOnlyMenuItem", puImagesMenuItem);
            puImagesSaveLocationMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("ImagesSaveLocationMenuItem", puImagesMenuItem);
            // The encoding submenu is found under Images, and its two options are then found under
            // it.
            puImageEncodingMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("imageEncodingToolStripMenuItem", puImagesMenuItem);
            puPNGEncodingMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("PNGEncodingMenuItem", puImageEncodingMenuItem);
            puJPEGEncodingMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("JPEGEncodingMenuItem", puImageEncodingMenuItem);

            puLayoutMenuItem = ExtractToolStripItem<ToolStripMenuItem>("LayoutMenuItem");
            puLayoutSavePositionsMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("LayoutSavePositionsMenuItem", puLayoutMenuItem);
            puLayoutDefaultPositionsMenuItem = ExtractToolStripMenuItem<ToolStripMenuItem>("LayoutDefaultPositionsMenuItem", puLayoutMenuItem);

            puExitMenuItem = ExtractToolStripItem<ToolStripMenuItem>("ExitMenuItem");
        }

        /// <summary>
        /// Each subscription is guarded, so a missing item simply has no handler. Logging listens
        /// to CheckedChanged rather than Click, so it also reacts when code sets Checked.
        /// </summary>
        private void SetEventHandlers()
        {
            if (puSchemeMenuItem != null) { puSchemeMenuItem.Click += new EventHandler(SchemeMenuItemClick); }

            if (puResetMenuItem != null) { puResetMenuItem.Click += new EventHandler(ResetMenuItemClick); }

            if (puSaveConfigMenuItem != null) { puSaveConfigMenuItem.Click += new EventHandler(SaveConfigMenuItemClick); }

            if (puEnableLoggingMenuItem != null) { puEnableLoggingMenuItem.CheckedChanged += new EventHandler(EnableLoggingMenuItemCheckedChanged); }

            if (puResetSchemesToDefaultMenuItem != null) { puResetSchemesToDefaultMenuItem.Click += new EventHandler(ResetSchemesToDefaultClick); }

            if (puImportSchemesMenuItem != null) { puImportSchemesMenuItem.Click += new EventHandler(ImportSchemesMenuItemClick); }

            if (puExportSchemesMenuItem != null) { puExportSchemesMenuItem.Click += new EventHandler(ExportSchemesMenuItemClick); }

            if (puReaderEnabledOption != null) { puReaderEnabledOption.Click += new EventHandler(ReaderEnabledOptionClick); }

            if (puReaderDisabledOption != null) { puReaderDisabledOption.Click += new EventHandler(ReaderDisabledOptionClick); }

            if (puReaderSuspendOption != null) { puReaderSuspendOption.Click += new EventHandler(ReaderSuspendOptionClick); }

            if (puReaderAsleepOption != null) { puReaderAsleepOption.Click += new EventHandler(ReaderAsleepOptionClick); }

            if (puLayoutSavePositionsMenuItem != null) { puLayoutSavePositionsMenuItem.Click += new EventHandler(LayoutSavePositionsMenuItemClick); }

            if (puPNGEncodingMenuItem != null) { puPNGEncodingMenuItem.Click += new EventHandler(puPNGEncodingMenuItemClick); }

            if (puJPEGEncodingMenuItem != null) { puJPEGEncodingMenuItem.Click += new EventHandler(puJPEGEncodingMenuItemClick); }

            if (puLayoutDefaultPositionsMenuItem != null) { puLayoutDefaultPositionsMenuItem.Click += new EventHandler(LayoutDefaultPositionsMenuItemClick); }

            if (puExitMenuItem != null) { puExitMenuItem.Click += new EventHandler(ExitMenuItemClicked); }

            if (puImagesDoNotSaveMenuItem != null) { puImagesDoNotSaveMenuItem.Click += new EventHandler(ImagesDoNotSaveMenuItemClick); }

            if (puImagesSaveLastMenuItem != null) { puImagesSaveLastMenuItem.Click += new EventHandler(ImagesSaveLastMenuItemClick); }

            if (puImagesSaveAllMenuItem != null) { puImagesSaveAllMenuItem.Click += new EventHandler(ImagesSaveAllMenuItemClick); }

            if (puImagesSaveLocationMenuItem != null) { puImagesSaveLocationMenuItem.Click += new EventHandler(ChangeSaveImagesLocationClick); }
        }

        #endregion Initialisation

        #region Menu Event Handling

        private void ExitMenuItemClicked(object aSender, EventArgs aEventArgs)
        {
            // Environment.Exit ends the process without returning, so shutdown of the core has to
            // come first, and so does disposing the form, as a close would: under Mono, controls
            // left to the finalizers throw once the X connection is gone.
            CoreManager.Instance.Deinitialise();
            puMenuStrip.FindForm().Dispose();
            Environment.Exit(0);
        }

        /// <summary>
        /// The three image-saving handlers act as a radio group: each one checks its own item,
        /// clears the other two, tells the reader the mode and saves the mode to settings. The
        /// constructor also calls them to restore the saved mode.
        /// </summary>
        private void ImagesDoNotSaveMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            puImagesDoNotSaveMenuItem.Checked = true;
            puImagesSaveLastMenuItem.Checked = false;
            puImagesSaveAllMenuItem.Checked = false;
            CoreManager.Instance.ReaderManager.EnableSaveImages(SaveImages.SaveOff);

            Settings.Default.SaveImages = SaveImages.SaveOff;
            Settings.Default.Save();
        }

        private void ImagesSaveLastMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            puImagesDoNotSaveMenuItem.Checked = false;
            puImagesSaveLastMenuItem.Checked = true;
            puImagesSaveAllMenuItem.Checked = false;
            CoreManager.Instance.ReaderManager.EnableSaveImages(SaveImages.SaveLast);

            Settings.Default.SaveImages = SaveImages.SaveLast;
            Settings.Default.Save();
        }

        private void ImagesSaveAllMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            puImagesDoNotSaveMenuItem.Checked = false;
            puImagesSaveLastMenuItem.Checked = false;
            puImagesSaveAllMenuItem.Checked = true;
            CoreManager.Instance.ReaderManager.EnableSaveImages(SaveImages.SaveAll);

            Settings.Default.SaveImages = SaveImages.SaveAll;
            Settings.Default.Save();
        }

        /// <summary>
        /// Whether the dialog is confirmed or cancelled, the steps after it still run. They hide
        /// the active scheme and reopen the scheme dialogue.
        /// </summary>
        public void ImportSchemesMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            OpenFileDialog vFileDialog = new OpenFileDialog();

            vFileDialog.Filter = "Schemes Definition File (*.XML)|*.XML";
            vFileDialog.Title = "Import Schemes Definition File";

            if (vFileDialog.ShowDialog() == DialogResult.OK)
            {
                CoreManager.Instance.SchemeManager.ImportSchemes(vFileDialog.FileName);
            }
            // The dialog is disposed only after its FileName has been read inside the OK branch.
            vFileDialog.Dispose();

            // The active scheme is hidden before the dialogues are reset, so an imported set is
            // not drawn over the scheme that was showing.
            if (CoreManager.Instance.SchemeManager.GetActiveScheme() != null)
            {
                CoreManager.Instance.SchemeManager.HideScheme(CoreManager.Instance.SchemeManager.GetActiveScheme().Name);
            }

            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
            CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue));
        }

        /// <summary>
        /// Schemes are written only when the user confirms. A cancelled dialog changes nothing and
        /// is still disposed.
        /// </summary>
        public void ExportSchemesMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            SaveFileDialog vFileDialog = new SaveFileDialog();

            vFileDialog.Filter = "Schemes Definition File (*.XML)|*.XML";
            vFileDialog.Title = "Export Schemes Definition File";

            if (vFileDialog.ShowDialog() == DialogResult.OK)
            {
                CoreManager.Instance.SchemeManager.ExportSchemes(vFileDialog.FileName);
            }
            vFileDialog.Dispose();
        }
        
        private void ChangeSaveImagesLocationClick(object aSender, EventArgs aEventArgs)
        {
            FolderBrowserDialog vBrowserDialog = new FolderBrowserDialog();
            // GetFullPath resolves a relative saved path against the current working directory
            // before the browser opens on it. For example, "Images" with a working directory of
            // /home/app becomes /home/app/Images.
            vBrowserDialog.SelectedPath = Path.GetFullPath(Settings.Default.SaveImagesLocation);

            if (vBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // The reader receives the new folder before it is saved to settings. On cancel,
                // neither the reader nor the settings change.
                CoreManager.Instance.ReaderManager.SetSaveImageLocation(vBrowserDialog.SelectedPath);

                Settings.Default.SaveImagesLocation = vBrowserDialog.SelectedPath;
                Settings.Default.Save();
            }
            vBrowserDialog.Dispose();
        }

        private void LayoutDefaultPositionsMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            // Without an active scheme, this menu item does nothing.
            if(CoreManager.Instance.SchemeManager.HasActiveScheme())
            {
                CoreManager.Instance.SchemeManager.ResetPanelPositions(CoreManager.Instance.SchemeManager.GetActiveScheme());
            }
        }

        private void LayoutSavePositionsMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            // Persists the scheme set through SchemeManager. This handler does not change panel
            // positions itself.
            CoreManager.Instance.SchemeManager.SaveSchemes();
        }

        private void ReaderEnabledOptionClick(object aSender, EventArgs aEventArgs)
        {
            // The check mark is not set here. It follows only when ProcessReaderState is later
            // called with the new state.
            CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderState.Enabled);
        }

        private void ReaderDisabledOptionClick(object aSender, EventArgs aEventArgs)
        {
            CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderState.Disabled);
        }

        private void ReaderSuspendOptionClick(object aSender, EventArgs aEventArgs)
        {
            CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderState.Suspended);
        }

        private void ReaderAsleepOptionClick(object aSender, EventArgs aEventArgs)
        {
            CoreManager.Instance.ReaderManager.ChangeReaderState(ReaderState.Asleep);
        }

        /// <summary>
        /// The reader and the setting both follow Checked. Because WinForms raises CheckedChanged
        /// only when the value actually differs, restoring a saved false at startup never reaches
        /// this handler.
        /// </summary>
        private void EnableLoggingMenuItemCheckedChanged(object aSender, EventArgs aEventArgs)
        {
            CoreManager.Instance.ReaderManager.SetLoggingEnabled(puEnableLoggingMenuItem.Checked);

            Settings.Default.LoggingEnabled = puEnableLoggingMenuItem.Checked;
            Settings.Default.Save();
        }

        /// <summary>
        /// All dialogues are closed before the scheme dialogue opens, so the scheme dialogue is the
        /// only one active.
        /// </summary>
        private void SchemeMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
            CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue));
        }

        private void ResetMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            // Forwards straight to the reader manager. Neither the menu nor the settings change
            // here.
            CoreManager.Instance.ReaderManager.ResetReader();
        }

        private void SaveConfigMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            // This saves the reader's own configuration through ReaderManager, not
            // Settings.Default.
            CoreManager.Instance.ReaderManager.SaveReaderSettings();
        }

        private void ResetSchemesToDefaultClick(object aSender, EventArgs aEventArgs)
        {
            // After the schemes are reloaded, the same close-all-then-open-scheme-dialogue
            // sequence as SchemeMenuItemClick runs.
            CoreManager.Instance.SchemeManager.LoadSchemes(true);
            CoreManager.Instance.DialogueManager.DeactivateAllDialogues();
            CoreManager.Instance.DialogueManager.ActivateDialogue(new DialogueIDContainer(typeof(DialogueID), DialogueID.SchemeDialogue));
        }

        /// <summary>
        /// The two encoding handlers form a two-way radio pair. They update only the check marks
        /// and the saved encoding, and the reader manager is not told here.
        /// </summary>
        private void puJPEGEncodingMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            puJPEGEncodingMenuItem.Checked = true;
            puPNGEncodingMenuItem.Checked = false;

            Settings.Default.SaveImagesEncoding = ImageEncoding.JPEG;
            Settings.Default.Save();
        }

        private void puPNGEncodingMenuItemClick(object aSender, EventArgs aEventArgs)
        {
            puJPEGEncodingMenuItem.Checked = false;
            puPNGEncodingMenuItem.Checked = true;

            Settings.Default.SaveImagesEncoding = ImageEncoding.PNG;
            Settings.Default.Save();
        }

        #endregion Menu Event Handling


        #region Utility

        /// <summary>
        /// Searches the whole strip, including nested drop-downs, for items with this Name. Null is
        /// returned when there is no match, when there is more than one match, or when the match's
        /// exact runtime type is not T. For example, two items named "ExitMenuItem" give a Length
        /// of 2 and return null, and a subclass of T is rejected because GetType is compared for
        /// equality.
        /// </summary>
        private T ExtractToolStripItem<T>(string aName) where T : ToolStripItem
        {
            ToolStripItem[] vItems = puMenuStrip.Items.Find(aName, true);

            if (vItems.Length != 1 || vItems[0].GetType() != typeof(T))
            {
                return null;
            }

            return (T)vItems[0];
        }

        /// <summary>
        /// Works the same way as ExtractToolStripItem but searches only under the given parent's
        /// drop-down items. Items with the same name elsewhere on the strip therefore do not count
        /// toward the single-match rule.
        /// </summary>
        private T ExtractToolStripMenuItem<T>(string aName, ToolStripMenuItem aItem) where T : ToolStripItem
        {
            ToolStripItem[] vItems = aItem.DropDownItems.Find(aName, true);

            if (vItems.Length != 1 || vItems[0].GetType() != typeof(T))
            {
                return null;
            }

            return (T)vItems[0];
        }

        /// <summary>
        /// The marks are cleared only when all four state items exist. If any one is missing,
        /// nothing is cleared here.
        /// </summary>
        private void UnsetReaderStateItems()
        {
            if (puReaderEnabledOption != null &&
                puReaderDisabledOption != null &&
                puReaderSuspendOption != null &&
                puReaderAsleepOption != null)
            {
                puReaderEnabledOption.Checked = false;
                puReaderDisabledOption.Checked = false;
                puReaderSuspendOption.Checked = false;
                puReaderAsleepOption.Checked = false;
            }
        }

        #endregion Utility
    }
}
