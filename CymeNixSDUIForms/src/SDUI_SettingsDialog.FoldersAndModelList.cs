/*
 * Handles the settings dialog's events for the data folders, the model file format, the model
 * list, help and license links, and closing the dialog. Most handlers return at once while the
 * shared suppressEvents flag is set. Code that sets controls from settings raises that flag around
 * the change so the handlers don't run again in a loop. Folder handlers move or rename directories
 * under SDSettings.SDHomeFolder, then write the new office title to both SDSettings and
 * Properties.Settings.Default. Model-list handlers reorder, create, rename or delete entries in
 * SDEngine.sdModels, then call updateSDModelList with the index to select, and several hand the
 * current model to pdMain.loadUIModel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CymeNix.SDCEngine;
using CymeNix.SDUIElements;


namespace CymeNix.SDUIForms
{
  public partial class SDUI_SettingsDialog : Form
  {

    #region // DATAFILES FOLDERS

    /// <summary>
    /// Rotates the office folder into a fresh archive. Example: office folder X holds documents
    /// plus "_archive". "_archive" becomes "_archive.old", X becomes "X.old", a new empty X is
    /// created, and "X.old" moves to "X/_archive". The result is X/_archive holding the old
    /// documents, with the previous archive nested inside as "_archive.old".
    /// </summary>
    private void buttonRestoreDnaHomeFolder_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      // Only an exception inside the try block clears this flag, and the flag alone decides
      // whether the success box is shown.
      bool success = true;
      try
      {
        // The folder rotation runs only when this call returns true. Exceptions from it, or from
        // any of the moves, go to the catch block below.
        if (setupdnaHomeDirectory(SDSettings.SDHomeFolder)) // Move all (_Archive) to (_Archive.old) and set (_Archive old)
        {
          // Preserve already _arhived files

          if (Directory.Exists(Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive.old")))
            Directory.Delete(Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive.old"), true);

          // Renaming the old archive here keeps one earlier archive generation. It then travels
          // with the office folder into the new "_archive" folder.
          if (Directory.Exists(Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive")))
            Directory.Move(Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive"),
                           Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive.old"));

          // Archive current (any SD Office) documents
          Directory.Move(SDSettings.SDHomeOfficeFolder, SDSettings.SDHomeOfficeFolder + ".old");
          // The new empty office folder is created before the old copy moves on, so the office path
          // exists again right away.
          Directory.CreateDirectory(SDSettings.SDHomeOfficeFolder);
          // The target "_archive" was freed by the move above. If that folder still existed, this
          // move would throw and leave the ".old" folder behind.
          Directory.Move(SDSettings.SDHomeOfficeFolder + ".old",
                         Path.Combine(SDSettings.SDHomeOfficeFolder, "_archive"));


          // The textbox is refreshed only after every move has succeeded.
          textboxDnaHomeFolder.Text = SDSettings.SDHomeFolder;
        }
      }
      catch (Exception exc)
      {
        // Any moves that finished before the failure stay in place; none are undone. The warning
        // includes the system exception text.
        SDUI_MessageBox.ShowWarning("Error Restoring SDHomeFolder: " + Environment.NewLine + Environment.NewLine +
                                      "  " + SDSettings.SDHomeFolder + Environment.NewLine + Environment.NewLine +
                                      "System Message:  " + Environment.NewLine + exc.Message + Environment.NewLine + Environment.NewLine +
                                      "Please ensure that no documents are open or shown while restoring the SD Home Folder / SD Office Folder." + Environment.NewLine
                                      );
        success = false;
      }

      if (success)
      {
        // Reached whenever no exception was thrown.
        SDUI_MessageBox.Show("Your SD Home Folder has been restored, successfully:" + Environment.NewLine + Environment.NewLine +
                               "  " + SDSettings.SDHomeFolder + Environment.NewLine + Environment.NewLine +
                               "All old SD Office documents have been moved to the _archive folder." + Environment.NewLine +
                               "Your XMILE Simulation Model Folder (saved work) remains unchanged."
                                );
      }

    }

    /// <summary>
    /// Maps the radio group to an office title: MS Office, then SD Office, otherwise Home Office.
    /// If the title changed and the old folder exists, the user is asked whether to rename it: OK
    /// moves the folder, Cancel resets the radios. Otherwise, if a folder with the new title
    /// already exists, only the title is switched. With neither folder present, nothing changes and
    /// the method returns true. It returns false only when the rename throws.
    /// </summary>
    private bool changednaHomeOfficeDirectory()
    {
      if (suppressEvents) return true;

      bool success = true;
      // The stored title, which names the folder that the radios are moving away from.
      string checkedRadioBtnTitle = SDSettings.SDHomeOfficeTitle;
      string newSDHomeOfficeTitle = (uiRadio_MSOffice.Checked ? "MS Office" : (uiRadio_SDOffice.Checked ? "SD Office" : "Home Office"));
      // sdHomeRoot is the last path segment of the home folder and is used only in the question
      // text. Example: "D:\Data\SDHome" gives "SDHome". A path with no separator, or ending in
      // one, gives "".
      int idxbackslash = SDSettings.SDHomeFolder.LastIndexOf(Path.DirectorySeparatorChar);
      string sdHomeRoot = (idxbackslash >= 0 && SDSettings.SDHomeFolder.Length > idxbackslash + 1) ?
                           SDSettings.SDHomeFolder.Substring(idxbackslash + 1) : "";


      // Both conditions must hold for the rename path: the title really differs, and the folder
      // for the old title exists on disk.
      if (checkedRadioBtnTitle != newSDHomeOfficeTitle && Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, checkedRadioBtnTitle)))
      {
        // Ask to rename OfficeFolder
        if (SDUI_MessageBox.ShowQuestion("Do you wish to change the Home Office folder name?" + Environment.NewLine + Environment.NewLine +
                                            "old path:  " + Path.Combine(sdHomeRoot, checkedRadioBtnTitle) + Environment.NewLine +
                                            "new path:  " + Path.Combine(sdHomeRoot, newSDHomeOfficeTitle) + Environment.NewLine + Environment.NewLine +
                                            "All your documents will reside unchanged in the new Location." + Environment.NewLine,
                                         MessageBoxButtons.OKCancel) != DialogResult.OK)
        {
          // disable change and reset RadioButtons
          suppressEvents = true;
          // Raising suppressEvents stops these assignments from re-entering this method through
          // the radio handlers. Each radio is set from the stored title, so the group shows the
          // folder that was kept.
          uiRadio_MSOffice.Checked = SDSettings.SDHomeOfficeTitle == "MS Office";
          uiRadio_SDOffice.Checked = SDSettings.SDHomeOfficeTitle == "SD Office";
          uiRadio_HomeOffice.Checked = SDSettings.SDHomeOfficeTitle == "Home Office";
          suppressEvents = false;
        }
        else
        {
          // Change SDHomeOfficeFolder (and its name)
          try
          {
            // The settings are written only after this rename succeeds, so the stored title names
            // a folder that exists. Directory.Move throws if the target folder already exists, and
            // that case lands in the catch block.
            Directory.Move(Path.Combine(SDSettings.SDHomeFolder, checkedRadioBtnTitle),
                           Path.Combine(SDSettings.SDHomeFolder, newSDHomeOfficeTitle));

            SDSettings.SDHomeOfficeTitle = newSDHomeOfficeTitle;
            Properties.Settings.Default.Option_MSOfficeTitle = newSDHomeOfficeTitle;
            // The label reads SDHomeOfficeFolder after the title has been updated.
            labelHomeOfficeFolder.Text = SDSettings.SDHomeOfficeFolder;

            success = true;
          }
          catch (Exception exc)
          {
            SDUI_MessageBox.ShowWarning("Failed to rename your Home Office Directory:" + Environment.NewLine + Environment.NewLine +
                                          "Error Msg:  " + exc.Message + Environment.NewLine + Environment.NewLine +
                                          "Please close all open documents from within that folder." + Environment.NewLine + Environment.NewLine
                                          );
            success = false;
          }
        }
      }
      else if (Directory.Exists(Path.Combine(SDSettings.SDHomeFolder, newSDHomeOfficeTitle)))
      {
        // Simply just switch the title
        SDSettings.SDHomeOfficeTitle = newSDHomeOfficeTitle;
        // No folder is moved here, because the target already exists. This branch is also taken
        // when the title did not change, which simply stores the same title again.
        Properties.Settings.Default.Option_MSOfficeTitle = newSDHomeOfficeTitle;
        labelHomeOfficeFolder.Text = SDSettings.SDHomeOfficeFolder;

        // force RadioButtons
        suppressEvents = true;
        // Re-asserts the radios from the stored title under suppressEvents, so the group matches
        // the folder that is now in use.
        uiRadio_MSOffice.Checked = SDSettings.SDHomeOfficeTitle == "MS Office";
        uiRadio_SDOffice.Checked = SDSettings.SDHomeOfficeTitle == "SD Office";
        uiRadio_HomeOffice.Checked = SDSettings.SDHomeOfficeTitle == "Home Office";
        suppressEvents = false;

        success = true;
      }

      return success;
    }


    /// <summary>
    /// Each of the three office radios funnels into the same method. Switching a radio raises
    /// CheckedChanged on both the cleared and the newly checked button, so the method can run
    /// twice. Each run compares against the title stored by the run before it.
    /// </summary>
    private void uiRadio_MSOffice_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      changednaHomeOfficeDirectory();
    }


    private void uiRadio_SDOffice_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      changednaHomeOfficeDirectory();
    }


    private void uiRadio_HomeOffice_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      changednaHomeOfficeDirectory();
    }




    /// <summary>
    /// Stores the format choice as a boolean in both the runtime settings and the persisted
    /// settings.
    /// </summary>
    private void radioButton_XMILE_dna_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      SDSettings.dna_XMILE_Format = uiRadio_XMILE_dna.Checked;
      Properties.Settings.Default.Option_XMILE_dna = SDSettings.dna_XMILE_Format;
    }


    private void uiRadio_XMILE_std_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      // The standard radio holds the inverse of the flag used by the other radio, so both handlers
      // agree on a single value.
      SDSettings.dna_XMILE_Format = !uiRadio_XMILE_std.Checked; //!dna
      Properties.Settings.Default.Option_XMILE_dna = SDSettings.dna_XMILE_Format;

      // The notice is shown only when the standard format is being turned on.
      if (uiRadio_XMILE_std.Checked)
        SDUI_MessageBox.Show("The standard XMILE format (by OASIS) supports for Import and Export of 3rd Party SD Models in System Dynamics." + Environment.NewLine + Environment.NewLine +
                               "Be aware that specific settings of CymeNix, like active Input and Target Values (active Radio Buttons), can not be preserved this way." + Environment.NewLine + Environment.NewLine +
                               "To safeguard for a clean Startup, this setting will not be saved to the user.config Settings file, consequently."
                             );
    }

    #endregion



    #region Model Configurator

    /// <summary>
    /// Unchecking English is reverted at once. That assignment raises this handler again, so the
    /// language and list updates also run in the nested call.
    /// </summary>
    private void checkBoxEnglish_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      checkBoxEnglish.Checked = true;
      updateLanguages();

      updateSDModelList();
    }


    /// <summary>
    /// The language choice is updated first, then the model list is rebuilt from it. The same pair
    /// of calls follows each language checkbox.
    /// </summary>
    private void checkBoxGerman_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      updateLanguages();

      updateSDModelList();
    }


    private void checkBoxSpanish_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      updateLanguages();

      updateSDModelList();
    }


    private void checkBoxFrench_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      updateLanguages();

      updateSDModelList();
    }


    private void checkBoxPortuguese_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      updateLanguages();

      updateSDModelList();
    }

    private void checkBoxCustomLanguage_CheckedChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      updateLanguages();

      updateSDModelList();
    }


    /// <summary>
    /// Only Tab, Enter (carriage return) or line feed go past this filter; a null argument also
    /// goes past it. Checking the box raises its CheckedChanged event, which updates the languages
    /// and the list. Example: " fr " trims to "fr", length 2, so the box is checked. A single "f"
    /// does nothing.
    /// </summary>
    private void textBoxCustomLanguage_KeyPress(object sender, KeyPressEventArgs kpe)
    {
      if (suppressEvents) return;

      if (kpe != null && kpe.KeyChar != (char)Keys.Tab && kpe.KeyChar != (char)Keys.Enter && kpe.KeyChar != '\n') return;

      if (textBoxCustomLanguage.Text.Trim().Length >= 2)
      {
        checkBoxCustomLanguage.Checked = true;
      }
    }

    #endregion



    #region Model List Sorting

    /// <summary>
    /// Copies the selected model's text into the name box, which rename and create later read.
    /// </summary>
    private void listBoxSimulationModels_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      textBoxSDModelName.Text = listBoxSDModels.SelectedItem == null ? "" : listBoxSDModels.SelectedItem.ToString();
    }


    private void buttonModelTop_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      if (listBoxSDModels.Items.Count == 0 || listBoxSDModels.SelectedIndex < 0) return;

      // The selected list item is taken, as up and down do, so a language filter that hides models
      // does not shift it.
      SDModel sdModel = listBoxSDModels.Items[listBoxSDModels.SelectedIndex] as SDModel;
      // Builds a new list with the selected model first, followed by every other model in engine
      // order; models are compared by reference. Example: [A,B,C] with C selected gives [C,A,B].
      List<SDModel> newSDModelList = new List<SDModel>();
      newSDModelList.Add(sdModel);
      foreach (SDModel sdMdl in SDEngine.sdModels)
      {
        if (sdMdl != sdModel)
          newSDModelList.Add(sdMdl);
      }
      // Replaces the engine's list with the new list object, then selects the top row.
      SDEngine.sdModels = newSDModelList;
      updateSDModelList(0);
    }


    /// <summary>
    /// Swaps the selected model with the one shown above it. The loop finds both models wherever
    /// they sit in the engine list, so the swap still works if the listbox shows fewer models.
    /// Example: engine [A,X,B] shown as [A,B], B selected, gives [B,X,A].
    /// </summary>
    private void buttonModelUp_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      if (listBoxSDModels.Items.Count == 0) return;

      int selection = listBoxSDModels.SelectedIndex;
      // Stops when there are fewer than two models, when nothing is selected (-1), or when the
      // first row is selected (0).
      if (SDEngine.sdModels.Count < 2 || selection <= 0) return;

      SDModel thisModel = listBoxSDModels.Items[selection] as SDModel;
      SDModel preModel = listBoxSDModels.Items[selection - 1] as SDModel;

      // Swaps in place; the else-if keeps the slot that was just written from being swapped back
      // in the same pass.
      for (int model = 0; model < SDEngine.sdModels.Count; model++)
      {
        if (SDEngine.sdModels[model] == thisModel) SDEngine.sdModels[model] = preModel;
        else if (SDEngine.sdModels[model] == preModel) SDEngine.sdModels[model] = thisModel;
      }

      updateSDModelList(selection - 1);
    }


    private void buttonModelDown_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      if (listBoxSDModels.Items.Count == 0) return;

      int selection = listBoxSDModels.SelectedIndex;
      // The upper bound blocks the last row. Example: with 5 rows, selection 4 is greater than 3
      // and returns.
      if (SDEngine.sdModels.Count < 2 || selection < 0 || selection > listBoxSDModels.Items.Count - 2) return;

      SDModel thisModel = listBoxSDModels.Items[selection] as SDModel;
      SDModel nextModel = listBoxSDModels.Items[selection + 1] as SDModel;

      for (int model = 0; model < SDEngine.sdModels.Count; model++)
      {
        if (SDEngine.sdModels[model] == thisModel) SDEngine.sdModels[model] = nextModel;
        else if (SDEngine.sdModels[model] == nextModel) SDEngine.sdModels[model] = thisModel;
      }

      updateSDModelList(selection + 1);
    }


    /// <summary>
    /// Mirrors the move-to-top handler: every other model keeps its order and the selected model is
    /// appended. Example: [A,B,C] with A selected gives [B,C,A].
    /// </summary>
    private void buttonModelBottom_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      if (listBoxSDModels.Items.Count == 0 || listBoxSDModels.SelectedIndex < 0) return;

      SDModel sdModel = listBoxSDModels.Items[listBoxSDModels.SelectedIndex] as SDModel;
      List<SDModel> newSDModelList = new List<SDModel>();
      foreach (SDModel sdMdl in SDEngine.sdModels)
      {
        if (sdMdl != sdModel)
          newSDModelList.Add(sdMdl);
      }
      newSDModelList.Add(sdModel);
      SDEngine.sdModels = newSDModelList;
      // The index passed is the listbox row count read before the list is rebuilt.
      updateSDModelList(listBoxSDModels.Items.Count);
    }


    /// <summary>
    /// Unlike most handlers here, this one does not check suppressEvents. It sorts the engine list,
    /// then selects the top row.
    /// </summary>
    private void buttonSortAtoZ_Click(object sender, EventArgs e)
    {
      if (listBoxSDModels.Items.Count == 0) return;

      SDEngine.sortSDModelsAtoZ();

      updateSDModelList(0);
    }


    #endregion



    #region Model Button Callbacks

    private void buttonModelLoadFromFile_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      SDModel new_sdmodel = pdMain.loadSimulationModel();

      // FindIndex gives -1 when the returned model is not in the engine list.
      updateSDModelList(SDEngine.sdModels.FindIndex(x => x == new_sdmodel));
    }


    private void buttonModelSaveAs_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      if (listBoxSDModels.Items.Count == 0) return;

      // Saves the model selected in the listbox through the main form.
      SDModel sel_sdmodel = listBoxSDModels.SelectedItem as SDModel;

      pdMain.saveSimulationModel(sel_sdmodel, true);
    }


    private void buttonReloadAll_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      // Nothing is reloaded unless the user confirms with OK.
      if (SDUI_MessageBox.ShowQuestion("You are about to reload all Simulation Models from disk." + Environment.NewLine +
                                          "This will reset all existing models, including the current simulation." + Environment.NewLine + Environment.NewLine +
                                          "So you may lose all your currently edited model parameters." + Environment.NewLine +
                                          "In case you are unsure, press cancel and save your work, first." + Environment.NewLine + Environment.NewLine +
                                          "Do you wish to continue and reload all Simulation Models?",
                                        MessageBoxButtons.OKCancel) == DialogResult.OK)
      {
        // Reloads every model from disk, then shows the engine's current model and selects the top
        // row.
        SDEngine.loadDefaultSDModelsFromDisk("");

        pdMain.loadUIModel(SDEngine.sdModel);

        updateSDModelList(0);

        Focus();
      }
    }


    private void buttonCreateSDModel_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      // Create a new Model with custom input and target parameter bindings

      string new_title = textBoxSDModelName.Text;
      // A blank name falls back to the default new-model title, which is also written back into
      // the name box.
      if (string.IsNullOrWhiteSpace(new_title))
      {
        new_title = SDModel.uiNewSDModelTitle;
        textBoxSDModelName.Text = new_title;
      }
      // A custom language code is the first two letters, lowercased. Example: "Italiano" gives
      // "it". Text shorter than two characters gives "".
      string new_lang = textBoxCustomLanguage.Text.Length < 2 ? "" : textBoxCustomLanguage.Text.ToLower().Substring(0, 2);

      // The first checked box wins, in the order English, German, French, Spanish, Portuguese,
      // Russian, custom. If none is checked, "en" is used.
      string language = checkBoxEnglish.Checked ? "en" :
                        checkBoxGerman.Checked ? "de" :
                        checkBoxFrench.Checked ? "fr" :
                        checkBoxSpanish.Checked ? "es" :
                        checkBoxPortuguese.Checked ? "pt" :
                        checkBoxRussian.Checked ? "ru" :
                        checkBoxCustomLanguage.Checked ? new_lang : "en";

      // Adds the language tag only once. Example: "Growth" with German becomes "Growth (de)", and
      // "Growth (de)" stays as it is. English gets no tag. The custom check looks for the bare
      // code, without parentheses.
      if (language == "de" && !new_title.Contains("(de)")) new_title += " (de)"; // German
      else if (language == "fr" && !new_title.Contains("(fr)")) new_title += " (fr)"; // French
      else if (language == "es" && !new_title.Contains("(es)")) new_title += " (es)"; // Spanish
      else if (language == "pt" && !new_title.Contains("(pt)")) new_title += " (pt)"; // Portuguese
      else if (language == "ru" && !new_title.Contains("(ru)")) new_title += " (ru)"; // Russian
      else if (language == new_lang && !new_title.Contains(new_lang)) new_title += " (" + new_lang + ")"; // any custom

      // extract incremental number in case added manually
      int incr = 1;
      // Strips trailing digits so that numbering restarts from the base name. Example: "Growth
      // (de) 03" gives the base "Growth (de)".
      string new_title_base = new_title;
      while (new_title_base.Length > 0 && char.IsDigit(new_title_base.Last())) new_title_base = new_title_base.Substring(0, new_title_base.Length - 1);
      new_title_base = new_title_base.Trim();

      // Tries the base name plus " 01", " 02" and so on until no model has that title. Example: if
      // "Growth (de)" and "Growth (de) 01" exist, the result is "Growth (de) 02".
      while (SDEngine.sdModels.Find(x => x.uiTitle == new_title) != null)
      {
        new_title = new_title_base + " " + incr.ToString("00");
        incr++;
      }


      // The new model becomes the engine's current model before it is added to the list.
      // SDEngine.updateSDModelList returns the row to select.
      SDModel_New new_sdmodel = new SDModel_New(new_title, language);
      SDEngine.sdModel = new_sdmodel;

      int sel_model = SDEngine.updateSDModelList(new_sdmodel);

      updateSDModelList(sel_model);
      
      // The new model is loaded into the main UI only after the dialog's list has been refreshed.
      pdMain.loadUIModel(SDEngine.sdModel);

      Focus();
    }


    private void buttonLoadSDModel_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      // Makes the listbox selection the engine's current model, then loads it into the main UI.
      SDEngine.sdModel = listBoxSDModels.SelectedItem as SDModel;

      pdMain.loadUIModel(SDEngine.sdModel);

      Focus();
    }


    private void buttonRenameSDModel_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      if (listBoxSDModels.Items.Count == 0 || listBoxSDModels.SelectedItem == null) return;

      SDModel sel_sdmodel = listBoxSDModels.SelectedItem as SDModel;

      string new_title = textBoxSDModelName.Text.Trim();
      // The trimmed name is written directly onto the selected model object.
      sel_sdmodel.uiTitle = new_title;

      // The row is found again by object identity, because updateSDModelList rebuilds the list.
      updateSDModelList(SDEngine.sdModels.FindIndex(x => x == sel_sdmodel));
    }


    /// <summary>
    /// The wait cursor is set before the question box appears. Only Yes deletes the model; No and
    /// Cancel keep it.
    /// </summary>
    private void buttonDeleteSDModel_Click(object sender, EventArgs e)
    {
      if (suppressEvents) return;
      if (listBoxSDModels.SelectedItem == null) return;

      this.Cursor = Cursors.WaitCursor;
      
      SDModel sel_sdmodel = listBoxSDModels.SelectedItem as SDModel;
      if (SDUI_MessageBox.ShowQuestion("Are you sure to delete SD Model:" + Environment.NewLine + Environment.NewLine +
                                          sel_sdmodel.uiTitle + Environment.NewLine + Environment.NewLine +
                                          sel_sdmodel.uiModelFilePath + Environment.NewLine,
                                        MessageBoxButtons.YesNoCancel) == DialogResult.Yes)
      {
        SDEngine.deleteSDModelFileAndRemove(sel_sdmodel);

        updateSDModelList(listBoxSDModels.SelectedIndex);  // be aware: selected index update after selected_value has changed..

        // After the refresh, the model that moved into the deleted model's row is loaded into the
        // main UI.
        sel_sdmodel = listBoxSDModels.SelectedItem as SDModel;
        pdMain.loadUIModel(sel_sdmodel);
      }

      Focus();

      // The cursor is reset whichever answer was given.
      this.Cursor = Cursors.Default;
    }

    #endregion



    #region // GLOBAL HELP LINKS

    /// <summary>
    /// Pointer feedback only: the hand cursor shows while over a help control.
    /// </summary>
    private void uiHelp_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
    }


    private void uiHelp_MouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
    }


    /// <summary>
    /// Clicking the label does the same as clicking the help control.
    /// </summary>
    private void labelHelpIcon_Click(object sender, EventArgs e)
    {
      uiHelp_Click(sender, e);
    }


    /// <summary>
    /// The help section is chosen from the selected tab. The three known tabs each have their own
    /// section; any other tab falls back to the same section as the user-interface tab.
    /// </summary>
    private void uiHelp_Click(object sender, EventArgs e)
    {
      if (settingsTabControl.SelectedTab == tabPageUserInterface)
      {
        pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-user-interface-documentation/#SettingsAndOptions");
      }
      else if (settingsTabControl.SelectedTab == tabPageModelConfigurator)
      {
        pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-user-interface-documentation/#SDModelConfigurator");
      }
      else if (settingsTabControl.SelectedTab == tabPageModelDateTime)
      {
        pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-user-interface-documentation/#DateAndTimeSettings");
      }
      else
      {
        pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd_documentation/pd-user-interface-documentation/#SettingsAndOptions");
      }
    }



    #endregion



    #region // GLOBAL CALLBACKS

    private void panelTimeProShield_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
    }


    private void panelTimeProShield_MouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
    }


    private void panelTimeProShield_Click(object sender, EventArgs e)
    {
      // Shows the tooltip first, then opens the store web page.
      showToolTip(panelTimeProShield, "Freeware Info", "This additional functionality is reserved to the Professional Version / Windows 10 Store Apps of CymeNix.");

      pdMain.OpenWebLink(SDSettings.uiWindows10StoreWebsite);
    }


    /// <summary>
    /// All three license links open the same page.
    /// </summary>
    private void linkLabeldnaLicense_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd-documentation/dna-license/");
    }


    private void linkLabeldnaLicense2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd-documentation/dna-license/");
    }


    private void linkLabeldnaLicense3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      pdMain.OpenWebLink(SDSettings.uiWebsiteDomain + "/pd-documentation/dna-license/");
    }



    /// <summary>
    /// Sets busy cursors on both the dialog and the main form, then always saves the settings. When
    /// languageSettingsChanged is set, it reloads the models from disk and sorts them if auto-sort
    /// is enabled. In every case it then reloads the engine's current model into the main UI and
    /// restores the cursors.
    /// </summary>
    private void SDUI_Settings_FormClosed(object sender, FormClosedEventArgs e)
    {
      this.Cursor = Cursors.AppStarting;
      pdMain.Cursor = Cursors.AppStarting;  // needs Input/Target forms to close before reloading

      saveUISettings(false);  // do not check wether already saved - ensure target Locale ist set up !!!

      if (languageSettingsChanged)
      {
        SDEngine.loadDefaultSDModelsFromDisk("");
        if (Properties.Settings.Default.Option_SDModelOrder_AutoSort)
        {
          SDEngine.sortSDModelsAtoZ();
        }
      }
      // Runs whether or not the languages changed, so the main UI shows the current model once the
      // dialog closes.
      pdMain.loadUIModel(SDEngine.sdModel);

      this.Cursor = Cursors.Default;
      pdMain.Cursor = Cursors.Default;
    }


    #endregion


    /// <summary>
    /// Selecting an entry only shows information about it. The text is then set back to
    /// SDSettings.SDLicenseMode under suppressEvents, so this handler never changes the license
    /// mode.
    /// </summary>
    private void comboBoxLicenseVersion_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (suppressEvents) return;

      if (comboBoxLicenseVersion.Text == "Freeware Version")
      {
        SDUI_MessageBox.Show("The Freeware Version features Input Values, Target Values, Result Graph, and inline Formula Editors of the Top 10 Input and Target Values.");
      }
      else if (comboBoxLicenseVersion.Text == "Shareware Version")
      {
        SDUI_MessageBox.Show("The Shareware Version activates on entering the Universal Promo Code in the Model Selector Dialog. " + Environment.NewLine + Environment.NewLine +
                               "It features Input Values, Target Values, Result Graph, and inline Formula Editors for up to 36 Input and Target Formulas." + Environment.NewLine + Environment.NewLine +
                               "The Shareware Version with Formula Editors can be activated 24 times."
                               );
      }
      else if (comboBoxLicenseVersion.Text == "Professional Version")
      {
        SDUI_MessageBox.Show("Our Professional Products are:" + Environment.NewLine + "Small Business Developments, Key Account Manager, and Perfect Desire." + Environment.NewLine + Environment.NewLine +
                               "Professional Products include all our Simulation Models (of each single Freeware)." + Environment.NewLine + Environment.NewLine +
                               "The Profession Version features Input Values, Target Values, Result Graph, and inline Formula Editors, as well as load and save. " +
                               "Create Simulations in (x/y/t) of any kind, projected for up to 100 Input Values and 100 Target Formulas." + Environment.NewLine + Environment.NewLine +
                               "In addition, the Pro version brings a Collection of useful Business Documents: " + Environment.NewLine + Environment.NewLine +
                               "Protocol Form, Work Order Form, Business Model Canvas, Value Proposition Canvas, Task Priority Charts, Startup Founder Business Cards, and our User Survey on Customer's Opinion (PDF)." + Environment.NewLine + Environment.NewLine +
                               "Key Account Manager adds an Income and Expenses Report (Excel)." + Environment.NewLine +
                               "Small Business Developments adds 24 proven Business Models (PDF)." + Environment.NewLine +
                               "Perfect Desire includes everything, plus the Predicted Desire v1.0 C# Sourcecode." + Environment.NewLine + Environment.NewLine +
                               "Create Your Business from any of these Sucessful Business Model examples." + Environment.NewLine
                               );
      }
      else if (comboBoxLicenseVersion.Text == "Windows 10 Store App")
      {
        SDUI_MessageBox.Show("Windows 10 Store Apps have all capabilities of the Professional Version." + Environment.NewLine + Environment.NewLine +
                               "However, each Windows 10 Store App brings its own set of Simulation Models." + Environment.NewLine + Environment.NewLine +
                               "The Profession Version features Input Values, Target Values, Result Graph, and inline Formula Editors, as well as load and save. " +
                               "Create Simulations in (x/y/t) of any kind, projected for up to 100 Input Values and 100 Target Formulas." + Environment.NewLine + Environment.NewLine +
                               "In addition, each App brings a Collection of useful Business Documents: " + Environment.NewLine + Environment.NewLine +
                               "Protocol Form, Work Order Form, Business Model Canvas, Value Proposition Chart, Task Priority Charts, Startup Founder Business Cards, and our User Survey on Customer's Opinion (PDF)." + Environment.NewLine + Environment.NewLine +
                               "Key Account Manager adds an Income and Expenses Report (Excel)." + Environment.NewLine +
                               "Small Business Developments adds 24 proven Business Models (PDF)." + Environment.NewLine +
                               "Create Your Business from any of these Sucessful Business Model examples." + Environment.NewLine
                               );
      }

      // Without the flag, resetting the text would re-enter this handler and show the message
      // again.
      suppressEvents = true;
      comboBoxLicenseVersion.Text = SDSettings.SDLicenseMode;
      suppressEvents = false;
    }

    private void uiWindows10StoreApp_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
    }


    private void uiWindows10StoreApp_MouseLeave(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Default;
    }


    private void uiWindows10StoreApp_Click(object sender, EventArgs e)
    {
      // The AppStarting cursor stays until the mouse-leave handler resets it.
      this.Cursor = Cursors.AppStarting;

      pdMain.OpenWebLink(SDSettings.uiWindows10StoreWebsite);
    }


    /// <summary>
    /// Pointer feedback only: the hand cursor shows while hovering.
    /// </summary>
    private void uiPayPalUpgrade_MouseEnter(object sender, EventArgs e)
    {
      this.Cursor = Cursors.Hand;
    }

  }
}
