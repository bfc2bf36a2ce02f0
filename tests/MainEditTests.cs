/*
 * Drives the main window through the editing paths of an opened config file: switching how an
 * entry or Efuse section is shown, saving edited bytes back under their length checks, deleting
 * entries, saving to disk, choosing a chip type and loading a special folder. Each test builds a
 * small file with ConfigFile and opens it with the window's OpenConfigFile. It then picks tree
 * nodes by their text and reads private controls and fields back through Get. Dialogs raised by a
 * click are answered through AnswerModal, whose returned texts the checks search for expected
 * messages. Chip and folder settings are kept by InfoSaveManager, so tests that set them delete
 * them again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LantaTo.EfuseStruct;
using TelnezaControlLibrary;
using Xunit;
using static LantaTo.Tests.TestSupport;

namespace LantaTo.Tests
{
    public class MainEditTests
    {
        /// <summary>
        /// Opens a file with 4 bytes at offset 0x0000 and 6 address bytes at 0x003C. After the
        /// 6-byte header, entry 0 takes 3 header bytes plus 4 data bytes, so its data starts at
        /// file byte 9 and entry 1 begins at byte 13.
        /// </summary>
        private static Main OpenMainWithFile(string name)
        {
            Main main = NewMainWindow();
            string path = WriteTempFile(name, ConfigFile(0x0000, new byte[] { 0x01, 0x02, 0x03, 0x04 }, 0x003C, new byte[] { 0x87, 0x99, 0x23, 0x4C, 0xE0, 0x00 }));
            Call(main, "OpenConfigFile", path);
            return main;
        }

        /// <summary>
        /// Returns the Tag of the selected node, the object whose controls the tests then read.
        /// DoEvents lets messages pending from the selection be handled before the Tag is read.
        /// </summary>
        private static object SelectNode(Main main, string text)
        {
            TreeView tree = Get<TreeView>(main, "trvConfigFile");
            tree.SelectedNode = FindNode(tree.Nodes, text);
            Application.DoEvents();
            return tree.SelectedNode.Tag;
        }

        /// <summary>
        /// Runs click and answers every dialog other than the main window with result; an empty
        /// returned list means no dialog appeared.
        /// </summary>
        private static List<string> ClickAndAnswer(Action click, DialogResult result = DialogResult.OK)
        {
            return AnswerModal(form => !(form is Main), null, click, result);
        }

        [Fact]
        public void EditEntry_ConvertsTextAndSavesNewLength()
        {
            using (Main main = OpenMainWithFile("entry.bin"))
            {
                // Entry data is first shown as hex groups of "XX " in big-endian order.
                object entry = SelectNode(main, "Data entry[1], Offset: 0x003C, Length: 6");
                RichTextWithRowNumber text = Get<RichTextWithRowNumber>(entry, "rtbDataSectionDisplay");
                Assert.Equal("87 99 23 4C E0 00 ", text.Text);
                // A click on the radio that is already checked leaves the text as it is.
                Assert.Empty(ClickAndAnswer(Get<RadioButton>(entry, "rbDataSectionBigEndian").PerformClick));
                // Clicking Hex while hex is already shown likewise raises no dialog and keeps the
                // text.
                Assert.Empty(ClickAndAnswer(Get<RadioButton>(entry, "rbDataSectionHex").PerformClick));
                Assert.Equal("87 99 23 4C E0 00 ", text.Text);
                // Little endian shows the last byte first, so 87 99 23 4C E0 00 reads 00 E0 4C 23
                // 99 87.
                Get<RadioButton>(entry, "rbDataSectionLittleEndian").PerformClick();
                Assert.Equal("00 E0 4C 23 99 87 ", text.Text);
                // Binary keeps the reversed order and writes each byte as eight bits followed by a
                // space.
                Get<RadioButton>(entry, "rbDataSectionBinary").PerformClick();
                Assert.Equal("00000000 11100000 01001100 00100011 10011001 10000111 ", text.Text);

                // The length byte holds at most 255.
                text.Text = string.Concat(Enumerable.Repeat("00000001 ", 256));
                // 256 groups, one more than the length byte can hold, are refused with a length
                // error.
                Assert.Contains(ClickAndAnswer(Get<Button>(entry, "btnDataSectionSave").PerformClick), line => line.Contains("length error"));
                // The text is read in the current little-endian binary mode, so the shown bytes
                // 0x33 0x22 0x11 are stored as 0x11 0x22 0x33, and the missing space after the
                // last group does not stop the save.
                text.Text = "00110011 00100010 00010001";
                Get<Button>(entry, "btnDataSectionSave").PerformClick();
                // The tree is rebuilt, with the new length 3 in the entry's node text.
                Assert.NotNull(FindNode(Get<TreeView>(main, "trvConfigFile").Nodes, "Data entry[1], Offset: 0x003C, Length: 3"));
                // From byte 13 the entry reads offset 0x003C as 3C 00, then length 03, then the
                // three data bytes.
                Assert.Equal(new byte[] { 0x3C, 0, 3, 0x11, 0x22, 0x33 }, Get<byte[]>(main, "mCurrentConfigFileData").Skip(13));
            }
        }

        [Fact]
        public void EditEfuseSection_ChecksLengthBeforeWritingBack()
        {
            using (Main main = OpenMainWithFile("efuse.bin"))
            {
                // The entry holds the first 4 of the field's 12 bytes.
                object section = SelectNode(main, "Efuse: reserved_0x0000");
                RichTextWithRowNumber text = Get<RichTextWithRowNumber>(section, "rtbDataSectionDisplay");
                // The section shows only the 4 bytes its entry holds.
                Assert.Equal("01 02 03 04 ", text.Text);
                Assert.Empty(ClickAndAnswer(Get<RadioButton>(section, "rbDataSectionBigEndian").PerformClick));
                Assert.Empty(ClickAndAnswer(Get<RadioButton>(section, "rbDataSectionHex").PerformClick));
                Assert.Equal("01 02 03 04 ", text.Text);
                // Thirteen bytes exceed the field's 12, so the save is refused with a message
                // naming that total.
                text.Text = "01 02 03 04 05 06 07 08 09 0A 0B 0C 0D";
                List<string> message = ClickAndAnswer(() => Get<Button>(section, "btnDataSectionSave").PerformClick());
                Assert.Contains(message, line => line.Contains("total length of current Efuse Entry is: 12"));
                // Byte 9, entry 0's first data byte, still holds 0x01, so nothing was written.
                Assert.Equal(1, Get<byte[]>(main, "mCurrentConfigFileData")[9]);

                text.Text = "0A 0B 0C 0D";
                // Four bytes fit the entry and replace its data in place from byte 9, and
                // isDataUpdate marks the file as changed.
                Get<Button>(section, "btnDataSectionSave").PerformClick();
                Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C, 0x0D }, Get<byte[]>(main, "mCurrentConfigFileData").Skip(9).Take(4));
                Assert.True(Get<bool>(main, "isDataUpdate"));
                // Selecting another node and then the section again shows the saved bytes.
                SelectNode(main, "Data entry[0], Offset: 0x0000, Length: 4");
                Assert.Equal("0A 0B 0C 0D ", Get<RichTextWithRowNumber>(SelectNode(main, "Efuse: reserved_0x0000"), "rtbDataSectionDisplay").Text);

                // The last section may grow only while its entry keeps to 255 bytes.
                Call(main, "OpenConfigFile", WriteTempFile("full.bin", ConfigFile(0x0001, new byte[255])));
                // The entry at 0x0001 holds 255 zero bytes, so its last section sits at 0x00ff,
                // the entry's final byte.
                object last = SelectNode(main, "Efuse: reserved_0x00ff");
                Get<RichTextWithRowNumber>(last, "rtbDataSectionDisplay").Text = "00 00";
                // Two bytes in a one-byte section would take the entry to 256 bytes, so the save
                // is refused.
                Assert.Contains(ClickAndAnswer(Get<Button>(last, "btnDataSectionSave").PerformClick), line => line.Contains("at most 255 bytes"));
                // Byte 8 is the entry's length byte (6 header bytes plus 2 offset bytes come
                // before it) and still holds 255.
                Assert.Equal(255, Get<byte[]>(main, "mCurrentConfigFileData")[8]);
            }
        }

        [Fact]
        public void Delete_RemovesOnlyTopLevelEntries()
        {
            using (Main main = OpenMainWithFile("delete.bin"))
            {
                ToolStripButton delete = Get<ToolStripButton>(main, "tsbDelete");
                SelectNode(main, "Efuse: reserved_0x0000");
                // A section node cannot be deleted; the refusal names Data Entry as the only kind
                // that can be.
                Assert.Contains(ClickAndAnswer(delete.PerformClick), line => line.Contains("Only can delete Data Entry"));

                SelectNode(main, "Data entry[0], Offset: 0x0000, Length: 4");
                // Deleting entry 0 removes its 7 bytes (3 header plus 4 data), so the payload
                // length drops from 16 to 9 and the remaining entry becomes index 0.
                ClickAndAnswer(delete.PerformClick);
                TreeNode root = Get<TreeView>(main, "trvConfigFile").Nodes[0];
                Assert.Equal(new[] { "Signature: 0x8723AB55", "Length: 9", "Data entry[0], Offset: 0x003C, Length: 6" }, root.Nodes.Cast<TreeNode>().Select(node => node.Text));
            }
        }

        [Fact]
        public void Save_WritesChosenFileAndExitAsksFirst()
        {
            using (Main main = OpenMainWithFile("save.bin"))
            {
                SelectNode(main, "Data entry[0], Offset: 0x0000, Length: 4");
                // Deleting the first entry leaves the file with unsaved changes.
                ClickAndAnswer(Get<ToolStripButton>(main, "tsbDelete").PerformClick);
                string target = Path.Combine(Path.GetTempPath(), "lantato-tests", "saved.bin");
                File.Delete(target);
                // The Save As dialog offers the opened file's name; its file name box is found by
                // that text, set to the target path, and Save is pressed.
                AnswerModal(form => form.Text == "Save As", form =>
                {
                    Control fileName = form.Controls.Cast<Control>().First(control => control.GetType() == typeof(ComboBox) && control.Text == "save.bin");
                    fileName.Text = target;
                    form.Controls.Cast<Control>().OfType<Button>().First(button => button.Text == "Save").PerformClick();
                }, Get<ToolStripButton>(main, "tsbSave").PerformClick);
                // The written file holds only the remaining entry, the same bytes ConfigFile makes
                // for that entry alone.
                Assert.Equal(ConfigFile(0x003C, new byte[] { 0x87, 0x99, 0x23, 0x4C, 0xE0, 0x00 }), File.ReadAllBytes(target));

                SelectNode(main, "Data entry[0], Offset: 0x003C, Length: 6");
                ClickAndAnswer(Get<ToolStripButton>(main, "tsbDelete").PerformClick);
                // With changes unsaved, Exit asks first, and Cancel keeps the window open.
                List<string> question = ClickAndAnswer(Get<ToolStripMenuItem>(main, "tsmiExit").PerformClick, DialogResult.Cancel);
                Assert.Contains(question, line => line.Contains("Data had changed, Save and exit?"));
                Assert.True(main.Visible);

                // A save into a missing folder fails with its message and the changes stay unsaved:
                // closing asks again, and Yes with the save dialog cancelled keeps the window open.
                string missing = Path.Combine(Path.GetTempPath(), "lantato-tests", "missing", "saved.bin");
                // Save As now offers saved.bin, the name of the last save; the error dialog that
                // follows is closed, and its text names the missing path.
                List<string> failure = AnswerModal(form => !(form is Main), form =>
                {
                    if (form.Text == "Save As")
                    {
                        form.Controls.Cast<Control>().First(control => control.GetType() == typeof(ComboBox) && control.Text == "saved.bin").Text = missing;
                        form.Controls.Cast<Control>().OfType<Button>().First(button => button.Text == "Save").PerformClick();
                    }
                    else
                        form.Close();
                }, Get<ToolStripButton>(main, "tsbSave").PerformClick);
                Assert.Contains(failure, line => line.Contains(missing));
                question = AnswerModal(form => !(form is Main), form =>
                {
                    // Yes to the exit question opens Save As again, and cancelling it leaves the
                    // window open.
                    form.DialogResult = form.Text == "Save As" ? DialogResult.Cancel : DialogResult.Yes;
                    form.Close();
                }, Get<ToolStripMenuItem>(main, "tsmiExit").PerformClick);
                Assert.Contains(question, line => line.Contains("Data had changed, Save and exit?"));
                Assert.True(main.Visible);
            }
        }

        [Fact]
        public void ChipType_SwitchesOrShowsNotSupported()
        {
            using (Main main = OpenMainWithFile("chip.bin"))
            {
                ToolStripMenuItem chipType = Get<ToolStripMenuItem>(main, "tsmiSettingChipType");
                ToolStripMenuItem group8723A = chipType.DropDownItems.Cast<ToolStripMenuItem>().First(item => item.Text == "8723A");
                // Item 0 of the 8723A group is its a-cut, which is refused, and no chip setting is
                // stored.
                List<string> refused = ClickAndAnswer(group8723A.DropDownItems[0].PerformClick);
                Assert.Contains(refused, line => line.Contains("not support chip type: rtl8723a-a_cut"));
                Assert.Equal("", Utils.InfoSaveManager.getChipSettingNumber());

                // rtl8822b_c_cut keeps its BD address at 0x0044, so 0x003C is parsed again as a gap.
                ToolStripMenuItem group8822B = chipType.DropDownItems.Cast<ToolStripMenuItem>().First(item => item.Text == "8822B");
                // Item 2 of the 8822B group is c-cut; choosing it stores 8822, checks the item,
                // updates the status bar and reparses the open file.
                ClickAndAnswer(group8822B.DropDownItems[2].PerformClick);
                Assert.Equal("8822", Utils.InfoSaveManager.getChipSettingNumber());
                Assert.True(((ToolStripMenuItem)group8822B.DropDownItems[2]).Checked);
                Assert.Equal("Chip Id: rtl8822b_c_cut", Get<ToolStripStatusLabel>(main, "tsslChipId").Text);
                Assert.NotNull(FindNode(Get<TreeView>(main, "trvConfigFile").Nodes, "Efuse: reserved_0x0028"));
                // The stored chip setting is removed so later windows start from the default chip.
                Utils.InfoSaveManager.deleteChipSetting();
            }
        }

        [Fact]
        public void SpecialFolder_UnderFirmwareIsUsedAndRestoredAtStart()
        {
            // A special folder needs two files: Makefile.include.gen under firmware/projects and
            // otp.h under firmware/platform/S3C2410/otp/include, both copied here from the
            // embedded rtl8761a_d_cut resources.
            string folder = Path.Combine(Path.GetTempPath(), "lantato-tests", "sdk");
            string makefileDir = Path.Combine(folder, "firmware", "projects");
            string otpDir = Path.Combine(folder, "firmware", "platform", "S3C2410", "otp", "include");
            Directory.CreateDirectory(makefileDir);
            Directory.CreateDirectory(otpDir);
            foreach (string[] file in new[] { new[] { makefileDir, "Makefile.include.gen" }, new[] { otpDir, "otp.h" } })
            {
                using (Stream resource = typeof(Main).Assembly.GetManifestResourceStream("LantaTo.Resource.rtl8761a_d_cut." + file[1]))
                using (FileStream copy = File.Create(Path.Combine(file[0], file[1])))
                    resource.CopyTo(copy);
            }
            GlobalGenerateEfuseStructObject.initial();
            Assert.True(GlobalGenerateEfuseStructObject.getInstance().setSpecialFolder(folder));
            // A folder without the two files is refused and the layout in use stays.
            Assert.False(GlobalGenerateEfuseStructObject.getInstance().setSpecialFolder(Directory.CreateDirectory(Path.Combine(folder, "empty")).FullName));
            // The folder's layout places bd_address at offset 0x3C.
            Assert.Equal("bd_address", GlobalGenerateEfuseStructObject.getInstance().getMatchedStructObject(0x3C).VarName);

            Utils.InfoSaveManager.deleteChipSetting();
            // With the chip setting cleared and the folder saved, a new window restores the folder
            // and names it in the status bar.
            Utils.InfoSaveManager.setSpecialFolder(folder);
            using (Main main = new Main())
            {
                Assert.Equal("Special Folder: " + folder, Get<ToolStripStatusLabel>(main, "tsslSpecialFolder").Text);
            }
            // Deleting the saved folder leaves an empty string, so later windows start without
            // one.
            Utils.InfoSaveManager.deleteSpecialFolder();
            Assert.Equal("", Utils.InfoSaveManager.getSpecialFolder());
        }
    }
}
